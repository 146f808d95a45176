namespace TournamentComponents
{
    /// <summary>
    /// Why the table was closed, which decides what stays on screen.
    /// </summary>
    public enum TableClosedType
    {
        RoomClosed,
        TournamentCancelled,
        TournamentQualified
    }
}
