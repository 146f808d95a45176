/// <summary>
/// Fields that ShowRITMessage reads from a message's JSON data string.
/// </summary>
public class RITMessageData
{
    public int ritTimer { get; set; }
    public int runId { get; set; }
    public bool? action { get; set; }
    public string? playerName { get; set; }
}
