namespace PBCommon.TableEvents.Enums
{
    /// <summary>
    /// Codes of table_loader_error: 20-22 loading timeouts and bad rooms, 498-500 the connection's ping checks.
    /// </summary>
    public enum LoadingErrorCode
    {
        SEAT_INFO_TIMEOUT = 20,
        INIT_DATA_TIMEOUT = 21,
        INVALID_ROOM_CODE = 22,
        ROOM_CLOSED_SOON = 23,
        USER_PING_CHECK = 498,
        USER_PING_DROP_OPEN_LOBBY = 499,
        USER_PING_DROP = 500
    }
}
