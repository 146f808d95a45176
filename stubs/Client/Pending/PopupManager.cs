// Stand-in for the first-commit PopupManager (src/PopupManager.cs), which issue 7 brings into the build; delete this file when it does.
using System;
using _PROJECT_NEW.Components.Player_Component;

public static class PopupManager
{
    public static PopupData GetCGWCPopupData()
    {
        StandIn.Called(typeof(PopupManager), nameof(GetCGWCPopupData));
        return default;
    }
    public static void ShowPopUp(PopupData popupData, Action primaryButtonHandler = null, Action secondaryButtonHandler = null, Action closeButtonHandler = null) => StandIn.Called(typeof(PopupManager), nameof(ShowPopUp), popupData, primaryButtonHandler, secondaryButtonHandler, closeButtonHandler);
    public static void HidePopUp() => StandIn.Called(typeof(PopupManager), nameof(HidePopUp));
}
