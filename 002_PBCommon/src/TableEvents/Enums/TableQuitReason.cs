namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Why the server removed the user from the table (auto-quit-table); codes 12 and 13 have no name.
    /// </summary>
    public enum TableQuitReason
    {
        table_closed = 1,
        user_not_seated_but_reserved_seat = 2,
        user_removed_by_admin = 3
    }
}
