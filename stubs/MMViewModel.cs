// Stand-in for the view models of the host's control library (BelneLia.LanroVex.MMControls), which
// cannot be had. The host's player gives a view model its provider, its Unity container and its
// parameters ("main"), then runs UpdateData; requests to the host go out as IEventAggregator events.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Unity;

namespace BelneLia.LanroVex.MMControls
{
    public class MMViewModel : INotifyPropertyChanged
    {
        public CxsProvider ResolvedCxsProvider { get; set; }

        /// <summary>The parameters ("main", a row's index variable) that data paths name as "@name".</summary>
        internal Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object GetValue(CxvPropertyDeclaration declaration) => declaration.Definition.GetData(this);

        /// <summary>Reads a dotted path of properties from this view model, such as "cmdEditCanExecute.Value".</summary>
        public object ResolveViewPropertyPath(string path)
        {
            object value = this;
            foreach (string name in path.Split('.'))
                value = value?.GetType().GetProperty(name)?.GetValue(value);
            return value;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public object ResolveParameter(string name, object defaultValue)
        {
            return Parameters.TryGetValue(name, out object value) ? value : defaultValue;
        }

        public void ResolveUpdateParameter(string name, object value)
        {
            Parameters[name] = value;
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Replaces each "@name" segment by the parameter of that name or, failing one, by the own
        /// data path of the view-model property of that name.
        /// </summary>
        public string ExpandDataPath(string path)
        {
            return string.Join(".", path.Split('.').Select(segment =>
            {
                if (!segment.StartsWith("@"))
                    return segment;
                string name = segment.Substring(1);
                if (Parameters.TryGetValue(name, out object value))
                    return CxsConverter.ValueToString(value);
                var property = CxvPropertyDeclaration.Find(GetType(), name)?.Definition as CxvVariableProperty;
                return property == null ? segment : ExpandDataPath(property.DataPath);
            }));
        }

        public object ExpandDataPathAndGet(string path, string attribute, object argument = null)
        {
            return ResolvedCxsProvider?.BatchGet(ExpandDataPath(path), attribute, argument);
        }
    }

    public class MMTabPageViewModel : MMViewModel
    {
        public IUnityContainer UnityContainer { get; set; }

        /// <summary>True while the first UpdateData runs.</summary>
        protected bool IsInitialUpdate { get; private set; } = true;

        public void UpdateData()
        {
            OnUpdateData();
            IsInitialUpdate = false;
        }

        protected virtual void OnUpdateData()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>Called when the page closes.</summary>
        public virtual void Unload()
        {
        }

        /// <summary>Called by a combo's "New..." item; a page that asks the user overrides it.</summary>
        public virtual void GetCustomUserInput(GetCustomUserInputEventArgs args)
        {
        }

        public ICxsDataWatch CreateCxsWatch() => ResolvedCxsProvider.CreateWatch();

        public CxvActionResult InvokeAction(string path, string action, bool refresh, params object[] args)
        {
            CxvActionResult result = ResolvedCxsProvider.Invoke(path, action, args);
            if (refresh && result.Succeeded)
                UpdateAll();
            return result;
        }

        public void ShowMessageBox(ShowMessageBoxEventArgs args) => Publish<ShowMessageBoxEvent, ShowMessageBoxEventArgs>(args);

        /// <summary>Sends the host to a node: ".!id" is the child id of "main", anything else a data path.</summary>
        public void GoToNode(string path)
        {
            Publish<GoToNodeEvent, string>(path.StartsWith(".!") ? ExpandDataPath("@main") + "." + path.Substring(2) : ExpandDataPath(path));
        }

        public void UpdateDisplay(string propertyName) => OnPropertyChanged(propertyName ?? string.Empty);

        public void UpdateAll() => UpdateData();

        public void DeleteChildren(string path, Collection<string> ids, bool refresh) => InvokeOnChildren(path, "DeleteChild", ids, refresh);

        public void HideNodeChildren(string path, Collection<string> ids, bool refresh) => InvokeOnChildren(path, "HideChild", ids, refresh);

        /// <summary>Asks the user for a new name through GetCustomUserInputEvent and renames the child.</summary>
        public void ShowRenameChildDialog(string path, ref string childId)
        {
            var args = new GetCustomUserInputEventArgs { CustomUserAction = GetCustomUserInputEventArgs.CustomAction.RenameChild, InputValue = childId };
            Publish<GetCustomUserInputEvent, GetCustomUserInputEventArgs>(args);
            if (args.DialogResult == true && Invoke(path, "RenameChild", childId, args.InputValue))
                childId = CxsConverter.ValueToString(args.InputValue);
            UpdateAll();
        }

        /// <summary>Offers the hidden children through GetCustomUserInputEvent and reveals those the user picks.</summary>
        public void ShowRevealNodeDialog(string path)
        {
            var args = new GetCustomUserInputEventArgs
            {
                CustomUserAction = GetCustomUserInputEventArgs.CustomAction.RevealChild,
                InputValue = ResolvedCxsProvider.Find(path).Children.Where(child => child.Hidden).Select(child => child.Name).ToArray()
            };
            Publish<GetCustomUserInputEvent, GetCustomUserInputEventArgs>(args);
            if (args.DialogResult == true)
                InvokeOnChildren(path, "RevealChild", CxsConverter.ValueToStringArray(args.InputValue), true);
        }

        /// <summary>Puts the children's paths ("LanroVex Selection") and the folder's type ("LanroVex Selection Type") on the clipboard.</summary>
        public void CopyChildren(string path, Collection<string> ids)
        {
            var data = new System.Windows.DataObject();
            data.SetData("LanroVex Selection", TextStream(string.Join("\n", ids.Select(id => path + "." + id))));
            data.SetData("LanroVex Selection Type", TextStream(CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(path, "type"))));
            System.Windows.Clipboard.SetDataObject(data, true);
        }

        /// <summary>Pastes copies of the nodes named by the clipboard's "LanroVex Selection" under the path.</summary>
        public void DoPaste(string path)
        {
            var selection = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetDataObject()?.GetData("LanroVex Selection", false) as MemoryStream;
            if (selection == null)
                return;
            CxsNode target = ResolvedCxsProvider.Find(path);
            foreach (string source in new StreamReader(selection).ReadToEnd().Split('\n'))
            {
                CxsNode node = ResolvedCxsProvider.Find(source);
                if (node != null)
                    target.Paste(node);
            }
            UpdateAll();
        }

        private static MemoryStream TextStream(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        /// <summary>Runs the action on each child, then re-runs UpdateData (refresh) or refreshes the display.</summary>
        private void InvokeOnChildren(string path, string action, IEnumerable<string> ids, bool refresh)
        {
            foreach (string id in ids)
                Invoke(path, action, id);
            if (refresh)
                UpdateAll();
            else
                UpdateDisplay(null);
        }

        /// <summary>Runs a node action; a failure is shown to the user.</summary>
        private bool Invoke(string path, string action, params object[] args)
        {
            CxvActionResult result = InvokeAction(path, action, false, args);
            if (!result.Succeeded)
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = result.Error, Title = ResolvedCxsProvider.GetI18nApplicationName() });
            return result.Succeeded;
        }

        private void Publish<TEvent, TPayload>(TPayload payload) where TEvent : CompositeEvent<TPayload>, new()
        {
            UnityContainer?.Resolve<IEventAggregator>().GetEvent<TEvent>().Publish(payload);
        }
    }
}
