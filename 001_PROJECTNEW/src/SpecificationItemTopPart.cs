/*
 * Fills one title and description cell of a specification row. The SpecsDescription overload sends
 * key-based descriptions, with their args, through translation and writes plain strings directly
 * to the text component.
 */
using PBLocalisationModule;
using TMPro;
using UnityEngine;

public class SpecificationItemTopPart : MonoBehaviour
{
    [SerializeField] TMP_Text titleText;
    [SerializeField] TMP_Text descriptionText;

    public void SetDescription(SpecsDescription description)
    {
        if (description.IsKey)
        {
            SetDescription(description.Key, description.Args);
        }
        else
        {
            SetDescription(description.Text);
        }
    }

    public void SetDescription(AppStringKey description, params object[] args)
    {
        // Clears the component from the language map first, then translates with args. The
        // plain-string overload below does neither.
        LanguageModule.ClearFromLanguageMap(descriptionText);
        LanguageModule.Translate(descriptionText, description, FontStyleKey.Regular, false, args);
    }

    public void SetDescription(string description)
    {
        descriptionText.SetText(description);
    }

    public void SetTitleText(AppStringKey title)
    {
        LanguageModule.Translate(titleText, title);
    }
}
