// Stand-in for the host program's data tree and its Cxs provider (part of the host's view-model
// framework, which cannot be had). It is no engine: values are whatever the host's player puts there.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>A node of the host's data tree as a custom action hands it out.</summary>
    public interface IHNode
    {
        /// <summary>Hands the node's subtree to the host with the file name; an empty name lets the host ask for one.</summary>
        void Export(string fileName);
    }
}

namespace BelneLia.AspenCxs
{
    /// <summary>A node of the host's data tree: a value, attributes, ordered children, a hidden flag and the actions it allows.</summary>
    public class CxsNode : BelneLia.LanroVex.Happ.IHNode
    {
        internal CxsNode(CxsProvider provider, CxsNode parent, string name)
        {
            Provider = provider;
            Parent = parent;
            Name = name;
        }

        internal CxsProvider Provider { get; }
        public CxsNode Parent { get; }
        public string Name { get; private set; }
        public object Value { get; set; }
        public bool Hidden { get; set; }
        public Dictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
        public List<CxsNode> Children { get; } = new List<CxsNode>();

        /// <summary>The child actions the node allows: InsertChild, DeleteChild, RenameChild, HideChild, RevealChild.</summary>
        public HashSet<string> Actions { get; } = new HashSet<string>();

        public string Path => Parent?.Parent == null ? Name : Parent.Path + "." + Name;

        public CxsNode Child(string name) => Children.FirstOrDefault(c => c.Name == name);

        public object Attribute(string name) => Attributes.TryGetValue(name, out object value) ? value : null;

        /// <summary>
        /// Whether the node allows the action: RevealChild only while a child is hidden, and
        /// "CanPaste:type" where children may be inserted and the node is of that type.
        /// </summary>
        public bool CanInvoke(string action)
        {
            if (action.StartsWith("CanPaste:"))
                return CanInvoke("InsertChild") && action.Substring("CanPaste:".Length) == CxsConverter.ValueToString(Attribute("type"));
            return Actions.Contains(action) && (action != "RevealChild" || Children.Any(c => c.Hidden));
        }

        internal CxvActionResult Invoke(string action, object[] args)
        {
            if (!CanInvoke(action))
                return Fail(action + " is not allowed on " + Path + ".");
            string id = CxsConverter.ValueToString(args.FirstOrDefault());
            string newName = action == "RenameChild" ? CxsConverter.ValueToString(args.ElementAtOrDefault(1)) : id;
            CxsNode child = Child(id);
            if (action != "InsertChild" && child == null)
                return Fail(Path + " has no child " + id + ".");
            if ((action == "InsertChild" || action == "RenameChild") && newName.Length == 0)
                return Fail("Enter a name.");
            if ((action == "InsertChild" || action == "RenameChild" && newName != id) && Child(newName) != null)
                return Fail("The name " + newName + " is already in use.");

            switch (action)
            {
                case "InsertChild": Add(id); break;
                case "RenameChild": child.Name = newName; break;
                case "DeleteChild": Children.Remove(child); break;
                case "HideChild": child.Hidden = true; break;
                case "RevealChild": child.Hidden = false; break;
            }
            return new CxvActionResult { Succeeded = true };
        }

        private static CxvActionResult Fail(string error) => new CxvActionResult { Error = error };

        internal CxsNode Add(string name)
        {
            var node = new CxsNode(Provider, this, name);
            Children.Add(node);
            return node;
        }

        /// <summary>Inserts a copy of the source's subtree, under the source's name or the first free "name-n".</summary>
        public void Paste(CxsNode source)
        {
            string name = source.Name;
            for (int n = 1; Child(name) != null; n++)
                name = source.Name + "-" + n;
            source.CopyTo(Add(name));
        }

        private void CopyTo(CxsNode copy)
        {
            copy.Value = Value;
            copy.Hidden = Hidden;
            foreach (var attribute in Attributes)
                copy.Attributes[attribute.Key] = attribute.Value;
            copy.Actions.UnionWith(Actions);
            foreach (CxsNode child in Children)
                child.CopyTo(copy.Add(child.Name));
        }

        public void Export(string fileName) => Provider.OnExported(fileName, ToText());

        /// <summary>The subtree as text: a line a node, "name = value", indented by depth.</summary>
        private string ToText()
        {
            var text = new StringBuilder();
            Write(text, 0);
            return text.ToString();
        }

        private void Write(StringBuilder text, int depth)
        {
            text.Append(' ', 2 * depth).Append(Name);
            if (Value != null)
                text.Append(" = ").Append(CxsConverter.ValueToString(Value));
            text.AppendLine();
            foreach (CxsNode child in Children)
                child.Write(text, depth + 1);
        }
    }

