/*
 * Plays the host side of a view model under test. It keeps a data tree, plus a Unity container
 * holding the one event aggregator that MMTabPageViewModel.Publish resolves. Its subscribers
 * record message boxes, go-to-node paths and custom-input dialogs, and answer each dialog with
 * Answer. Open wires a page to both, sets "main" and runs the first UpdateData.
 */
using System.Collections.Generic;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using Unity;

namespace BelneLia.LanroVex.MMForms.Utility.Tests
{
    /// <summary>Plays the host: fills the tree, opens a view model on a node, answers dialogs and records what reaches it.</summary>
    internal sealed class Host
    {
        public readonly CxsProvider Tree = new CxsProvider { ApplicationName = "Host" };
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Visited = new List<string>();
        public readonly List<GetCustomUserInputEventArgs> Dialogs = new List<GetCustomUserInputEventArgs>();
        public readonly List<object> Offered = new List<object>();

        /// <summary>What the user answers a dialog with; no answer cancels it.</summary>
        public object Answer;

        public Host()
        {
            var events = new EventAggregator();
            // Registering the aggregator is what lets a page's Publish reach the subscribers
            // below; without it, UnityContainer.Resolve would find no IEventAggregator.
            Container.RegisterInstance<IEventAggregator>(events);
            events.GetEvent<ShowMessageBoxEvent>().Subscribe(message => Messages.Add(message.Message));
            events.GetEvent<GoToNodeEvent>().Subscribe(Visited.Add);
            events.GetEvent<GetCustomUserInputEvent>().Subscribe(dialog =>
            {
                Dialogs.Add(dialog);
                // Offered takes InputValue before the answer overwrites it, so it keeps what the
                // page offered, such as the names of the hidden children.
                Offered.Add(dialog.InputValue);
                // A null Answer gives DialogResult false and leaves InputValue alone, which the
                // pages treat as a cancel.
                dialog.DialogResult = Answer != null;
                if (Answer != null)
                    dialog.InputValue = Answer;
            });
        }

        public T Open<T>(string main) where T : MMTabPageViewModel, new()
        {
            var viewModel = new T { ResolvedCxsProvider = Tree, UnityContainer = Container };
            // "main" is set before UpdateData so that the first update, while IsInitialUpdate is
            // true, can already expand "@main".
            viewModel.ResolveUpdateParameter("main", main);
            viewModel.UpdateData();
            return viewModel;
        }
    }
}
