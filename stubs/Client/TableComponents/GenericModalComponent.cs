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
        public AppStringKey LastDangerButton;
        public AppStringKey LastDangerButton2;
        public Action LastPrimaryButtonHandler;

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
            LastDangerButton = dangerButton;
            LastDangerButton2 = dangerButton2;
            LastPrimaryButtonHandler = primaryButtonHandler;
        }

        public void Hide() => IsShown = false;
    }
}
