// Stand-in for the error popup with an illustration (EmptyStateErrorPopup): holds the popup configs
// by error code and remembers the config it was last shown with.
using System;
using System.Collections.Generic;

public class EmptyStateErrorPopup : UnityEngine.MonoBehaviour
{
    public ErrorPopUpData errorPopUpData = new ErrorPopUpData();
    public PopUpConfig shownConfig;
    public bool isShown;

    public void ShowEmptyStatePopup(PopUpConfig config, string lottie)
    {
        shownConfig = config;
        isShown = true;
    }

    public void Hide() => isShown = false;

    public class ErrorPopUpData
    {
        public Dictionary<int, PopUpConfig> errorPopupConfigDict = new Dictionary<int, PopUpConfig>();

        public string GetEmptyStateLottie(int errorCode) => null;
    }

    public class PopUpConfig
    {
        public AppStringKey titleTextKey;
        public object[] titleParam;
        public AppStringKey descriptionTitleTextKey;
        public AppStringKey descriptionTextKey;
        public object[] descriptionTextParam;
        public ActionButton actionButton1 = new ActionButton();
        public ActionButton secondaryActionButton = new ActionButton();
        public bool showSecondaryButton;
        public Action onCloseButtonClick;
    }

    public class ActionButton
    {
        public AppStringKey buttonTextKey;
        public string buttonText;
        public Action onClickAction;
    }
}
