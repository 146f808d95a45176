// Stand-in for the first-commit ChatBubbleComponent (src/ChatBubbleComponent.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

public class ChatBubbleComponent : MonoBehaviour
{
    public void ShowChatBubble(string message, bool animate) => StandIn.Called(this, nameof(ShowChatBubble), message, animate);
}
