/*
 * Defines a view model with five read-only values and the tab page that uses it. Each value is
 * tied, through a registered property declaration, to a path under @main.Output: utility usage,
 * cost, duty, CO2 rate and ID. The getters only read through GetValue and there are no setters, so
 * the values cannot be set through these properties. The page's constructor names the view model
 * type and then builds its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Utility.BlkUtility
{
    // MMBlkUtility_Result_Usage_ViewModel class for MMBlkUtility_Result_Usage

    public class MMBlkUtility_Result_Usage_ViewModel : MMTabPageViewModel
    {


        /// <summary>
        /// The getter returns whatever GetValue holds for the declaration registered just below.
        /// </summary>
        public object MMLBUText4_uco2rate
        {
            get { return GetValue(MMLBUText4_uco2rate_Property); }
        }
        /// <summary>
        /// The registered name matches the property name, and the same holds for all five pairs in
        /// this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_uco2rate_Property =
            CxvPropertyDeclaration.Register("MMLBUText4_uco2rate", typeof(MMBlkUtility_Result_Usage_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.UTIL_CO2RATE"
            });
        /// <summary>
        /// Holds the utility duty output, read in the same way as the rate above.
        /// </summary>
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMBlkUtility_Result_Usage_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.UTIL_DUTY"
            });
        public object MMLBUText2_ucost
        {
            get { return GetValue(MMLBUText2_ucost_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText2_ucost_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_ucost", typeof(MMBlkUtility_Result_Usage_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.UTIL_COST"
            });
        public object MMLBUText1_usg
        {
            get { return GetValue(MMLBUText1_usg_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_usg_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_usg", typeof(MMBlkUtility_Result_Usage_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_USAGE"
            });
        /// <summary>
        /// Holds the utility ID output, using the same read-only pattern.
        /// </summary>
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        #region initialize view model properties
        /// <summary>
        /// The registration is a static field, so the data path is set once for the type and not
        /// for each instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMBlkUtility_Result_Usage_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.UTL_ID"
            });
        #endregion

        #region Constructor
        public MMBlkUtility_Result_Usage_ViewModel()
            : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Class for Utility RESULTS - USAGE form
    /// </summary>
    [ProgId("MMBlkUtility.MMBlkUtility_Result_Usage")]
    public partial class MMBlkUtility_Result_Usage : MMTabPage
    {
        #region Constructor
        public MMBlkUtility_Result_Usage()
            : base()
        {

            // Instantiate view model.
            ViewModelType = typeof(MMBlkUtility_Result_Usage_ViewModel);

            InitializeComponent();
        }
        #endregion
    }

}
