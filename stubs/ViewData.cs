// Stand-in for the host's view-model framework (BelneLia.AspenCxs.CxsViewModel.ViewData), which cannot
// be had: what GetValue gives for each kind of declaration, read live from the data tree.
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs.CxsViewModel.ViewData
{
    public class CxvLogicalPropertyData
    {
        public bool Value { get; internal set; }
    }

    /// <summary>View data enabled by a condition (none: always); a group box's view data is this alone.</summary>
    public class CxvPropertyData
    {
        private readonly CxvLogicalTest isEnabledCondition;

        internal CxvPropertyData(MMViewModel owner, CxvLogicalTest isEnabledCondition)
        {
            Owner = owner;
            this.isEnabledCondition = isEnabledCondition;
        }

        protected MMViewModel Owner { get; }

        public bool IsEnabled => isEnabledCondition == null || isEnabledCondition.Evaluate(Owner);

        /// <summary>Writes a value (attribute null) or an attribute at the owner's expanded data path.</summary>
        protected void Write(string dataPath, object value, string attribute = null)
        {
            Owner.ResolvedCxsProvider.Set(Owner.ExpandDataPath(dataPath), value, attribute);
        }
    }

    /// <summary>A variable: its value (or, exposed as String, REF_TEXT or Block, the node's id), its text and option list.</summary>
    public class CxvVariablePropertyData : CxvPropertyData
    {
        private readonly CxvVariableProperty definition;

        internal CxvVariablePropertyData(MMViewModel owner, CxvVariableProperty definition)
            : base(owner, definition.IsEnabledCondition)
        {
            this.definition = definition;
        }

        public object Value
        {
            get
            {
                switch (definition.ExposeAs)
                {
                    case CxvVariableTypeCode.String:
                    case CxvVariableTypeCode.REF_TEXT:
                    case CxvVariableTypeCode.Block:
                        return Owner.ResolvedCxsProvider?.Find(Owner.ExpandDataPath(definition.DataPath))?.Name;
                    default:
                        return Owner.ExpandDataPathAndGet(definition.DataPath, definition.DataAttribute);
                }
            }
            set { Write(definition.DataPath, value, definition.DataAttribute); }
        }

        public string Text
        {
            get
            {
                string text = CxsConverter.ValueToString(Value);
                switch (definition.DisplayedCase)
                {
                    case CxsDisplayedCase.LOWERCASE: return text.ToLowerInvariant();
                    case CxsDisplayedCase.ProperCase: return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(text.ToLowerInvariant());
                    default: return text;
                }
            }
        }

        public string[] Options => CxsConverter.ValueToStringArray(Owner.ExpandDataPathAndGet(definition.DataPath, "option_list"));
    }

    /// <summary>A check box: true or false as TrueValue or FalseValue is stored, else DefaultValue.</summary>
    public class CxvBooleanPropertyData : CxvPropertyData
    {
        private readonly CxvBooleanProperty definition;

        internal CxvBooleanPropertyData(MMViewModel owner, CxvBooleanProperty definition)
            : base(owner, null)
        {
            this.definition = definition;
        }

        public bool Value
        {
            get
            {
                string stored = CxsConverter.ValueToString(Owner.ExpandDataPathAndGet(definition.DataPath, null));
                if (stored == CxsConverter.ValueToString(definition.TrueValue))
                    return true;
                return stored == CxsConverter.ValueToString(definition.FalseValue) ? false : definition.DefaultValue;
            }
            set { Write(definition.DataPath, value ? definition.TrueValue : definition.FalseValue); }
        }
    }

    public class CxvTabItemPropertyData : CxvPropertyData
    {
        private readonly CxvTabItemProperty definition;

        internal CxvTabItemPropertyData(MMViewModel owner, CxvTabItemProperty definition)
            : base(owner, null)
        {
            this.definition = definition;
        }

        public bool IsComplete => AllSet(definition.CompleteDataPaths, false);
        public bool IsAccessible => AllSet(definition.AccessibleDataPaths, true);
        public bool IsEntered => AllSet(definition.EnteredDataPaths, false);

        private bool AllSet(Collection<string> paths, bool whenNone)
        {
            return paths.Count == 0 ? whenNone : paths.All(path => new CxvLogicalTest { DataPath = path }.Evaluate(Owner));
        }
    }

    /// <summary>A multi-map: the option whose every value equals its variable's stored value; choosing one writes its values.</summary>
    public class CxvMultiMapPropertyData : CxvPropertyData
    {
        private readonly CxvMultiMapProperty definition;

        internal CxvMultiMapPropertyData(MMViewModel owner, CxvMultiMapProperty definition)
            : base(owner, definition.IsEnabledCondition)
        {
            this.definition = definition;
        }

        public Collection<CxvMultiMapOption> Options => definition.Options;

        public CxvMultiMapOption SelectedOption
        {
            get
            {
                return definition.Options.FirstOrDefault(option => option.Values.All(value =>
                    CxsConverter.ValueToString(Owner.ExpandDataPathAndGet(VariablePath(value), null)) == CxsConverter.ValueToString(value.Value)));
            }
            set
            {
                foreach (CxvMultiMapValue written in value.Values)
                    Write(VariablePath(written), written.Value);
            }
        }

        private string VariablePath(CxvMultiMapValue value) => definition.Variables.First(variable => variable.Name == value.Variable).DataPath;
    }

    /// <summary>A spec: Count of its options picked, the specified ones first, shown in option order.</summary>
    public class CxvSpecPropertyData : CxvPropertyData
    {
        private readonly CxvSpecProperty definition;

        internal CxvSpecPropertyData(MMViewModel owner, CxvSpecProperty definition)
            : base(owner, null)
        {
            this.definition = definition;
        }

        public Collection<CxvSpecOption> Options => definition.Options;

        public CxvSpecOption[] Selected
        {
            get
            {
                var specified = definition.Options.Where(option => Owner.ExpandDataPathAndGet(option.DataPath, null) != null).ToList();
                return specified.Concat(definition.Options.Except(specified)).Take(definition.Count).OrderBy(definition.Options.IndexOf).ToArray();
            }
        }
    }
}
