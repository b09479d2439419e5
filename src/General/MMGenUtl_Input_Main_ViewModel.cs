#pragma warning disable 1591
namespace BelneLia.LanroVex.MMForms.Utility.General
{
	using System.Linq;
	using BelneLia.AspenCxs.CxsViewModel;
	using BelneLia.LanroVex.MMControls;


	/// <summary>
	/// ViewModel for General/Input/Main view.
	/// </summary>
	public class MMGenUtl_Input_Main_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Every getter is read-only and typed as object, so it only hands out whatever GetValue
		/// returns for its paired declaration; renaming a getter also requires renaming the string
		/// passed to Register.
		/// </summary>
		public object MMFrame3_state { get { return GetValue(MMFrame3_state_Property); } }
		public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
		/// <summary>
		/// Multi-map getters return the value for the whole option list, not the raw stored
		/// keyword; the keyword is written through the variable named inside the declaration.
		/// </summary>
		public object MMComboBox3_MultiMap { get { return GetValue(MMComboBox3_MultiMap_Property); } }
		public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
		public object MMFrame2_state { get { return GetValue(MMFrame2_state_Property); } }
		public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }
		public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
		public object lbtuHCValue_var1 { get { return GetValue(lbtuHCValue_var1_Property); } }
		public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		/// <summary>
		/// Backs the choice between giving a heating/cooling value directly and giving inlet/outlet
		/// conditions.
		/// </summary>
		public object optCalculationMethod_MultiMap { get { return GetValue(optCalculationMethod_MultiMap_Property); } }
		/// <summary>
		/// The two visibility flags come from logical declarations rather than from any input
		/// value.
		/// </summary>
		public object genVisible { get { return GetValue(genVisible_Property); } }
		public object eleVisible { get { return GetValue(eleVisible_Property); } }
		public object Price_MultiMap { get { return GetValue(Price_MultiMap_Property); } }
		public object MMHTC_var1 { get { return GetValue(MMHTC_var1_Property); } }
		public object MMConductivity_var1 { get { return GetValue(MMConductivity_var1_Property); } }
		public object MMViscosity_var1 { get { return GetValue(MMViscosity_var1_Property); } }
		public object MMDensity_var1 { get { return GetValue(MMDensity_var1_Property); } }
		/// <summary>
		/// Backs the choice between specifying a heat transfer coefficient and calculating it from
		/// density, viscosity and conductivity.
		/// </summary>
		public object optHTCEnergyAnalysis_MultiMap { get { return GetValue(optHTCEnergyAnalysis_MultiMap_Property); } }

		/// <summary>
		/// This frame has only an enable condition, on node CONSCK2, and binds no value of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMGenUtl_Input_Main_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONSCK2" } });
		/// <summary>
		/// Shares its enable node CONSCK1 with the flow-direction combo box, so the two are
		/// switched on and off together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.MIN_TAPP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONSCK1" } });
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="MMComboBox3_var1", DataPath = "@main.Input.FLOW_DIR" } }, Options = { new CxvMultiMapOption { Display = "Countercurrent", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Countercurrent", Value = "MMComboBox3_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "COUNTERCURRENT" } } }, new CxvMultiMapOption { Display = "Cocurrent", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Cocurrent", Value = "MMComboBox3_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox3_var1", Value = "COCURRENT" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONSCK1" } });
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="MMComboBox2_var1", DataPath = "@main.Input.CONST_CHECK" } }, Options = { new CxvMultiMapOption { Display = "Ignore", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Ignore", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "IGNORE" } } }, new CxvMultiMapOption { Display = "Information", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Information", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "INFORMATION" } } }, new CxvMultiMapOption { Display = "Warning", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Warning", Value = "MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "WARNING" } } }, new CxvMultiMapOption { Display = "Error", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Error", Value = "MMComboBox2_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "ERROR" } } } } });
		/// <summary>
		/// Enabled from node DUTY; the calculation-method list below also stores the keyword "DUTY"
		/// for its first option.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMGenUtl_Input_Main_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DUTY" } });
		/// <summary>
		/// The inlet and outlet temperature fields carry no enable condition of their own, so any
		/// enabling comes only from the frame around them.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOUT" });
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TIN" });
		public static readonly CxvPropertyDeclaration lbtuHCValue_var1_Property = CxvPropertyDeclaration.Register("lbtuHCValue_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COOLING_VALU" });
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="MMComboBox1_var1", DataPath = "@main.Input.UTILITY_TYPE" } }, Options = { new CxvMultiMapOption { Display = "Water", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Water", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "WATER" } } }, new CxvMultiMapOption { Display = "Steam", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Steam", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "STEAM" } } }, new CxvMultiMapOption { Display = "Oil", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Oil", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "OIL" } } }, new CxvMultiMapOption { Display = "Gas", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Gas", Value = "MMComboBox1_MultiMapOption_4", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "GAS" } } }, new CxvMultiMapOption { Display = "Coal", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Coal", Value = "MMComboBox1_MultiMapOption_5", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "COAL" } } }, new CxvMultiMapOption { Display = "Electricity", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Electricity", Value = "MMComboBox1_MultiMapOption_6", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "ELECTRICITY" } } }, new CxvMultiMapOption { Display = "Refrigeration", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Refrigeration", Value = "MMComboBox1_MultiMapOption_7", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "REFRIGERATIO" } } }, new CxvMultiMapOption { Display = "General", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_General", Value = "MMComboBox1_MultiMapOption_8", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "GENERAL" } } } } });
		/// <summary>
		/// Each of the three price fields is enabled by its own node: ENERPRIC here, ELEPRIC and
		/// GENPRIC in the next two.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ENERGY_PRICE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENERPRIC" } });
		/// <summary>
		/// ELEPRIC is also the node tested by eleVisible, so this field's enabling and that
		/// visibility flag follow the same value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ELEC_PRICE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ELEPRIC" } });
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRICE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENPRIC" } });
		public static readonly CxvPropertyDeclaration optCalculationMethod_MultiMap_Property = CxvPropertyDeclaration.Register("optCalculationMethod_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="optCalculationMethod_calopt", DataPath = "@main.Input.CALOPT" } }, Options = { new CxvMultiMapOption { Display = "Specify heating/cooling value", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_heating_cooling_value", Value = "optCalculationMethod_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "optCalculationMethod_calopt", Value = "DUTY" } } }, new CxvMultiMapOption { Display = "Specify inlet/outlet conditions", DisplayResourceKey="MMGenUtl_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_inlet_outlet_conditions", Value = "optCalculationMethod_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "optCalculationMethod_calopt", Value = "FLASH" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CALOPT" } });
		/// <summary>
		/// A logical property whose Value is true and whose single test compares node GENVISIB with
		/// the string "1"; the HTC/energy-analysis list reads the same node for its enable
		/// condition.
		/// </summary>
		public static CxvPropertyDeclaration genVisible_Property = CxvPropertyDeclaration.Register("genVisible", typeof(MMGenUtl_Input_Main_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.GENVISIB", Value = "1" } } });
		/// <summary>
		/// Built like genVisible, but tests node ELEPRIC against "1".
		/// </summary>
		public static CxvPropertyDeclaration eleVisible_Property = CxvPropertyDeclaration.Register("eleVisible", typeof(MMGenUtl_Input_Main_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.ELEPRIC", Value = "1" } } });
		public static readonly CxvPropertyDeclaration Price_MultiMap_Property = CxvPropertyDeclaration.Register("Price_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="Price_calopt", DataPath = "@main.Input.OPT_UTI_COST" } }, Options = { new CxvMultiMapOption { Display = "Purchase price:", DisplayResourceKey="MMGenUtl_Input_Main_Display1", Value = "Price_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "Price_calopt", Value = "PURCH-PRICE" } } }, new CxvMultiMapOption { Display = "Energy price:", DisplayResourceKey="MMGenUtl_Input_Main_Display2", Value = "Price_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "Price_calopt", Value = "ENERG-PRICE" } } } } });
		/// <summary>
		/// The coefficient field is enabled only through node HTCEDIT, separately from the three
		/// property fields below.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMHTC_var1_Property = CxvPropertyDeclaration.Register("MMHTC_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HTC", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.HTCEDIT" } });
		/// <summary>
		/// Conductivity, viscosity and density all use node PROEDIT, so they are enabled or
		/// disabled as one group.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMConductivity_var1_Property = CxvPropertyDeclaration.Register("MMConductivity_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CONDUCTIVITY", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PROEDIT" } });
		public static readonly CxvPropertyDeclaration MMViscosity_var1_Property = CxvPropertyDeclaration.Register("MMViscosity_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VISCOSITY", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PROEDIT" } });
		public static readonly CxvPropertyDeclaration MMDensity_var1_Property = CxvPropertyDeclaration.Register("MMDensity_var1", typeof(MMGenUtl_Input_Main_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DENSITY", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PROEDIT" } });
		public static readonly CxvPropertyDeclaration optHTCEnergyAnalysis_MultiMap_Property = CxvPropertyDeclaration.Register("optHTCEnergyAnalysis_MultiMap", typeof(MMGenUtl_Input_Main_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name="Htc_calopt", DataPath = "@main.Input.OPT_ENE_ANAL" } }, Options = { new CxvMultiMapOption { Display = "Specify", DisplayResourceKey="MMGenUtl_Input_Main_Specify", Value = "optHTCEnergyAnalysis_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "Htc_calopt", Value = "HTC-SPECIFY" } } }, new CxvMultiMapOption { Display = "Calculate from properties", DisplayResourceKey="MMGenUtl_Input_Main_CalcFromProp", Value = "optHTCEnergyAnalysis_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "Htc_calopt", Value = "PRO-SPECIFY" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENVISIB" } });
	}
}
#pragma warning restore 1591
