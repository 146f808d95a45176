using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;

/// <summary>
/// State of the open table and of its user, set as the table's events and the lobby's responses
/// arrive.
/// </summary>
public static partial class TableDataManager
{
    /// <summary>
    /// Game type id of the table, as a number string ("18" is short deck).
    /// </summary>
    public static string GameId;

    public static ThemeData ThemeData;

    /// <summary>
    /// Name of the open table's room.
    /// </summary>
    public static string RoomName;

    public static double GameBigBlind;

    /// <summary>
    /// The user's choice to see stacks and amounts in big blinds.
    /// </summary>
    public static bool ShowStackInBB;

    public static bool IsShortDeck() => GameId == "18";

    public static bool IsShowStackInBB() => ShowStackInBB;
}
