// Stand-in for the event library of the host's view-model framework, which cannot be had (no registry
// serves it): the events a view model publishes to the host, and the aggregator that carries them.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : new();
    }

    /// <summary>One event object a type, made when first asked for.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            if (!events.TryGetValue(typeof(TEventType), out object found))
                events[typeof(TEventType)] = found = new TEventType();
            return (TEventType)found;
        }
    }

    /// <summary>An event that hands its payload to every subscriber, at once and in order.</summary>
    public class CompositeEvent<TPayload>
    {
        private readonly List<Action<TPayload>> subscribers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> subscriber) => subscribers.Add(subscriber);

        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> subscriber in subscribers.ToArray())
                subscriber(payload);
        }
    }
}

namespace BelneLia.AspenCxs.CxsViewModel.CompositeEvents
{
    using System.Collections.Generic;
    using Microsoft.Practices.Composite.Events;

    /// <summary>Asks the user for input; the subscriber fills InputValue, DialogResult and OtherInput.</summary>
    public class GetCustomUserInputEvent : CompositeEvent<GetCustomUserInputEventArgs>
    {
    }

    public class GetCustomUserInputEventArgs
    {
        public enum CustomAction { NewItem, RenameChild, RevealChild }

        public CustomAction CustomUserAction { get; set; }
        public object InputValue { get; set; }
        public bool? DialogResult { get; set; }
        public object OtherInput { get; set; }
        public Dictionary<string, object> Parameters { get; set; }
    }

    public class ShowMessageBoxEvent : CompositeEvent<ShowMessageBoxEventArgs>
    {
    }

    /// <summary>A message for the user. The button and image are WPF enums, kept as object so that the class loads without WPF.</summary>
    public class ShowMessageBoxEventArgs
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public object MsgBoxButton { get; set; }
        public object MsgBoxImage { get; set; }
    }

    /// <summary>Sends the host to the node at the full path it carries.</summary>
    public class GoToNodeEvent : CompositeEvent<string>
    {
    }
}
