/*
 * Stores each event's listeners as combined delegates in two dictionaries keyed by GameEventID, so
 * adding or removing a listener replaces the stored delegate and a dispatch is two delegate calls.
 */
using System.Collections.Generic;

namespace IxneTia.GameEventSystem
{
    /// <summary>
    /// The game's one dispatcher. A dispatch, with or without data, reaches the event's handlers
    /// without data first, then those taking a GameEvent, each kind in the order they were added.
    /// </summary>
    public class GameEventDispatcher : IDispatcher
    {
        public static readonly GameEventDispatcher Inst = new GameEventDispatcher();

        private readonly Dictionary<GameEventID, EventHandlerFunction> Handlers = new Dictionary<GameEventID, EventHandlerFunction>();
        private readonly Dictionary<GameEventID, DataEventHandlerFunction> DataHandlers = new Dictionary<GameEventID, DataEventHandlerFunction>();

        public void addEventListener(GameEventID eventID, EventHandlerFunction handler)
        {
            // A missing key leaves handlers null, and null plus a handler is that handler alone;
            // adding the same handler twice makes it run twice per dispatch.
            Handlers.TryGetValue(eventID, out var handlers);
            Handlers[eventID] = handlers + handler;
        }

        public void addEventListener(GameEventID eventID, DataEventHandlerFunction handler)
        {
            DataHandlers.TryGetValue(eventID, out var handlers);
            DataHandlers[eventID] = handlers + handler;
        }

        public void removeEventListener(GameEventID eventID, EventHandlerFunction handler)
        {
            if (Handlers.TryGetValue(eventID, out var handlers))
            {
                // Subtraction drops the last matching entry and gives null once none remain, so
                // the key can stay mapped to null; removing an unregistered handler changes
                // nothing.
                Handlers[eventID] = handlers - handler;
            }
        }

        public void removeEventListener(GameEventID eventID, DataEventHandlerFunction handler)
        {
            if (DataHandlers.TryGetValue(eventID, out var handlers))
            {
                DataHandlers[eventID] = handlers - handler;
            }
        }

        public void dispatchEvent(GameEventID eventID)
        {
            // Data handlers still run, each receiving a GameEvent whose Data is null.
            dispatchEvent(eventID, null);
        }

        public void dispatchEvent(GameEventID eventID, object data)
        {
            if (Handlers.TryGetValue(eventID, out var handlers) && handlers != null)
            {
                // A handler that throws stops the rest of this list and the data handlers.
                handlers();
            }
            if (DataHandlers.TryGetValue(eventID, out var dataHandlers) && dataHandlers != null)
            {
                // Every data handler receives this same GameEvent object.
                dataHandlers(new GameEvent(eventID, data));
            }
        }

        public void clearEvents()
        {
            Handlers.Clear();
            DataHandlers.Clear();
        }

        public void clearEvent(GameEventID eventID)
        {
            Handlers.Remove(eventID);
            DataHandlers.Remove(eventID);
        }
    }
}
