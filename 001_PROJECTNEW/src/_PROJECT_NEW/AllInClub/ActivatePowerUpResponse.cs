namespace _PROJECT_NEW.AllInClub
{
    /// <summary>
    /// The lobby's reply to an AIC power-up activation; unset parts are absent.
    /// </summary>
    public class ActivatePowerUpResponse
    {
        public bool? isPowerActive;
        public int? totalPowerupCount;
        public int? powerUpUsedCount;
        public string powerUpEndTime;
    }
}
