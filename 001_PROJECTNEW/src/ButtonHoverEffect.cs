/*
 * Shows a hover-effect object while the pointer is over this element and hides it on exit or
 * click. When the linked button is not interactable, the effect is forced off and pointer events
 * cannot turn it back on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonHoverEffect : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
{
    [SerializeField] private GameObject hoverEffectObject;

    [SerializeField] private Button hoverButton;

    private void ToggleHoverEffectObject(bool toggleValue = true)
    {
        if (hoverEffectObject == null) return;
        // A null hoverButton skips this check, so the effect then follows the pointer alone.
        if (hoverButton != null && !hoverButton.interactable)
        {
            if (hoverEffectObject.activeInHierarchy == true)
            {
                hoverEffectObject.SetActive(false);
            }
            return;
        }
        hoverEffectObject.SetActive(toggleValue);
    }

    #region EVENT FUNCTION

    public void OnPointerClick(PointerEventData eventData)
    {
        ToggleHoverEffectObject(false);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        ToggleHoverEffectObject(true);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        ToggleHoverEffectObject(false);
    }

    #endregion EVENT FUNCTION
}
