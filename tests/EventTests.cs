/*
 * Checks GameEventDispatcher delivery by event id, with and without data, and the separate keying
 * of int, string and EventKey listeners in EventListenerList.
 */
using System.Collections.Generic;
using IxneTia.Event;
using IxneTia.GameEventSystem;
using Xunit;

public class EventTests
{
    [Fact]
    public void DispatcherDeliversWithAndWithoutDataUntilRemoved()
    {
        // The dispatcher is a shared singleton that booting the game also fills, so it is cleared
        // first.
        var dispatcher = GameEventDispatcher.Inst;
        dispatcher.clearEvents();
        var seen = new List<string>();
        EventHandlerFunction plain = () => seen.Add("plain");
        DataEventHandlerFunction withData = e => seen.Add(e.EventID + ":" + e.Data);
        dispatcher.addEventListener(GameEventID.U_LogOnInit, plain);
        dispatcher.addEventListener(GameEventID.U_LogOnInit, withData);

        dispatcher.dispatchEvent(GameEventID.U_LogOnInit, 7);
        dispatcher.dispatchEvent(GameEventID.U_LogOnInit);
        dispatcher.dispatchEvent(GameEventID.U_InitExp, 1);
        // Listeners run in the order they were added. Dispatching 7 yields "plain" then
        // "U_LogOnInit:7"; dispatching with no data leaves Data unset, so the concatenation ends
        // in an empty string; U_InitExp has no listeners and adds nothing.
        Assert.Equal(new[] { "plain", "U_LogOnInit:7", "plain", "U_LogOnInit:" }, seen);

        dispatcher.removeEventListener(GameEventID.U_LogOnInit, plain);
        dispatcher.removeEventListener(GameEventID.U_LogOnInit, withData);
        dispatcher.dispatchEvent(GameEventID.U_LogOnInit, 8);
        Assert.Equal(4, seen.Count);

        dispatcher.addEventListener(GameEventID.U_LogOnInit, plain);
        // clearEvent drops every listener for the id, including the one just re-added.
        dispatcher.clearEvent(GameEventID.U_LogOnInit);
        dispatcher.dispatchEvent(GameEventID.U_LogOnInit);
        Assert.Equal(4, seen.Count);
    }

    [Fact]
    public void EventListenerListKeepsIntStringAndKeyListenersApart()
    {
        var list = new EventListenerList();
        OnEvent a = _ => { };
        OnEvent b = _ => { };
        list.Add(1, a);
        // The duplicate add is kept once.
        list.Add(1, a);
        list.Add("1", b);
        list.Add(new EventKey("1"), a);
        list.Add(new EventKey("1"), b);

        Assert.Equal(new[] { a }, list.GetAllListeners(1));
        Assert.Equal(new[] { b }, list.GetAllListeners("1"));
        // Two distinct EventKey("1") instances reach the same entry, so keys compare by value. An
        // int 1, a string "1" and an EventKey("1") stay separate entries.
        Assert.Equal(2, list.GetAllListeners(new EventKey("1")).Count);
        Assert.Null(list.GetAllListeners(new EventKey("2")));

        list.Remove(1, a);
        list.Remove(new EventKey("1"));
        // After the last int listener is removed, the entry remains as an empty list. An id that
        // was never added returns null instead.
        Assert.Empty(list.GetAllListeners(1));
        // Remove with only a key drops the whole entry, so the lookup returns null.
        Assert.Null(list.GetAllListeners(new EventKey("1")));
        Assert.Single(list.GetAllListeners("1"));
    }
}
