namespace IxneTia.GameEventSystem
{
    /// <summary>
    /// What a DataEventHandlerFunction receives: the event and the data it was dispatched with.
    /// </summary>
    public class GameEvent
    {
        public GameEventID EventID { get; private set; }
        public object Data { get; private set; }

        public GameEvent(GameEventID eventID, object data)
        {
            EventID = eventID;
            Data = data;
        }
    }
}
