/*
 * Defines a tab page whose constructor names its view model type, and a results view model that
 * exposes output values as registered properties. Each value is declared once as a static
 * registration that maps a name to a data path under @main.Output, and its getter reads it back
 * through GetValue with that declaration. Two tab item properties then list, as "@" plus a
 * registered name, which of those values each tab can reach, so those entries must match the names
 * passed to Register.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using Unity;

namespace BelneLia.LanroVex.MMForms.Utility.General
{
    /// <summary>
    /// Interaction logic for MMGenUtl_ObjMan.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMGenUtl.MMGenUtl_ObjMan")]
    public partial class MMGenUtl_ObjMan : MMTabPage
    {
        public MMGenUtl_ObjMan()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is built.
            this.ViewModelType = typeof(MMGenUtl_ObjMan_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Every property here has only a getter, so values come from the registered data paths and are
    /// not set by this class.
    /// </summary>
    public class MMGenUtl_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration utl_usage_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("utl_usage", typeof(MMGenUtl_Result_ViewModel),
            new AspenCxs.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.UTL_USAGE" });
        public object utl_usage
        {
            get
            {
                return this.GetValue(MMGenUtl_Result_ViewModel.utl_usage_Property);
            }
        }

        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration temp_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("temp", typeof(MMGenUtl_Result_ViewModel),
            new AspenCxs.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.UTL_IN_TEMP" });
        public object temp
        {
            get
            {
                return this.GetValue(MMGenUtl_Result_ViewModel.temp_Property);
            }
        }

        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration pres_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("pres", typeof(MMGenUtl_Result_ViewModel),
            new AspenCxs.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.UTL_IN_PRES" });
        public object pres
        {
            get
            {
                return this.GetValue(MMGenUtl_Result_ViewModel.pres_Property);
            }
        }

        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration hcvalue_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("hcvalue", typeof(MMGenUtl_Result_ViewModel),
            new AspenCxs.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.HCOOL_VALUE" });
        public object hcvalue
        {
            get
            {
                return this.GetValue(MMGenUtl_Result_ViewModel.hcvalue_Property);
            }
        }

        /// <summary>
        /// Tab 0 reaches only the usage value.
        /// </summary>
        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMGenUtl_Result_ViewModel), new AspenCxs.CxsViewModel.CxvTabItemProperty()
        {
           AccessibleDataPaths = {"@utl_usage"}
        });

        public object tab0_var
        {
            get
            {
                return GetValue(MMGenUtl_Result_ViewModel.tab0_var_Property);
            }
        }

        /// <summary>
        /// Tab 1 reaches the other three values, so each of the four registered values appears in
        /// exactly one tab's list.
        /// </summary>
        public static readonly AspenCxs.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMGenUtl_Result_ViewModel), new AspenCxs.CxsViewModel.CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@hcvalue", "@pres", "@temp" }
        });
        public object tab1_var
        {
            get
            {
                return GetValue(MMGenUtl_Result_ViewModel.tab1_var_Property);
            }
        }

    }
}
