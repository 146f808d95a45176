namespace PBCommon.TableEvents
{
    /// <summary>
    /// A table event as the client hands it on: its name and the model its data became.
    /// </summary>
    public interface IBaseUpdateEvent
    {
        string EventName { get; }
        object Data { get; }
    }
}
