/*
 * Exposes values from the main output data to a tab page as read-only properties. Each static
 * declaration registers one named property with a CxvVariableProperty whose DataPath points under
 * @main.Output. The matching instance property reads that value back through the base class
 * GetValue. The properties hold no storage of their own, so every read goes through GetValue with
 * the shared static declaration.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Utility.General
{
    /// <summary>
    /// Most paths come in _IN/_OUT pairs (TEMP, PRES, ENTH, VFRAC, DEGSUP, DEGSUB), while
    /// HCOOL_VALUE stands alone.
    /// </summary>
    public class MMGenUtl_Result_State_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// nameof keeps the registered name tied to the property, so renaming lbtuHCValue_var1
        /// updates both. Adding a value needs the same three parts: a declaration field, a DataPath
        /// and a getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHCValue_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuHCValue_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.HCOOL_VALUE",
        });

        /// <summary>
        /// The getter returns object and there is no setter, so consumers can read the value but
        /// cannot write it back through this class, and any cast or formatting happens on their
        /// side.
        /// </summary>
        public object lbtuHCValue_var1
        {
            get { return GetValue(lbtuHCValue_var1_Property); }
        }

        /// <summary>
        /// The numbers in the MMLBUText names do not follow path order. Text5 reads UTL_DEGSUB_OUT
        /// while Text3 reads UTL_DEGSUB_IN, so match a label by its DataPath, not its number.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText5_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_DEGSUB_OUT",
        });

        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText3_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_DEGSUB_IN",
        });

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_DEGSUP_OUT",
        });

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_DEGSUP_IN",
        });

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Text7 and Text4 hold the VFRAC pair with output declared first, the same out-before-in
        /// order used for the DEGSUB, DEGSUP and ENTH pairs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText7_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_OUT_VFRAC",
        });

        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_IN_VFRAC",
        });

        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        /// <summary>
        /// Text12 reads UTL_ENTH_OUT, while Text13, numbered after it, reads UTL_ENTH_IN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText12_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_ENTH_OUT",
        });

        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText13_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_ENTH_IN",
        });

        public object MMLBUText13_var1
        {
            get { return GetValue(MMLBUText13_var1_Property); }
        }

        /// <summary>
        /// From here the order flips to input before output for the TEMP and PRES pairs, and the
        /// label numbers run in sequence from Text8 to Text11.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText8_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_IN_TEMP",
        });

        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText9_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_OUT_TEMP",
        });

        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText10_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_IN_PRES",
        });

        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText11_var1), typeof(MMGenUtl_Result_State_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_OUT_PRES",
        });

        /// <summary>
        /// This path differs from Text10's only in OUT versus IN, so any edit to either one must
        /// keep the two suffixes distinct.
        /// </summary>
        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }
    }
}
