using System;
using System.Collections.Generic;
using System.Linq;

namespace LanveRia
{
    /// <summary>
    /// Delivers a message to the callbacks subscribed under its name for exactly the sender type
    /// and argument type it is sent with.
    /// </summary>
    public static class MessagingCenter
    {
        private static readonly List<(string Message, Type Sender, Type Args, object Subscriber, Delegate Callback)> subscriptions = new();

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback)
        {
            lock (subscriptions)
            {
                subscriptions.Add((message, typeof(TSender), typeof(TArgs), subscriber, callback));
            }
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args)
        {
            List<Delegate> callbacks;
            lock (subscriptions)
            {
                callbacks = subscriptions.Where(x => x.Message == message && x.Sender == typeof(TSender) && x.Args == typeof(TArgs)).Select(x => x.Callback).ToList();
            }
            foreach (Action<TSender, TArgs> callback in callbacks)
            {
                callback(sender, args);
            }
        }
    }
}
