// Stand-in for the first-commit ChatBubbleComponent (src/ChatBubbleComponent.cs), not yet in the build; delete this file when it comes in.
using System;
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using TournamentComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class ChatBubbleComponent : MonoBehaviour
{
    public void ShowChatBubble(string message, bool animate) => StandIn.Called(this, nameof(ShowChatBubble), message, animate);
}
