using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// The throwables the server enables: a flat list, and the same grouped in categories (V2).
    /// </summary>
    public class ThrowablesConfig
    {
        public List<ThrowableAssetInfo> ThrowableAssets;
        public List<ThrowableCategoryConfig> ThrowableAssetsV2;
    }
}
