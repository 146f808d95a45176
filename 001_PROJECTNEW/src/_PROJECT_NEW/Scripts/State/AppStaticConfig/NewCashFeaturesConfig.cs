namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Switch of the new cash table features.
    /// </summary>
    public class NewCashFeaturesConfig
    {
        public bool NewCashFeatureFlag;
    }
}
