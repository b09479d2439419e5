/*
 * Exposes model values to a tabbed input page through data binding, plus a Carbon view model with
 * a grid of rows. Each view model declares its bindable values as static CxvPropertyDeclaration
 * fields registered against the owning type. Each field is paired with a read-only object property
 * that fetches the current value through GetValue, keyed by that field. The first view model reads
 * twenty values under "@main.CC Nodes". Six tab descriptors point back at those same properties
 * through "@" strings. The Carbon view model binds values under "@main.Input", most gated by
 * further "CC Nodes" values, and bases its grid's row index on the children of EMFRAC.
 */
using System;
using System.Windows;
using System.ComponentModel;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.Utility.General
{
  /// <summary>
  /// ----------------------------------------------------------------------
  /// View Model to support data binding for the MMGenUtl_Input page.
  /// </summary>
  public class MMGenUtl_Input_ViewModel : MMTabPageViewModel
  {
    #region Public (Static) Property ReadOnly: FLASH
    public static readonly CxvPropertyDeclaration FLASH_Property = CxvPropertyDeclaration.Register(nameof(FLASH), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLASH"
    });
    /// <summary>
    /// There is no setter, so the value reaches callers only through GetValue, keyed by the static
    /// declaration above. Every value property in this class follows the same pattern.
    /// </summary>
    public object                                 FLASH
    {
      get { return GetValue(FLASH_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: SPEC
    /// <summary>
    /// SPEC is one of the five complete paths of tab0_var, with FLSHCHK3, PRICE, TYPE and
    /// UTLREDSPC.
    /// </summary>
    public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register(nameof(SPEC), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.SPEC"
    });
    public object                                 SPEC
    {
      get { return GetValue(SPEC_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: ENTEOP
    /// <summary>
    /// Named only by tab5_var, as that tab's sole entry, in its entered group rather than its
    /// complete group.
    /// </summary>
    public static readonly CxvPropertyDeclaration ENTEOP_Property = CxvPropertyDeclaration.Register(nameof(ENTEOP), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.ENTEOP"
    });
    public object                                 ENTEOP
    {
      get { return GetValue(ENTEOP_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: ENTBLKPR
    /// <summary>
    /// Named only in tab2_var's entered group; the tab's complete and accessible groups hold BKOP
    /// and PROP.
    /// </summary>
    public static readonly CxvPropertyDeclaration ENTBLKPR_Property = CxvPropertyDeclaration.Register(nameof(ENTBLKPR), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.ENTBLKPR"
    });
    public object                                 ENTBLKPR
    {
      get { return GetValue(ENTBLKPR_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: PROP
    /// <summary>
    /// Appears only in tab2_var's accessible group. FLASH is the only other value placed in an
    /// accessible group.
    /// </summary>
    public static readonly CxvPropertyDeclaration PROP_Property = CxvPropertyDeclaration.Register(nameof(PROP), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.PROP"
    });
    public object                                 PROP
    {
      get { return GetValue(PROP_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: FLSHCHK1
    /// <summary>
    /// FLSHCHK1, FLSHCHK2 and FLSHCHK5 go only to tab1_var's complete list. FLSHCHK3 goes to
    /// tab0_var, and FLSHCHK4 goes to both tab1_var and tab3_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration FLSHCHK1_Property = CxvPropertyDeclaration.Register(nameof(FLSHCHK1), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLSHCHK1"
    });
    public object                                 FLSHCHK1
    {
      get { return GetValue(FLSHCHK1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: PRICE
    public static readonly CxvPropertyDeclaration PRICE_Property = CxvPropertyDeclaration.Register(nameof(PRICE), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.PRICE"
    });
    public object                                 PRICE
    {
      get { return GetValue(PRICE_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: FLSHCHK2
    public static readonly CxvPropertyDeclaration FLSHCHK2_Property = CxvPropertyDeclaration.Register(nameof(FLSHCHK2), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLSHCHK2"
    });
    public object                                 FLSHCHK2
    {
      get { return GetValue(FLSHCHK2_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: COMP
    public static readonly CxvPropertyDeclaration COMP_Property = CxvPropertyDeclaration.Register(nameof(COMP), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.COMP"
    });
    public object                                 COMP
    {
      get { return GetValue(COMP_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: BKOP
    public static readonly CxvPropertyDeclaration BKOP_Property = CxvPropertyDeclaration.Register(nameof(BKOP), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.BKOP"
    });
    public object                                 BKOP
    {
      get { return GetValue(BKOP_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: FLSHCHK3
    public static readonly CxvPropertyDeclaration FLSHCHK3_Property = CxvPropertyDeclaration.Register(nameof(FLSHCHK3), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLSHCHK3"
    });
    public object                                 FLSHCHK3
    {
      get { return GetValue(FLSHCHK3_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: TYPE
    /// <summary>
    /// TYPE is listed only in tab0_var's complete group.
    /// </summary>
    public static readonly CxvPropertyDeclaration TYPE_Property = CxvPropertyDeclaration.Register(nameof(TYPE), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.TYPE"
    });
    public object                                 TYPE
    {
      get { return GetValue(TYPE_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: ENTFLSO
    public static readonly CxvPropertyDeclaration ENTFLSO_Property = CxvPropertyDeclaration.Register(nameof(ENTFLSO), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.ENTFLSO"
    });
    public object                                 ENTFLSO
    {
      get { return GetValue(ENTFLSO_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: FLSHCHK4
    /// <summary>
    /// The only value named in two tabs' complete lists, tab1_var and tab3_var. Removing it from
    /// one list leaves the other still naming it.
    /// </summary>
    public static readonly CxvPropertyDeclaration FLSHCHK4_Property = CxvPropertyDeclaration.Register(nameof(FLSHCHK4), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLSHCHK4"
    });
    public object                                 FLSHCHK4
    {
      get { return GetValue(FLSHCHK4_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: FLSHCHK5
    public static readonly CxvPropertyDeclaration FLSHCHK5_Property = CxvPropertyDeclaration.Register(nameof(FLSHCHK5), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.FLSHCHK5"
    });
    public object                                 FLSHCHK5
    {
      get { return GetValue(FLSHCHK5_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: BKOPNP
    /// <summary>
    /// BKOPNP is a separate path from BKOP: BKOPNP belongs to tab3_var, BKOP to tab2_var.
    /// </summary>
    public static readonly CxvPropertyDeclaration BKOPNP_Property = CxvPropertyDeclaration.Register(nameof(BKOPNP), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.BKOPNP"
    });
    public object                                 BKOPNP
    {
      get { return GetValue(BKOPNP_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: ENTCO2
    /// <summary>
    /// Entered path of tab6_var, beside CO2SPC5 and CO2SPC6 in that tab's complete list. CO2SPC1 to
    /// CO2SPC4 and CO2SPC7 are not declared here; the Carbon view model reads them only as enabled
    /// conditions.
    /// </summary>
    public static readonly CxvPropertyDeclaration ENTCO2_Property = CxvPropertyDeclaration.Register(nameof(ENTCO2), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.ENTCO2"
    });
    public object                                 ENTCO2
    {
      get { return GetValue(ENTCO2_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: CO2SPC5
    public static readonly CxvPropertyDeclaration CO2SPC5_Property = CxvPropertyDeclaration.Register(nameof(CO2SPC5), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.CO2SPC5"
    });
    public object                                 CO2SPC5
    {
      get { return GetValue(CO2SPC5_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: CO2SPC6
    public static readonly CxvPropertyDeclaration CO2SPC6_Property = CxvPropertyDeclaration.Register(nameof(CO2SPC6), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.CO2SPC6"
    });
    public object                                 CO2SPC6
    {
      get { return GetValue(CO2SPC6_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab0_var
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { "@FLSHCHK3", "@PRICE", "@SPEC", "@TYPE", "@UTLREDSPC" },
      AccessibleDataPaths = { },
      EnteredDataPaths = { }
    });
    public object                                 tab0_var
    {
      get { return GetValue(tab0_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab1_var
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { "@COMP", "@FLSHCHK1", "@FLSHCHK2", "@FLSHCHK4", "@FLSHCHK5" },
      AccessibleDataPaths = { "@FLASH" },
      EnteredDataPaths = { }
    });
    public object                                 tab1_var
    {
      get { return GetValue(tab1_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab2_var
    /// <summary>
    /// Puts exactly one name in each of the three groups: BKOP complete, PROP accessible, ENTBLKPR
    /// entered.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { "@BKOP" },
      AccessibleDataPaths = { "@PROP" },
      EnteredDataPaths = { "@ENTBLKPR" }
    });
    public object                                 tab2_var
    {
      get { return GetValue(tab2_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab3_var
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { "@BKOPNP", "@FLSHCHK4" },
      AccessibleDataPaths = { "@FLASH" },
      EnteredDataPaths = { "@ENTFLSO" }
    });
    public object                                 tab3_var
    {
      get { return GetValue(tab3_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab5_var
    public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(nameof(tab5_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { },
      AccessibleDataPaths = { },
      EnteredDataPaths = { "@ENTEOP" }
    });
    public object                                 tab5_var
    {
      get { return GetValue(tab5_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: tab6_var
    /// <summary>
    /// Two complete names and one entered name; like tab0_var and tab5_var, it adds nothing to the
    /// accessible group.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(nameof(tab6_var), typeof(MMGenUtl_Input_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths = { "@CO2SPC5", "@CO2SPC6" },
      AccessibleDataPaths = { },
      EnteredDataPaths = { "@ENTCO2" }
    });
    public object                                 tab6_var
    {
      get { return GetValue(tab6_var_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: UTLREDSPC
    public static readonly CxvPropertyDeclaration UTLREDSPC_Property = CxvPropertyDeclaration.Register(nameof(UTLREDSPC), typeof(MMGenUtl_Input_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.CC Nodes.UTLREDSPC"
    });
    public object                                 UTLREDSPC
    {
      get { return GetValue(UTLREDSPC_Property); }
    }
    #endregion
  }

  [System.Runtime.InteropServices.ProgId("MMGenUtl.MMGenUtl_Input")]
  public partial class MMGenUtl_Input : MMTabTemplate
  {
    #region Initialization
    /// <summary>
    /// Sets ViewModelType before InitializeComponent, so the view model type is already assigned
    /// when the XAML-generated part of this partial class builds the page content.
    /// </summary>
    public MMGenUtl_Input()
    {
      ViewModelType = typeof(MMGenUtl_Input_ViewModel);
      InitializeComponent();
    }
    #endregion
  }

  #region Class MMGenUtl_Input_Carbon_ViewModel
  public class MMGenUtl_Input_Carbon_ViewModel : MMTabPageViewModel
  {
    #region Public (Static) Property ReadOnly: MMLBUText1_var1
    /// <summary>
    /// The value comes from CO2FACTOR and the enabled test from CO2SPC4. Because these are two
    /// separate paths, the field's data and its enabled state are read independently.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.CO2FACTOR",
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.CO2SPC4"
      }
    });
    public object                                                     MMLBUText1_var1
    {
      get { return GetValue(MMLBUText1_var1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: MMLBUText2_var1
    /// <summary>
    /// Control numbers do not match the CO2SPC numbers for the text fields. MMLBUText2 uses CO2SPC3
    /// and MMLBUText1 uses CO2SPC4, while the combo boxes line up: MMComboBox1 uses CO2SPC1 and
    /// MMComboBox2 uses CO2SPC2.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.EFFICIENCY",
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.CO2SPC3"
      }
    });
    public object                                                     MMLBUText2_var1
    {
      get { return GetValue(MMLBUText2_var1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: MMComboBox2_var1
    /// <summary>
    /// Exposed as CxvVariableTypeCode.SPECIFICATION, as are the other two combo boxes. The two text
    /// fields leave ExposeAs unset.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.SPECIFICATION,
      DataPath = "@main.Input.FUELSOURCE",
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.CO2SPC2"
      }
    });
    public object                                                     MMComboBox2_var1
    {
      get { return GetValue(MMComboBox2_var1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: MMComboBox1_var1
    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.SPECIFICATION,
      DataPath = "@main.Input.FACTORSOURCE",
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.CO2SPC1"
      }
    });
    public object                                                     MMComboBox1_var1
    {
      get { return GetValue(MMComboBox1_var1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: MMCheckBox1_var1
    /// <summary>
    /// TrueValue and FalseValue pair the checkbox's states with the strings "YES" and "NO" stored
    /// at CALCCO2, and DefaultValue is false. It uses CxvBooleanProperty rather than
    /// CxvVariableProperty and has no enabled condition.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMCheckBox1_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvBooleanProperty
    {
      DataPath = "@main.Input.CALCCO2",
      TrueValue = "YES",
      FalseValue = "NO",
      DefaultValue = false
    });
    public object                                                     MMCheckBox1_var1
    {
      get { return GetValue(MMCheckBox1_var1_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: fraComposition_state
    /// <summary>
    /// Has no DataPath of its own, only an IsEnabledCondition reading CO2SPC7. It supplies enabled
    /// state for the composition group box and carries no value.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraComposition_state_Property = CxvPropertyDeclaration.Register(nameof(fraComposition_state), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvGroupBoxProperty
    {
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.CO2SPC7"
      }
    });
    public object                                                     fraComposition_state
    {
      get { return GetValue(fraComposition_state_Property); }
    }
    #endregion

    #region Public (Static) Property ReadOnly: grdComposition_GridData
    public static readonly CxvPropertyDeclaration grdComposition_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdComposition_GridData), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVectorProperty
    {
      ItemType = typeof(grdComposition_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis
      {
        Name = "COMP",
        DataPath = "@main.Input.EMFRAC",
        UseChildId = true
      }
    });
    public object                                                     grdComposition_GridData
    {
      get { return GetValue(grdComposition_GridData_Property); }
    }
    #endregion

    #region MMComboBox3_var1
    /// <summary>
    /// Unlike the other two combo boxes, it has no enabled condition, and it sets DisplayedCase to
    /// LOWERCASE.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_var1), typeof(MMGenUtl_Input_Carbon_ViewModel), new CxvVariableProperty
    {
      ExposeAs = CxvVariableTypeCode.SPECIFICATION,
      DataPath = "@main.Input.EMBASIS",
      DisplayedCase = CxsDisplayedCase.LOWERCASE
    });
    public object                                                     MMComboBox3_var1
    {
      get { return GetValue(MMComboBox3_var1_Property); }
    }
    #endregion
    #region (Nested) Array Element: grdComposition_GridData
    /// <summary>
    /// Row template for grdComposition_GridData. It derives from MMViewModel rather than
    /// MMTabPageViewModel, and its two cells declare the same DataPath, differing only in ExposeAs.
    /// </summary>
    public class grdComposition_GridData_ItemTemplate : MMViewModel
    {
      #region Public (Static) Property ReadOnly: txtComponent_var1
      public static readonly CxvPropertyDeclaration txtComponent_var1_Property = CxvPropertyDeclaration.Register(nameof(txtComponent_var1), typeof(grdComposition_GridData_ItemTemplate), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.REF_TEXT,
        DataPath = "@main.Input.EMFRAC.@COMP"
      });
      public object                                                     txtComponent_var1
      {
        get { return GetValue(txtComponent_var1_Property); }
      }
      #endregion

      #region Public (Static) Property ReadOnly: txtValue_var1
      /// <summary>
      /// Same path as txtComponent_var1 but with no ExposeAs, so this cell carries the entry's
      /// value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtValue_var1_Property = CxvPropertyDeclaration.Register(nameof(txtValue_var1), typeof(grdComposition_GridData_ItemTemplate), new CxvVariableProperty
      {
        DataPath = "@main.Input.EMFRAC.@COMP"
      });
      /// <summary>
      /// Reads through its own declaration, so the two cells in a row are fetched separately even
      /// though they name the same path.
      /// </summary>
      public object                                                     txtValue_var1
      {
        get { return GetValue(txtValue_var1_Property); }
      }
      #endregion

    }
    #endregion
  }
  #endregion
}
