// Stand-in for the host's view-model framework (BelneLia.AspenCxs.CxsViewModel), which cannot be had:
// the property declarations a view model registers, and how each is evaluated against the data tree.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs.CxsViewModel
{
    public enum CxvVariableTypeCode { Generic, Text, SPECIFICATION = 2, String, WideString, Block, REF_TEXT = 6 }

    /// <summary>How a variable's text is shown; the default leaves it as stored.</summary>
    public enum CxsDisplayedCase { LOWERCASE = 2, ProperCase }

    public enum CxvLogicalOperator { And, Equal, GreaterThan, CanInvoke }

    /// <summary>A view-model property: its name, and the definition GetValue evaluates.</summary>
    public sealed class CxvPropertyDeclaration
    {
        private static readonly Dictionary<Tuple<Type, string>, CxvPropertyDeclaration> registered = new Dictionary<Tuple<Type, string>, CxvPropertyDeclaration>();

        public string Name { get; private set; }
        public CxvPropertyDefinition Definition { get; private set; }

        public static CxvPropertyDeclaration Register(string name, Type propertyType, CxvPropertyDefinition definition)
        {
            var declaration = new CxvPropertyDeclaration { Name = name, Definition = definition };
            registered[Tuple.Create(propertyType, name)] = declaration;
            return declaration;
        }

        internal static CxvPropertyDeclaration Find(Type owner, string name)
        {
            RuntimeHelpers.RunClassConstructor(owner.TypeHandle);
            return registered.TryGetValue(Tuple.Create(owner, name), out CxvPropertyDeclaration declaration) ? declaration : null;
        }
    }

    public abstract class CxvPropertyDefinition
    {
        internal abstract object GetData(MMViewModel owner);
    }

    /// <summary>
    /// A test of the value at DataPath or of the view-model property at PropertyPath: with no Value,
    /// true when set and not 0 or false; else compared with Value (Equal, or GreaterThan). CanInvoke
    /// asks the node at DataPath whether it allows the action named by Value.
    /// </summary>
    public class CxvLogicalTest : CxvPropertyDefinition
    {
        public string DataPath { get; set; }
        public string PropertyPath { get; set; }
        public CxvLogicalOperator Operator { get; set; }
        public object Value { get; set; }

        internal override object GetData(MMViewModel owner) => new CxvLogicalPropertyData { Value = Evaluate(owner) };

        internal virtual bool Evaluate(MMViewModel owner)
        {
            if (Operator == CxvLogicalOperator.CanInvoke)
                return CxsConverter.ValueToActionStatusDetails(owner.ExpandDataPathAndGet(DataPath, "action_status", Value))?.CanInvoke == true;
            string actual = CxsConverter.ValueToString(PropertyPath != null ? owner.ResolveViewPropertyPath(PropertyPath) : owner.ExpandDataPathAndGet(DataPath, null));
            if (Operator == CxvLogicalOperator.GreaterThan)
                return double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) && number > Convert.ToDouble(Value, CultureInfo.InvariantCulture);
            if (Value == null)
                return actual != "" && actual != "0" && actual != bool.FalseString;
            return actual == CxsConverter.ValueToString(Value);
        }
    }

    /// <summary>A logical property: true when all its Tests are; with none it is a test itself. Before any data it reports Value.</summary>
    public class CxvLogicalProperty : CxvLogicalTest
    {
        public Collection<CxvLogicalTest> Tests { get; } = new Collection<CxvLogicalTest>();

        internal override bool Evaluate(MMViewModel owner)
        {
            if (Tests.Count == 0)
                return base.Evaluate(owner);
            return owner.ResolvedCxsProvider == null ? true.Equals(Value) : Tests.All(test => test.Evaluate(owner));
        }
    }

    public class CxvVariableProperty : CxvPropertyDefinition
    {
        public string DataPath { get; set; }
        public string DataAttribute { get; set; }
        public CxvVariableTypeCode ExposeAs { get; set; }
        public CxsDisplayedCase DisplayedCase { get; set; }
        public CxvLogicalTest IsEnabledCondition { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsCalculated { get; set; }
        public bool ShowDefaultNewItemDialog { get; set; } = true;

        internal override object GetData(MMViewModel owner) => new CxvVariablePropertyData(owner, this);
    }

    public class CxvCustomTooltipProperty : CxvVariableProperty
    {
    }

    public class CxvBooleanProperty : CxvPropertyDefinition
    {
        public string DataPath { get; set; }
        public object TrueValue { get; set; }
        public object FalseValue { get; set; }
        public bool DefaultValue { get; set; }

        internal override object GetData(MMViewModel owner) => new CxvBooleanPropertyData(owner, this);
    }

    public class CxvGroupBoxProperty : CxvPropertyDefinition
    {
        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object GetData(MMViewModel owner) => new CxvPropertyData(owner, IsEnabledCondition);
    }

    /// <summary>A tab's states, each true when all the values at its paths are set (complete and entered need a path).</summary>
    public class CxvTabItemProperty : CxvPropertyDefinition
    {
        public Collection<string> CompleteDataPaths { get; } = new Collection<string>();
        public Collection<string> AccessibleDataPaths { get; } = new Collection<string>();
        public Collection<string> EnteredDataPaths { get; } = new Collection<string>();

        internal override object GetData(MMViewModel owner) => new CxvTabItemPropertyData(owner, this);
    }

    public class CxvChildCountIndexBasis
    {
        public string Name { get; set; }
        public string DataPath { get; set; }
        public bool ProxyRow { get; set; }
        public bool UseChildId { get; set; }
    }

    /// <summary>Rows: one view model of ItemType per visible child of the basis's DataPath, its index variable set.</summary>
    public class CxvVectorProperty : CxvPropertyDefinition
    {
        public Type ItemType { get; set; }
        public CxvChildCountIndexBasis IndexBasis { get; set; }

        internal override object GetData(MMViewModel owner)
        {
            var rows = new List<MMViewModel>();
            CxsNode node = owner.ResolvedCxsProvider?.Find(owner.ExpandDataPath(IndexBasis.DataPath));
            foreach (CxsNode child in node?.Children.Where(c => !c.Hidden) ?? Enumerable.Empty<CxsNode>())
            {
                var row = (MMViewModel)Activator.CreateInstance(ItemType);
                row.ResolvedCxsProvider = owner.ResolvedCxsProvider;
                foreach (var parameter in owner.Parameters)
                    row.Parameters[parameter.Key] = parameter.Value;
                row.Parameters[IndexBasis.Name] = IndexBasis.UseChildId ? child.Name : (object)(rows.Count + 1);
                rows.Add(row);
            }
            return rows;
        }
    }

    public class CxvMultiMapVariable
    {
        public string Name { get; set; }
        public string DataPath { get; set; }
    }

    public class CxvMultiMapValue
    {
        public string Variable { get; set; }
        public object Value { get; set; }
    }

    public class CxvMultiMapOption
    {
        public string Display { get; set; }
        public string DisplayResourceKey { get; set; }
        public string Value { get; set; }
        public string Prompt { get; set; }
        public string PromptResourceKey { get; set; }
        public Collection<CxvMultiMapValue> Values { get; } = new Collection<CxvMultiMapValue>();
    }

    public class CxvMultiMapProperty : CxvPropertyDefinition
    {
        public Collection<CxvMultiMapVariable> Variables { get; } = new Collection<CxvMultiMapVariable>();
        public Collection<CxvMultiMapOption> Options { get; } = new Collection<CxvMultiMapOption>();
        public CxvLogicalTest IsEnabledCondition { get; set; }

        internal override object GetData(MMViewModel owner) => new CxvMultiMapPropertyData(owner, this);
    }

    public class CxvSpecOption
    {
        public string Display { get; set; }
        public string DisplayResourceKey { get; set; }
        public string DataPath { get; set; }
    }

    public class CxvSpecProperty : CxvPropertyDefinition
    {
        public Collection<CxvSpecOption> Options { get; } = new Collection<CxvSpecOption>();
        public int Count { get; set; }

        internal override object GetData(MMViewModel owner) => new CxvSpecPropertyData(owner, this);
    }

    public class CxvActionResult
    {
        public bool Succeeded { get; set; }
        public string Error { get; set; }
        public object Result { get; set; }
    }

    /// <summary>
    /// A command whose CanExecute reads the owner's view-property path (true when none is given)
    /// and whose CanExecuteChanged follows the owner's PropertyChanged.
    /// </summary>
    public class CxvDelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly MMViewModel owner;
        private readonly string canExecutePath;

        public CxvDelegateCommand(Action<T> execute, MMViewModel owner = null, string canExecutePath = null)
        {
            this.execute = execute;
            this.owner = owner;
            this.canExecutePath = canExecutePath;
            if (owner != null)
                owner.PropertyChanged += (sender, e) => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecutePath == null || true.Equals(owner.ResolveViewPropertyPath(canExecutePath));

        public void Execute(object parameter) => execute((T)parameter);
    }
}
