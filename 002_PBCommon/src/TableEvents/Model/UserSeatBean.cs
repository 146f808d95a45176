namespace PBCommon.TableEvents.Model;

/// <summary>
/// A player seated at the table (seat ids count from 1).
/// </summary>
public class UserSeatBean
{
    public int seatId;
}
