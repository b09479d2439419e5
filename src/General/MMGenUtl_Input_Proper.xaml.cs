/*
 * Defines two tab pages and their view models for a utility block's input forms. Each view model
 * registers static CxvPropertyDeclaration entries that tie a property name to a data path, mostly
 * under "@main.Input". Each entry has a get-only accessor that returns GetValue for its
 * declaration. The Proper page binds six combo values. The Specif page binds an enable condition
 * for a composition frame, a basis combo, a composition grid with one row per child of FRAC, and
 * two spec selectors with five options each. Each selector option also has its own variable
 * property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Utility.General
{
    /// <summary>
    /// Interaction logic for MMGenUtl_Input_Proper.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMGenUtl.MMGenUtl_Input_Proper")]
    public partial class MMGenUtl_Input_Proper : MMTabPage
    {
        #region initialization

        /// <summary>
        /// Tab page for the properties input. It is linked to its view model only through the type
        /// assigned to ViewModelType.
        /// </summary>
        public MMGenUtl_Input_Proper()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML markup loads. Keep this order when editing the constructor.
            ViewModelType = typeof(MMGenUtl_Input_Proper_ViewModel);
            InitializeComponent();
        }

        #endregion
    }

    /// <summary>
    /// Provides dynamic data for the MMGenUtl_Input_Proper controls: one combo a block-options
    /// input (property method, Henry components, chemistry ID, simulation approach, free-water
    /// property method, water solubility).
    /// </summary>
    public class MMGenUtl_Input_Proper_ViewModel : MMTabPageViewModel
    {
        #region property registration

        /// <summary>
        /// Each registration passes a name string that must match its accessor property exactly,
        /// for example "cboPropMethod_var1". Each also passes the owning view model type. Renaming
        /// one without the other breaks the pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPropMethod_var1_Property =
            CxvPropertyDeclaration.Register("cboPropMethod_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.OPSETNAME",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        public static readonly CxvPropertyDeclaration cboHenryComps_var1_Property =
            CxvPropertyDeclaration.Register("cboHenryComps_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.HENRY_COMPS",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        public static readonly CxvPropertyDeclaration cboChemId_var1_Property =
            CxvPropertyDeclaration.Register("cboChemId_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.CHEMISTRY",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        /// <summary>
        /// The simulation-approach combo is bound to the TRUE_COMPS node, not to a node named after
        /// the approach. Go by this path, not by the property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSimApp_var1_Property =
            CxvPropertyDeclaration.Register("cboSimApp_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TRUE_COMPS",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        public static readonly CxvPropertyDeclaration cboFreeWatProp_var1_Property =
            CxvPropertyDeclaration.Register("cboFreeWatProp_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.FREE_WATER",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        public static readonly CxvPropertyDeclaration cboWaterSol_var1_Property =
            CxvPropertyDeclaration.Register("cboWaterSol_var1", typeof(MMGenUtl_Input_Proper_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.SOLU_WATER",
                ExposeAs = CxvVariableTypeCode.SPECIFICATION,
            });

        #endregion

        #region property access

        /// <summary>
        /// Accessors are read-only and typed as object. They return whatever GetValue yields for
        /// the declaration, so callers must cast or bind without assuming a concrete type.
        /// </summary>
        public object cboPropMethod_var1 { get { return GetValue(cboPropMethod_var1_Property); } }
        public object cboHenryComps_var1 { get { return GetValue(cboHenryComps_var1_Property); } }
        public object cboChemId_var1 { get { return GetValue(cboChemId_var1_Property); } }
        public object cboSimApp_var1 { get { return GetValue(cboSimApp_var1_Property); } }
        public object cboFreeWatProp_var1 { get { return GetValue(cboFreeWatProp_var1_Property); } }
        public object cboWaterSol_var1 { get { return GetValue(cboWaterSol_var1_Property); } }
        #endregion
    }

    /// <summary>
    /// Provides dynamic data for the MMGenUtl_Input_Specif controls. 
    /// The ViewModel is used to create the object 
    /// that stores the state of the logic written in the CXS file 
    /// and integrates it with the various UI controls.
    /// </summary>
    public class MMGenUtl_Input_Specif_ViewModel : MMTabPageViewModel
    {
        #region property registration

        public static readonly CxvPropertyDeclaration fraComposition_state_Property =
            CxvPropertyDeclaration.Register("fraComposition_state", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.COMPS"},
            });
          
       
        
        /// <summary>
        /// Unlike the Proper page combos, the basis value is exposed as Text. It is displayed in
        /// proper case through DisplayedCase, so the shown casing can differ from the stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.BASIS",
                DisplayedCase = CxsDisplayedCase.ProperCase,
                ExposeAs = CxvVariableTypeCode.Text,
            });
          
        
        
        public static readonly CxvPropertyDeclaration grdComposition_GridData_Property =
            CxvPropertyDeclaration.Register("grdComposition_GridData", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdComposition_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "COMP",
                    DataPath = "@main.Input.FRAC",
                    UseChildId = true,
                },


            });

        /// <summary>
        /// Selector for the outlet specifications. It offers five options, each pointing at one
        /// outlet node: TOUT, PRES_OUT, VFRAC_OUT, DEGSUP_OUT and DEGSUB_OUT. Count is 2 here and
        /// in spcSpec1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpec1_Property =
            CxvPropertyDeclaration.Register("MMSpec1", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvSpecProperty
            {
                Options = {
                    new CxvSpecOption() {
                        // Display gives the default text and DisplayResourceKey names a localized
                        // resource for it. Each key must be unique within the resources, which is
                        // why spcSpec1 reuses the same Display strings with keys ending in "_1".
                        Display = "Temperature",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                        DataPath = "@main.Input.TOUT",
                    },
                    new CxvSpecOption() {
                        Display = "Pressure",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                        DataPath = "@main.Input.PRES_OUT",
                    },
                    new CxvSpecOption() {
                        Display = "Vapor fraction",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                        DataPath = "@main.Input.VFRAC_OUT",
                    },
                    new CxvSpecOption() {
                        Display = "Degrees of superheat",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_superheat",
                        DataPath = "@main.Input.DEGSUP_OUT",
                    },
                    new CxvSpecOption() {
                        Display = "Degrees of subcooling",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_subcooling",
                        DataPath = "@main.Input.DEGSUB_OUT",
                    },
                },
                Count = 2,
            });
          
        
        
        /// <summary>
        /// MMSpec1_var1 to MMSpec1_var5 follow the option order of MMSpec1 one for one: TOUT,
        /// PRES_OUT, VFRAC_OUT, DEGSUP_OUT, DEGSUB_OUT. These five declarations set only DataPath,
        /// leaving ExposeAs and display case unset. If an option is added, removed or reordered,
        /// these must be changed to match.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpec1_var1_Property =
            CxvPropertyDeclaration.Register("MMSpec1_var1", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TOUT",
            });
          
        
        
        public static readonly CxvPropertyDeclaration MMSpec1_var2_Property =
            CxvPropertyDeclaration.Register("MMSpec1_var2", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES_OUT",
            });
          
        
        
        public static readonly CxvPropertyDeclaration MMSpec1_var3_Property =
            CxvPropertyDeclaration.Register("MMSpec1_var3", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.VFRAC_OUT",
            });
          
        
        
        public static readonly CxvPropertyDeclaration MMSpec1_var4_Property =
            CxvPropertyDeclaration.Register("MMSpec1_var4", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DEGSUP_OUT",
            });
          
        
        
        public static readonly CxvPropertyDeclaration MMSpec1_var5_Property =
            CxvPropertyDeclaration.Register("MMSpec1_var5", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DEGSUB_OUT",
            });
          
        
        
        /// <summary>
        /// Selector for the inlet specifications, built the same way as MMSpec1. Its five options
        /// point at TIN, PRES, VFRAC, DEGSUP_IN and DEGSUB_IN.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property =
            CxvPropertyDeclaration.Register("spcSpec1", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvSpecProperty
            {
                Options = {
                    new CxvSpecOption() {
                        // The inlet option keys end in "_1" so they do not collide with the outlet
                        // option keys that share the same Display text.
                        Display = "Temperature",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_1",
                        DataPath = "@main.Input.TIN",
                    },
                    new CxvSpecOption() {
                        Display = "Pressure",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure_1",
                        DataPath = "@main.Input.PRES",
                    },
                    new CxvSpecOption() {
                        Display = "Vapor fraction",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction_1",
                        DataPath = "@main.Input.VFRAC",
                    },
                    new CxvSpecOption() {
                        Display = "Degrees of superheat",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_superheat_1",
                        DataPath = "@main.Input.DEGSUP_IN",
                    },
                    new CxvSpecOption() {
                        Display = "Degrees of subcooling",
                        DisplayResourceKey = "MMGenUtl_Input_Specif_ViewModel__CxvSpecOption_Display_Degrees_of_subcooling_1",
                        DataPath = "@main.Input.DEGSUB_IN",
                    },
                },
                Count = 2,
            });
          
        
        
        /// <summary>
        /// spcSpec1_var1 to spcSpec1_var5 mirror the option order of spcSpec1: TIN, PRES, VFRAC,
        /// DEGSUP_IN, DEGSUB_IN. As with the outlet set, they must stay in step with the options
        /// list.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_var1_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var1", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TIN",
            });
          
        
        
        public static readonly CxvPropertyDeclaration spcSpec1_var2_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var2", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES",
            });
          
        
        
        public static readonly CxvPropertyDeclaration spcSpec1_var3_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var3", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.VFRAC",
            });
          
        
        
        public static readonly CxvPropertyDeclaration spcSpec1_var4_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var4", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DEGSUP_IN",
            });
          
        
        
        public static readonly CxvPropertyDeclaration spcSpec1_var5_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var5", typeof(MMGenUtl_Input_Specif_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DEGSUB_IN",
            });
          
        
        #endregion

        #region property access

        /// <summary>
        /// Accessors for the Specif view model. There is one for each of the fifteen declarations
        /// above, and each name matches the string its declaration registers.
        /// </summary>
        public object fraComposition_state { get { return GetValue(fraComposition_state_Property); } }
        public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
        public object grdComposition_GridData { get { return GetValue(grdComposition_GridData_Property); } }
        public object MMSpec1 { get { return GetValue(MMSpec1_Property); } }
        public object MMSpec1_var1 { get { return GetValue(MMSpec1_var1_Property); } }
        public object MMSpec1_var2 { get { return GetValue(MMSpec1_var2_Property); } }
        public object MMSpec1_var3 { get { return GetValue(MMSpec1_var3_Property); } }
        public object MMSpec1_var4 { get { return GetValue(MMSpec1_var4_Property); } }
        public object MMSpec1_var5 { get { return GetValue(MMSpec1_var5_Property); } }
        public object spcSpec1 { get { return GetValue(spcSpec1_Property); } }
        public object spcSpec1_var1 { get { return GetValue(spcSpec1_var1_Property); } }
        public object spcSpec1_var2 { get { return GetValue(spcSpec1_var2_Property); } }
        public object spcSpec1_var3 { get { return GetValue(spcSpec1_var3_Property); } }
        public object spcSpec1_var4 { get { return GetValue(spcSpec1_var4_Property); } }
        public object spcSpec1_var5 { get { return GetValue(spcSpec1_var5_Property); } }
        #endregion

        #region item templates
        /// <summary>
        /// Row view model for the composition grid. It is named in grdComposition_GridData's
        /// ItemType, and one instance backs each row built from the FRAC children.
        /// </summary>
        public class grdComposition_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtValue_var1_Property =
                CxvPropertyDeclaration.Register("txtValue_var1", typeof(MMGenUtl_Input_Specif_ViewModel.grdComposition_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.FRAC.@COMP",
                });
              
            
            
            /// <summary>
            /// Points at the same path as txtValue_var1. The only difference is ExposeAs String, so
            /// the same child node is read as text here and with the default exposure there.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComponent_var1_Property =
                CxvPropertyDeclaration.Register("txtComponent_var1", typeof(MMGenUtl_Input_Specif_ViewModel.grdComposition_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@main.Input.FRAC.@COMP",
                    ExposeAs = CxvVariableTypeCode.String,
                });
              
            
            /// <summary>
            /// Row accessors follow the same get-only pattern as the page view models and return
            /// the raw GetValue result as object.
            /// </summary>
            public object txtValue_var1 { get { return GetValue(txtValue_var1_Property); } }
            public object txtComponent_var1 { get { return GetValue(txtComponent_var1_Property); } }
        }
        #endregion

    }

    /// <summary>
    /// Interaction logic for MMGenUtl_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMGenUtl.MMGenUtl_Input_Specif")]
    public partial class MMGenUtl_Input_Specif : MMTabPage
    {
        #region initialization

        /// <summary>
        /// Tab page for the specifications input, built the same way as the Proper page.
        /// </summary>
        public MMGenUtl_Input_Specif()
        {
            // As in the Proper page, the view model type is assigned before InitializeComponent so
            // it is set while the markup loads.
            ViewModelType = typeof(MMGenUtl_Input_Specif_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
