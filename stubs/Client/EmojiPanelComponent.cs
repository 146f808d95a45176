// Stand-in for the emoji panel (EmojiPanelComponent).
using UnityEngine;
using _PROJECT_NEW.Components.Player_Component;

public class EmojiPanelComponent : MonoBehaviour
{
    public void Initialize() => StandIn.Called(this, nameof(Initialize));
    public void ShowEmojiAtPosition(PlayerComponent playerComponent, int smilyId) => StandIn.Called(this, nameof(ShowEmojiAtPosition), playerComponent, smilyId);
    public void UnlockAICContent(bool isAICMember) => StandIn.Called(this, nameof(UnlockAICContent), new object[] { isAICMember });
}
