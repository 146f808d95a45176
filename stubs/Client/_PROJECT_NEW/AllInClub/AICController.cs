// Stand-in for the All-In Club controller (a feature of its own): keeps the power-up it was handed.
namespace _PROJECT_NEW.AllInClub
{
    public class AICController : GenericMonoSingleton<AICController>
    {
        public ActivatePowerUpResponse LastPowerUp;

        public void ActivateAicPowerUp(ActivatePowerUpResponse powerUp) => LastPowerUp = powerUp;
    }
}
