/*
 * A throwable the server lists, by id, with its active flag.
 */
namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    public class ThrowableAssetInfo
    {
        public int Id;
        public bool IsActive;
    }
}
