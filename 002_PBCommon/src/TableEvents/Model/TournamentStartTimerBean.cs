namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// Time left before the tournament starts, in table-init.
    /// </summary>
    public class TournamentStartTimerBean
    {
        public int countDownTime;
    }
}
