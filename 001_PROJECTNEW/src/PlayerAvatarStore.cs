using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Avatar sprites by avatar id, loaded once from Resources/Avatars/&lt;id&gt; and kept until
/// Clear; a missing avatar gives null.
/// </summary>
public static class PlayerAvatarStore
{
    private static readonly Dictionary<int, Sprite> avatars = new Dictionary<int, Sprite>();

    public static void GetAvatar(int avatarId, Action<Sprite> onLoaded)
    {
        if (!avatars.TryGetValue(avatarId, out Sprite sprite) || sprite == null)
        {
            sprite = Resources.Load<Sprite>("Avatars/" + avatarId);
            if (sprite != null)
            {
                avatars[avatarId] = sprite;
            }
        }

        onLoaded?.Invoke(sprite);
    }

    public static void Clear() => avatars.Clear();
}
