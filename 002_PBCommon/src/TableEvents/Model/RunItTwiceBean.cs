namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The run-it-twice choice in table-init.
    /// </summary>
    public class RunItTwiceBean : BaseBean
    {
        public bool runItTwice;
    }
}
