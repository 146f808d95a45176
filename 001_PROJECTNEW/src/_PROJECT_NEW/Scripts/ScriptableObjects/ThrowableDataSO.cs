/*
 * A Unity asset, made from the ScriptableObjects/ThrowableData menu, that maps throwable ids to
 * sprites and ThrowableCategory values to tab sprites. Both lookups scan their list and take the
 * first match, so a repeated id or category only ever returns its earliest entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace _PROJECT_NEW.Scripts.ScriptableObjects
{
    /// <summary>
    /// The throwables and category tabs the client has art for, by server id and category.
    /// </summary>
    [CreateAssetMenu(fileName = "ThrowableData", menuName = "ScriptableObjects/ThrowableData")]
    public class ThrowableDataSO : ScriptableObject
    {
        [Serializable]
        public struct ThrowableAsset
        {
            public int Id;
            public Sprite ThrowableSprite;
        }

        [Serializable]
        public struct CategoryAsset
        {
            public ThrowableCategory Category;
            public Sprite CategorySprite;
        }

        public List<ThrowableAsset> throwables = new List<ThrowableAsset>();
        public List<CategoryAsset> categories = new List<CategoryAsset>();

        public bool TryGet(int id, out ThrowableAsset asset)
        {
            var index = throwables.FindIndex(t => t.Id == id);
            // On a miss the asset is default, with Id 0 and a null sprite.
            asset = index >= 0 ? throwables[index] : default;
            return index >= 0;
        }

        public bool TryGetCategory(ThrowableCategory category, out CategoryAsset asset)
        {
            var index = categories.FindIndex(c => c.Category == category);
            // A default CategoryAsset reads as Recents, the enum's first member, so only the
            // returned bool tells a miss apart.
            asset = index >= 0 ? categories[index] : default;
            return index >= 0;
        }
    }
}
