// Stand-in for the chat panel (ChatPanelComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class ChatPanelComponent : MonoBehaviour
{
    public void HideChatPanel(bool animate) => StandIn.Called(this, nameof(HideChatPanel), new object[] { animate });
    public void RemoveErrorMessages() => StandIn.Called(this, nameof(RemoveErrorMessages));
    public void WriteMessageToPanel(ChatBean chatBean) => StandIn.Called(this, nameof(WriteMessageToPanel), new object[] { chatBean });
}
