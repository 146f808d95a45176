using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The server removes the user from the table (auto-quit-table).
    /// </summary>
    public class TableQuitBean : BaseBean
    {
        public TableQuitReason code;
    }
}
