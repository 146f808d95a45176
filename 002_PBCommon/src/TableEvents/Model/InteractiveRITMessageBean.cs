using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model;

/// <summary>
/// A run-it-multiple-times table message; data is the JSON of the RIT choice, if any.
/// </summary>
public class InteractiveRITMessageBean
{
    public GameMessages messageID;
    public bool isShowMessage;
    public string message;
    public string data;
}
