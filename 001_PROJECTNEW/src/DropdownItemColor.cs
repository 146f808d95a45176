/*
 * Colours dropdown item labels by toggle state, with one static selection shared by every
 * instance: turning a toggle on greys the label of the item selected before it and makes its own
 * label white.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DropdownItemColor : MonoBehaviour
{
    private Toggle toggle;
    [SerializeField] private TMP_Text label;

    private static DropdownItemColor currentlySelected;

    private void Awake()
    {
        toggle = GetComponent<Toggle>();
        // The same listener is removed in OnDestroy.
        toggle.onValueChanged.AddListener(OnToggleChanged);
    }

    private void OnDestroy()
    {
        toggle.onValueChanged.RemoveListener(OnToggleChanged);
    }

    private void OnToggleChanged(bool isOn)
    {
        if (isOn)
        {
            // Reset previous one to gray
            if (currentlySelected && currentlySelected != this)
                currentlySelected.SetUnselected();

            currentlySelected = this;
            SetSelected();
        }
        else
        {
            SetUnselected();
        }
    }

    private void SetSelected()
    {
        if (label) label.color = Color.white;
    }

    private void SetUnselected()
    {
        if (label) label.color = Color.gray;
    }
}
