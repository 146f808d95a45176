// Stand-in for the first-commit ThrowablePopupComponent (src/ThrowablePopupComponent.cs), which issue 8 brings into the build; delete this file when it does.
using UnityEngine;
using _PROJECT_NEW.Components.Player_Component;

public class ThrowablePopupComponent : MonoBehaviour
{
    public void ShowThrowableLocal(PlayerComponent toPlayerComponent, PlayerComponent fromPlayerComponent, int objectId) => StandIn.Called(this, nameof(ShowThrowableLocal), toPlayerComponent, fromPlayerComponent, objectId);
    public void UnlockAICContent(bool isAICMember) => StandIn.Called(this, nameof(UnlockAICContent), new object[] { isAICMember });
}
