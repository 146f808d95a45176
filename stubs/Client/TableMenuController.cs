// Stand-in for the table menu (TableMenuController): hands the top-up success on to the scene's
// TopupAnimation.
using UnityEngine;

public class TableMenuController : MonoBehaviour
{
    public TopupAnimation topupAnimation;

    public void HideMenu() => StandIn.Called(this, nameof(HideMenu));
    public void OnLayoutsBtnClick() => StandIn.Called(this, nameof(OnLayoutsBtnClick));
    public void OnLobbyBtnClick() => StandIn.Called(this, nameof(OnLobbyBtnClick));
    public void OnPostTableInit() => StandIn.Called(this, nameof(OnPostTableInit));
    public void OnSettingBtnClick() => StandIn.Called(this, nameof(OnSettingBtnClick));
    public void OnSpectatorChatReceived() => StandIn.Called(this, nameof(OnSpectatorChatReceived));
    public void PlayTopUpSuccessAnimation()
    {
        StandIn.Called(this, nameof(PlayTopUpSuccessAnimation));
        topupAnimation.AnimationPlay();
    }

    public void SetChatWindowViewing(bool isViewing) => StandIn.Called(this, nameof(SetChatWindowViewing), new object[] { isViewing });
    public void ToggleOffloadChipsButton(bool isActive) => StandIn.Called(this, nameof(ToggleOffloadChipsButton), new object[] { isActive });
    public void ToggleTopButton(bool isActive) => StandIn.Called(this, nameof(ToggleTopButton), new object[] { isActive });
    public void UpdateIcons() => StandIn.Called(this, nameof(UpdateIcons));
}
