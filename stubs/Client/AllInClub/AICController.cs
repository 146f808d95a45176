// Stand-in for the table's AICController (the All-In Club feature): remembers which info popup it
// was last asked to show.
namespace _PROJECT_NEW.AllInClub
{
    public class AICController : GenericMonoSingleton<AICController>
    {
        public string LastPopupShown;

        public void ShowAICInfoPopup() => LastPopupShown = nameof(ShowAICInfoPopup);
        public void ShowAICPowerUpInfoPopup() => LastPopupShown = nameof(ShowAICPowerUpInfoPopup);
        public void ActivateAicPowerUp(ActivatePowerUpResponse powerUp) => StandIn.Called(this, nameof(ActivateAicPowerUp), powerUp);
    }
}
