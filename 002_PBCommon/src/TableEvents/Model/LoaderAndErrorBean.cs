using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// A loading error of the table (table_loader_error).
    /// </summary>
    public class LoaderAndErrorBean : BaseBean
    {
        public LoadingErrorCode Code;
    }
}
