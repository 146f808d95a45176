// Stand-in for the table's GenericModalComponent (the modal popup screen, a whole feature):
// remembers what the last Show was handed and whether it is shown; draws nothing.
using System;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class GenericModalComponent : MonoBehaviour
    {
        public bool IsShown;
        public AppStringKey LastTitle;
        public AppStringKey LastDescription;
        public AppStringKey LastPrimaryButton;
        public AppStringKey LastSecondaryButton;
        public AppStringKey LastDangerButton;
        public AppStringKey LastDangerButton2;
        public Action LastPrimaryButtonHandler;
        public object[] LastDescriptionParams;
        public object[] LastTitleParams;

        public void Show(AppStringKey title, AppStringKey description,
            Action primaryButtonHandler, Color primaryButtonColor, AppStringKey primaryButton, bool primaryButtonState,
            Action secondaryButtonHandler, Color secondaryButtonColor, AppStringKey secondaryButton, bool secondaryButtonState,
            Action dangerButtonHandler, Color dangerButtonColor, AppStringKey dangerButton, Sprite dangerButtonSprite, bool dangerButtonState,
            Action dangerButton2Handler, Color dangerButton2Color, AppStringKey dangerButton2, Sprite dangerButton2Sprite, bool dangerButton2State,
            bool isOverideCanvas, bool showTitleImage, bool canBeClosedByClickingBackground,
            object[] descriptionParams, object[] titleParams)
        {
            IsShown = true;
            LastTitle = title;
            LastDescription = description;
            LastPrimaryButton = primaryButton;
            LastSecondaryButton = secondaryButton;
            LastDangerButton = dangerButton;
            LastDangerButton2 = dangerButton2;
            LastPrimaryButtonHandler = primaryButtonHandler;
            LastDescriptionParams = descriptionParams;
            LastTitleParams = titleParams;
        }

        public void Hide() => IsShown = false;
    }
}