    /// <summary>The host's data tree, addressed by dotted paths, as the view models' provider.</summary>
    public class CxsProvider
    {
        private readonly CxsNode root;
        private readonly List<CxsDataWatch> watches = new List<CxsDataWatch>();
        private readonly Dictionary<string, Func<object[], object>> customActions = new Dictionary<string, Func<object[], object>>();

        public CxsProvider()
        {
            root = new CxsNode(this, null, null);
        }

        public string ApplicationName { get; set; }

        /// <summary>Raised when a node is exported: the file name and the subtree's text.</summary>
        public event Action<string, string> Exported;

        public CxsNode Find(string path, bool create = false)
        {
            CxsNode node = root;
            foreach (string name in path.Split('.'))
            {
                node = node.Child(name) ?? (create ? node.Add(name) : null);
                if (node == null)
                    return null;
            }
            return node;
        }

        /// <summary>The node's value (attribute null), one of its attributes, or its "action_status" for the action in argument.</summary>
        public object BatchGet(string path, string attribute, object argument = null)
        {
            CxsNode node = Find(path);
            if (node == null || attribute == null)
                return node?.Value;
            if (attribute == "action_status")
                return new CxsActionStatusDetails { CanInvoke = node.CanInvoke(CxsConverter.ValueToString(argument)) };
            return node.Attribute(attribute);
        }

        /// <summary>Sets a value (attribute null) or an attribute, making the path's nodes as needed.</summary>
        public void Set(string path, object value, string attribute = null)
        {
            BatchSet(new CxsBatchRequestData(new CxsBatchRequest { DataPath = path, Attribute = attribute, Value = value }));
        }

        public void BatchSet(CxsBatchRequestData data) => Apply(data, true);

        /// <summary>As BatchSet, but raises no watch.</summary>
        public void BatchSetNoRefresh(CxsBatchRequestData data) => Apply(data, false);

        private void Apply(CxsBatchRequestData data, bool refresh)
        {
            foreach (CxsBatchRequest request in data.Requests)
            {
                CxsNode node = Find(request.DataPath, true);
                if (request.Attribute == null)
                    node.Value = request.Value;
                else
                    node.Attributes[request.Attribute] = request.Value;
                if (refresh)
                    foreach (CxsDataWatch watch in watches.ToArray())
                        watch.Notify(node.Path, request.Attribute);
            }
        }

        public string GetI18nApplicationName() => ApplicationName;

        /// <summary>Registers an action of the host's on a path; its result is the action's result.</summary>
        public void AddCustomAction(string path, string action, Func<object[], object> handler)
        {
            customActions[path + "|" + action] = handler;
        }

        public CxvActionResult Invoke(string path, string action, object[] args)
        {
            if (customActions.TryGetValue(path + "|" + action, out Func<object[], object> handler))
                return new CxvActionResult { Succeeded = true, Result = handler(args) };
            CxsNode node = Find(path);
            return node == null ? new CxvActionResult { Error = "There is no node " + path + "." } : node.Invoke(action, args);
        }

        public ICxsDataWatch CreateWatch()
        {
            var watch = new CxsDataWatch(watches);
            watches.Add(watch);
            return watch;
        }

        internal void OnExported(string fileName, string text) => Exported?.Invoke(fileName, text);
    }

    public interface ICxsDataWatch
    {
        void AddWatch(string path, string attribute);
        event EventHandler ValuesChanged;
        void Unload();
    }

    internal class CxsDataWatch : ICxsDataWatch
    {
        private readonly List<CxsDataWatch> owner;
        private readonly HashSet<string> watched = new HashSet<string>();

        internal CxsDataWatch(List<CxsDataWatch> owner)
        {
            this.owner = owner;
        }

        public event EventHandler ValuesChanged;

        public void AddWatch(string path, string attribute) => watched.Add(path + "|" + attribute);

        public void Unload() => owner.Remove(this);

        internal void Notify(string path, string attribute)
        {
            if (watched.Contains(path + "|" + attribute))
                ValuesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>One value to set: a path, an attribute (null for the value) and the value.</summary>
    public class CxsBatchRequest
    {
        public string DataPath { get; set; }
        public string Attribute { get; set; }
        public object Value { get; set; }
    }

    public class CxsBatchRequestData
    {
        public CxsBatchRequestData(params CxsBatchRequest[] requests)
        {
            Requests = requests;
        }

        public CxsBatchRequest[] Requests { get; }
    }

    public class CxsActionStatusDetails
    {
        public bool CanInvoke { get; set; }
    }

    public static class CxsConverter
    {
        public static string ValueToString(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        public static string[] ValueToStringArray(object value)
        {
            if (value == null)
                return new string[0];
            if (value is System.Collections.IEnumerable items && !(value is string))
                return items.Cast<object>().Select(ValueToString).ToArray();
            return new[] { ValueToString(value) };
        }

        public static CxsActionStatusDetails ValueToActionStatusDetails(object value) => (CxsActionStatusDetails)value;
    }
}
