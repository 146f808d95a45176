// Temporary stand-in for the first commit's PopupManager (src/PopupManager.cs, which the popups
// issue brings into the build): remembers the popup shown and its button handler. Delete this file
// when the real one is in the build.
using System;

public class PopupManager
{
    public static object ShownPopup;
    public static Action ShownDangerButtonHandler;

    public static object ShowPopUpOnLockedEmojiThrowables(string descriptionParams, AppStringKey buttonTextKey, AppStringKey titleTextKey, AppStringKey descriptionTextKey)
        => (descriptionParams, buttonTextKey, titleTextKey, descriptionTextKey);

    public static void ShowPopUp(object popupData, Action primaryButtonHandler = null,
        Action secondaryButtonHandler = null, Action dangerButtonHandler = null)
    {
        ShownPopup = popupData;
        ShownDangerButtonHandler = dangerButtonHandler;
    }

    public static void HidePopUp() => ShownPopup = null;
}
