/*
 * Defines a dispatcher keyed by GameEventID. Adding, removing and dispatching each have an
 * overload with no payload and one with a payload, and events can be cleared for one ID or for
 * all.
 */
using UnityEngine;
using IxneTia.GameEventSystem;

namespace IxneTia.GameEventSystem
{
    public interface IDispatcher
    {

        void addEventListener(GameEventID eventID, EventHandlerFunction handler);
        void addEventListener(GameEventID eventID, DataEventHandlerFunction handler);

        void removeEventListener(GameEventID eventID, EventHandlerFunction handler);
        void removeEventListener(GameEventID eventID, DataEventHandlerFunction handler);

        void dispatchEvent(GameEventID eventID);
        void dispatchEvent(GameEventID eventID, object data);

        void clearEvents();
        void clearEvent(GameEventID eventID);
    }
}
