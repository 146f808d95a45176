// Stand-in for a throwable's button in the throwables panel (EmojiPlayableButton): holds its id,
// sprite and lock badge.
using UnityEngine;
using UnityEngine.UI;

public class EmojiPlayableButton : MonoBehaviour
{
    public enum BadgeState
    {
        None,
        Locked,
        NonMember
    }

    public Image EmojiImagePlaceholder;
    public int Id { get; private set; }
    public Sprite ThumbnailSprite { get; private set; }
    public BadgeState Badge { get; private set; }

    public void Initialize(int id, Sprite sprite, BadgeState badgeState)
    {
        Id = id;
        ThumbnailSprite = sprite;
        Badge = badgeState;
    }

    public void SetLocked(BadgeState badgeState) => Badge = badgeState;
}
