/*
 * Swaps this object's Image sprite between a selected and a non-selected sprite, as chosen by
 * ToggleSelect.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonSpriteStateUI : MonoBehaviour
{
    [SerializeField] private Sprite selectedStateSprite;
    [SerializeField] private Sprite nonSelectedStateSprite;

    private Image image;
    private void Awake()
    {
        SetRef();
    }
    private void SetRef()
    {
        image = GetComponent<Image>();
    }

    public void ToggleSelect(bool toggleValue)
    {
        // Fetches the Image here if Awake has not run yet, so ToggleSelect can be called first.
        if (image == null)
        {
            SetRef();
        }
        if (toggleValue)
        {
            image.sprite = selectedStateSprite;
        }
        else
        {
            image.sprite = nonSelectedStateSprite;
        }
    }
}
