using UnityEngine;
using Utils;

/// <summary>
/// What the generic modal shows: string keys of the title, the description and the buttons it has,
/// the buttons' colours and the arguments formatted into the title and description. A button left
/// at the Empty key is not shown.
/// </summary>
public class PopupData
{
    public AppStringKey Title;
    public AppStringKey Description;
    public AppStringKey PrimaryButton;
    public AppStringKey SecondaryButton;
    public AppStringKey DangerButton;
    public AppStringKey DangerButton2;
    public Color PrimaryButtonColor = Color.green;
    public Color SecondaryButtonColor = Color.gray;
    public Color DangerButtonColor = Color.red;
    public Color DangerButton2Color = Color.red;
    public object[] DescriptionParams;
    public object[] TitleParams;
    public PopupType PopupType;
}
