/*
 * Stores a set of OnEvent callbacks for each event id. Int, string and EventKey ids are kept in
 * three separate tables, so equal-looking ids of different kinds never share listeners. Add
 * creates an id's set the first time it is used. Remove with a listener edits that set, while
 * Remove with only an id drops the whole entry. GetAllListeners returns the stored set itself, or
 * null if the id was never added or has been removed.
 */
using System.Collections.Generic;

namespace IxneTia.Event
{
    public class EventListenerList
    {
        /// <summary>
        /// Each table maps an id to its listener set. An id can stay mapped to an empty set after
        /// its last listener is removed.
        /// </summary>
        private readonly Dictionary<int, HashSet<OnEvent>> intListenerMap;
        private readonly Dictionary<string, HashSet<OnEvent>> strListenerMap;

        private readonly Dictionary<EventKey, HashSet<OnEvent>> eventListenerMap;

        public EventListenerList()
        {
            intListenerMap = new Dictionary<int, HashSet<OnEvent>>();
            strListenerMap = new Dictionary<string, HashSet<OnEvent>>();
            eventListenerMap = new Dictionary<EventKey, HashSet<OnEvent>>();
        }

        public void Add(int eventId, OnEvent listener)
        {
            var listeners = GetAllListeners(eventId);
            if (listeners == null)
            {
                listeners = new HashSet<OnEvent>();
                intListenerMap.Add(eventId, listeners);
            }

            // A HashSet ignores a second Add of an equal delegate. Registering the same callback
            // twice for one id keeps a single entry, and one Remove clears it.
            listeners.Add(listener);
        }

        public void Add(string eventId, OnEvent listener)
        {
            var listeners = GetAllListeners(eventId);
            if (listeners == null)
            {
                listeners = new HashSet<OnEvent>();
                strListenerMap.Add(eventId, listeners);
            }

            listeners.Add(listener);
        }

        public void Add(EventKey eventId, OnEvent listener)
        {
            var listeners = GetAllListeners(eventId);
            if (listeners == null)
            {
                listeners = new HashSet<OnEvent>();
                eventListenerMap.Add(eventId, listeners);
            }

            listeners.Add(listener);
        }

        public void Remove(int eventId, OnEvent listener)
        {
            var listeners = GetAllListeners(eventId);
            if (listeners == null)
            {
                return;
            }

            // The emptied set stays in the map, so GetAllListeners then returns an empty set
            // rather than null.
            listeners.Remove(listener);
        }

        public void Remove(string eventId, OnEvent listener)
        {
            var listeners = GetAllListeners(eventId);
            if (listeners == null)
            {
                return;
            }

            listeners.Remove(listener);
        }

        public void Remove(string eventId)
        {
            // Drops the id together with all its listeners. An unknown id is a no-op.
            if (strListenerMap.ContainsKey(eventId))
            {
                strListenerMap.Remove(eventId);
            }
        }

        public void Remove(EventKey eventId)
        {
            if (eventListenerMap.ContainsKey(eventId))
            {
                eventListenerMap.Remove(eventId);
            }
        }

        /// <summary>
        /// Returns the live stored set, not a copy. Changing it during a foreach over it, for
        /// example when a listener calls Add or Remove for the same id, makes the HashSet
        /// enumeration throw.
        /// </summary>
        public HashSet<OnEvent> GetAllListeners(int eventId)
        {
            intListenerMap.TryGetValue(eventId, out var listeners);
            return listeners;
        }

        public HashSet<OnEvent> GetAllListeners(string eventId)
        {
            strListenerMap.TryGetValue(eventId, out var listeners);
            return listeners;
        }

        /// <summary>
        /// Whether a lookup finds an entry depends on how EventKey defines equality and hashing.
        /// </summary>
        public HashSet<OnEvent> GetAllListeners(EventKey eventId)
        {
            eventListenerMap.TryGetValue(eventId, out var listeners);
            return listeners;
        }
    }
}
