namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The straddle choice (table-straddle-button).
    /// </summary>
    public class StraddleBean : BaseBean
    {
        public bool straddle;
    }
}
