using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// One category tab; Category is a ThrowableCategory name.
    /// </summary>
    public class ThrowableCategoryConfig
    {
        public string Category;
        public bool IsActive;
        public List<ThrowableAssetInfo> Throwables;
    }
}
