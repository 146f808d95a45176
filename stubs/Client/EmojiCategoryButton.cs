// Stand-in for a category tab of the throwables panel (EmojiCategoryButton): holds its grid, the
// select callback it was given and its lock badge; selecting it shows its grid.
using System;
using UnityEngine;
using UnityEngine.UI;

public class EmojiCategoryButton : MonoBehaviour
{
    public bool isAllowOnClick;
    public Image ImageComponent;
    public GameObject grid;
    public Action<EmojiCategoryButton> onSelect;
    public EmojiPlayableButton.BadgeState Badge { get; private set; }
    public bool IsInActiveState { get; private set; }
    public RectTransform RectTransform => transform as RectTransform;

    public void Initialize(GameObject categoryGrid, Action<EmojiCategoryButton> onSelectCallback)
    {
        grid = categoryGrid;
        onSelect = onSelectCallback;
    }

    public void OnSelect()
    {
        IsInActiveState = true;
        grid.SetActive(true);
    }

    public void OnDeselect()
    {
        IsInActiveState = false;
        grid.SetActive(false);
    }

    public void SetLocked(EmojiPlayableButton.BadgeState badgeState) => Badge = badgeState;
}
