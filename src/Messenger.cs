/*
 * Keeps one multicast delegate per event name in a shared static table, which the generic
 * Messenger<T> and Messenger<T, U> classes use through the same Add, Remove and Listeners methods,
 * so zero-, one- and two-argument events share one name space. Add combines a handler into the
 * name's delegate. Remove takes a handler out and drops the entry when none is left. Broadcast
 * fetches the delegate cast to its callback type and invokes it. A name first added with one
 * callback type keeps that type until all its listeners are removed.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Events by name. Every listener added for a name runs once per broadcast of it, until it is
/// removed. A name carries one argument signature: adding or broadcasting it with another throws.
/// </summary>
public static class Messenger
{
    /// <summary>
    /// Maps a name to the combined delegate of its listeners; Remove deletes the entry when its
    /// last listener goes.
    /// </summary>
    internal static Dictionary<string, Delegate> s_EventTable = new Dictionary<string, Delegate>();

    internal static void Add(string eventType, Delegate listener)
    {
        Delegate d;
        // A missing name leaves d null, and Delegate.Combine(null, listener) returns listener
        // alone, so the first listener starts the entry.
        s_EventTable.TryGetValue(eventType, out d);
        // The runtime delegate types must match exactly: Callback and Callback<int> under one name
        // fail here.
        if (d != null && d.GetType() != listener.GetType())
        {
            throw new ArgumentException("Listener for " + eventType + " is " + listener.GetType() + ", not " + d.GetType());
        }
        // Combine keeps duplicates: a handler added twice runs twice per broadcast and needs two
        // removals.
        s_EventTable[eventType] = Delegate.Combine(d, listener);
    }

    internal static void Remove(string eventType, Delegate listener)
    {
        Delegate d;
        if (s_EventTable.TryGetValue(eventType, out d))
        {
            // Delegate.Remove takes out the last occurrence of listener; a listener never added
            // leaves d unchanged.
            d = Delegate.Remove(d, listener);
            if (d == null)
            {
                s_EventTable.Remove(eventType);
            }
            else
            {
                s_EventTable[eventType] = d;
            }
        }
    }

    /// <summary>
    /// The listeners for the name as T; null when there are none, which REQUIRE_LISTENER forbids.
    /// </summary>
    internal static T Listeners<T>(string eventType, MessengerMode mode) where T : class
    {
        Delegate d;
        s_EventTable.TryGetValue(eventType, out d);
        if (d == null)
        {
            if (mode == MessengerMode.REQUIRE_LISTENER)
            {
                throw new InvalidOperationException("Broadcasting " + eventType + " with no listener");
            }
            return null;
        }
        // An as-cast rather than a plain cast, so a broadcast with the wrong argument count or
        // types gets the message below instead of an InvalidCastException.
        T listeners = d as T;
        if (listeners == null)
        {
            throw new InvalidOperationException("Broadcasting " + eventType + " as " + typeof(T) + ", but its listeners are " + d.GetType());
        }
        return listeners;
    }

    public static void AddListener(string eventType, Callback handler)
    {
        Add(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback handler)
    {
        Remove(eventType, handler);
    }

    public static void Broadcast(string eventType, MessengerMode mode = MessengerMode.DONT_REQUIRE_LISTENER)
    {
        Callback listeners = Listeners<Callback>(eventType, mode);
        if (listeners != null)
        {
            // Listeners run in the order they were added; one that throws stops those after it.
            listeners();
        }
    }
}

public static class Messenger<T>
{
    public static void AddListener(string eventType, Callback<T> handler)
    {
        Messenger.Add(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback<T> handler)
    {
        Messenger.Remove(eventType, handler);
    }

    public static void Broadcast(string eventType, T arg1, MessengerMode mode = MessengerMode.DONT_REQUIRE_LISTENER)
    {
        Callback<T> listeners = Messenger.Listeners<Callback<T>>(eventType, mode);
        if (listeners != null)
        {
            listeners(arg1);
        }
    }
}

public static class Messenger<T, U>
{
    public static void AddListener(string eventType, Callback<T, U> handler)
    {
        Messenger.Add(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback<T, U> handler)
    {
        Messenger.Remove(eventType, handler);
    }

    public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode = MessengerMode.DONT_REQUIRE_LISTENER)
    {
        Callback<T, U> listeners = Messenger.Listeners<Callback<T, U>>(eventType, mode);
        if (listeners != null)
        {
            listeners(arg1, arg2);
        }
    }
}
