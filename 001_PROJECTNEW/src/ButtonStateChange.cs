/*
 * Swaps the button's sprite to an optional hover sprite while the pointer is over this object and
 * grows an optional tooltip from zero scale to full size. On exit it restores the sprite captured
 * at Start and hides the tooltip.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using VGExtension;

public class ButtonStateChange : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    private const float toolTipScaleEaseSpeed = 0.05f;
    private Image buttonImage;

    private Sprite normalSprite;
    [SerializeField] private Sprite hoverSprite;

    [SerializeField] private GameObject ToolTip;

    private void Start()
    {
        // Takes the first Button found on this object or its children, and stores its starting
        // sprite as the one every pointer exit restores.
        buttonImage = GetComponentInChildren<Button>().image;
        normalSprite = buttonImage.sprite;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (hoverSprite != null)
        {
            buttonImage.sprite = hoverSprite;
        }

        if (ToolTip == null)
        {
            return;
        }

        // Setting the scale to zero before activating makes every hover replay the grow tween from
        // nothing, even if the previous one was cut short.
        ToolTip.transform.localScale = Vector3.zero;
        ToolTip.SetActive(true);
        ToolTip.transform.DOScale(Vector3.one, toolTipScaleEaseSpeed).SetEase(Ease.Linear);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        buttonImage.sprite = normalSprite;
        if (ToolTip == null)
        {
            return;
        }

        ToolTip.SetActive(false);
        ToolTip.transform.localScale = Vector3.zero;
    }

    private void OnButtonClick()
    {
    }
}
