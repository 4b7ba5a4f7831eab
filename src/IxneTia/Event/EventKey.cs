namespace IxneTia.Event
{
    /// <summary>
    /// A named event key. Two keys with the same name are equal, so they reach the same listeners.
    /// </summary>
    public struct EventKey
    {
        public readonly string Name;

        public EventKey(string name)
        {
            Name = name;
        }
    }
}
