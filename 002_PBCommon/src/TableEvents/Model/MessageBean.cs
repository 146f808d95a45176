using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model;

/// <summary>
/// A table message from the game server; data is an optional JSON payload.
/// </summary>
public class MessageBean
{
    public GameMessages messageID;
    public bool isShowMessage;
    public string message;
    public string data;
}
