// Stand-in for the emoji panel (EmojiPanelComponent): hands an emoji to show on to the scene's
// LottieAnimationController, which plays it with its sound.
using LottiePlayer_Animation;
using UnityEngine;
using _PROJECT_NEW.Components.Player_Component;

public class EmojiPanelComponent : MonoBehaviour
{
    public LottieAnimationController lottieAnimationController;

    public void Initialize() => StandIn.Called(this, nameof(Initialize));
    public void ShowEmojiAtPosition(PlayerComponent playerComponent, int smilyId)
    {
        StandIn.Called(this, nameof(ShowEmojiAtPosition), playerComponent, smilyId);
        lottieAnimationController.PlayEmoji(smilyId, playerComponent.transform, playerComponent.infoUsername);
    }

    public void UnlockAICContent(bool isAICMember) => StandIn.Called(this, nameof(UnlockAICContent), new object[] { isAICMember });
}
