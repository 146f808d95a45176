using PBCommon.TableEvents;

namespace PBClient
{
    /// <summary>
    /// What takes the table's events on the main thread.
    /// </summary>
    public interface IUiEventHandler
    {
        void HandleEvent(IBaseUpdateEvent updateEvent);
    }
}
