// Stand-in for the chat panel (ChatPanelComponent).
using UnityEngine;
using PBCommon.TableEvents.Model;

public class ChatPanelComponent : MonoBehaviour
{
    public void HideChatPanel(bool animate) => StandIn.Called(this, nameof(HideChatPanel), new object[] { animate });
    public void RemoveErrorMessages() => StandIn.Called(this, nameof(RemoveErrorMessages));
    public void WriteMessageToPanel(ChatBean chatBean) => StandIn.Called(this, nameof(WriteMessageToPanel), new object[] { chatBean });
}
