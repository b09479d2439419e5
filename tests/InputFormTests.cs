/*
 * Checks the utility input pages against a tree rooted at one utility node, Utility. Each test
 * writes raw values with Set, opens a page through Host.Open, then casts the page's view-data
 * members to the ViewData types and reads them, or reads the tree through Stored. The ViewData
 * getters read the tree on each access. So values set after Open show up without another
 * UpdateData, and several tests rely on that.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Utility.General;
using Xunit;

namespace BelneLia.LanroVex.MMForms.Utility.Tests
{
    public class InputFormTests
    {
        private const string Utility = "Top.appModelV8.Utilities.LP";

        private readonly Host host = new Host();

        /// <summary>
        /// Set and Stored prefix Utility, so "CC Nodes.COMP" names "Top.appModelV8.Utilities.LP.CC
        /// Nodes.COMP".
        /// </summary>
        private void Set(string path, object value) => host.Tree.Set(Utility + "." + path, value);

        private object Stored(string path) => host.Tree.BatchGet(Utility + "." + path, null);

        private static CxvVariablePropertyData Variable(object data) => (CxvVariablePropertyData)data;

        private static CxvMultiMapPropertyData MultiMap(object data) => (CxvMultiMapPropertyData)data;

        private static void Choose(object multiMap, string display)
        {
            MultiMap(multiMap).SelectedOption = MultiMap(multiMap).Options.Single(option => option.Display == display);
        }

        /// <summary>
        /// Grids are read as sequences of MMViewModel rows; Cast throws if a row is not of type T,
        /// which fails the test.
        /// </summary>
        private static IEnumerable<T> Rows<T>(object grid) => ((IEnumerable<MMViewModel>)grid).Cast<T>();

        [Fact]
        public void InputTabIsCompleteWithAllFiveFlagsAndAccessibleWithFlash()
        {
            // Only four flags are set first: FLSHCHK5 is still missing for IsComplete and FLASH
            // for IsAccessible, so both start false.
            foreach (string flag in new[] { "COMP", "FLSHCHK1", "FLSHCHK2", "FLSHCHK4" })
                Set("CC Nodes." + flag, "1");
            var input = host.Open<MMGenUtl_Input_ViewModel>(Utility);
            var tab1 = (CxvTabItemPropertyData)input.tab1_var;
            Assert.False(tab1.IsComplete);
            Assert.False(tab1.IsAccessible);

            Set("CC Nodes.FLSHCHK5", "1");
            Set("CC Nodes.FLASH", "1");

            // Neither Open nor UpdateData runs again here; tab1 reads the flags at the time of the
            // assert.
            Assert.True(tab1.IsComplete);
            Assert.True(tab1.IsAccessible);
        }

        [Fact]
        public void TabStatesTakeZeroAsUnsetAndNeedAPathToBeCompleteOrEntered()
        {
            foreach (string flag in new[] { "FLSHCHK3", "PRICE", "SPEC", "TYPE" })
                Set("CC Nodes." + flag, "1");
            // UTLREDSPC holds "0" while the other flags hold "1", and tab0 is expected to be
            // incomplete, so "0" counts as unset. In AllSet, a state with no paths gives false for
            // IsComplete and IsEntered but true for IsAccessible.
            Set("CC Nodes.UTLREDSPC", "0");
            Set("CC Nodes.ENTEOP", "1");
            var input = host.Open<MMGenUtl_Input_ViewModel>(Utility);
            var tab0 = (CxvTabItemPropertyData)input.tab0_var;
            var tab5 = (CxvTabItemPropertyData)input.tab5_var;

            Assert.False(tab0.IsComplete);
            Assert.True(tab0.IsAccessible);
            Assert.False(tab0.IsEntered);
            Assert.False(tab5.IsComplete);
            Assert.True(tab5.IsEntered);
        }

        [Fact]
        public void MainTabStoresTheUtilityTypeAndSelectsItFromTheStoredValue()
        {
            var main = host.Open<MMGenUtl_Input_Main_ViewModel>(Utility);

            // Choose picks the option by its display text, and Single throws if no option or
            // several have it. The stored value, "REFRIGERATIO", differs from the display.
            Choose(main.MMComboBox1_MultiMap, "Refrigeration");
            Assert.Equal("REFRIGERATIO", Stored("Input.UTILITY_TYPE"));

            // SelectedOption is the first option whose every value matches the stored string, so
            // writing UTILITY_TYPE alone moves the selection.
            Set("Input.UTILITY_TYPE", "STEAM");
            Assert.Equal("Steam", MultiMap(main.MMComboBox1_MultiMap).SelectedOption.Display);
            Set("Input.UTILITY_TYPE", "REFRIGERATIO");
            Assert.Equal("Refrigeration", MultiMap(main.MMComboBox1_MultiMap).SelectedOption.Display);
        }

        [Fact]
        public void MainTabEnablesEachPriceBoxAndFrameByItsOwnNode()
        {
            // Only ENERPRIC and DUTY are set. The test expects text box 2, frame 2 and combo 2
            // enabled and text boxes 1 and 5 and frame 3 not, each box and frame following its own
            // node.
            Set("CC Nodes.ENERPRIC", "1");
            Set("CC Nodes.DUTY", "1");
            var main = host.Open<MMGenUtl_Input_Main_ViewModel>(Utility);

            Assert.True(Variable(main.MMLBUText2_var1).IsEnabled);
            Assert.False(Variable(main.MMLBUText1_var1).IsEnabled);
            Assert.False(Variable(main.MMLBUText5_var1).IsEnabled);
            Assert.True(((CxvPropertyData)main.MMFrame2_state).IsEnabled);
            Assert.False(((CxvPropertyData)main.MMFrame3_state).IsEnabled);
            Assert.True(MultiMap(main.MMComboBox2_MultiMap).IsEnabled);
        }

        [Fact]
        public void GeneralFieldsAreVisibleOnlyWhileGenvisibHoldsOne()
        {
            // A page built without Host has no provider or "main", and genVisible is expected true
            // then.
            var main = new MMGenUtl_Input_Main_ViewModel();
            Assert.True(((CxvLogicalPropertyData)main.genVisible).Value);

            main = host.Open<MMGenUtl_Input_Main_ViewModel>(Utility);
            // Once opened on the tree, GENVISIB is unset and gives false; "2" still gives false,
            // and only "1" gives true.
            Assert.False(((CxvLogicalPropertyData)main.genVisible).Value);
            Set("CC Nodes.GENVISIB", "2");
            Assert.False(((CxvLogicalPropertyData)main.genVisible).Value);
            Set("CC Nodes.GENVISIB", "1");
            Assert.True(((CxvLogicalPropertyData)main.genVisible).Value);
        }

        [Fact]
        public void SpecificationsPickTwoOfFiveAndListTheComposition()
        {
            // Selected puts options whose data path holds a value ahead of the others, keeps Count
            // of them, then restores option order. With these three values set, each spec is
            // expected to give two options in option order.
            Set("Input.TIN", 20.0);
            Set("Input.VFRAC", 0.0);
            Set("Input.DEGSUB_OUT", 5.0);
            // The two fraction nodes become two grid rows in the order they were added. The
            // component column gives the node id and the value column gives the stored fraction.
            Set("Input.FRAC.WATER", 0.9);
            Set("Input.FRAC.CO2", 0.1);
            var specif = host.Open<MMGenUtl_Input_Specif_ViewModel>(Utility);

            Assert.Equal(new[] { "Temperature", "Vapor fraction" }, ((CxvSpecPropertyData)specif.spcSpec1).Selected.Select(option => option.Display));
            Assert.Equal(new[] { "Temperature", "Degrees of subcooling" }, ((CxvSpecPropertyData)specif.MMSpec1).Selected.Select(option => option.Display));
            var rows = Rows<MMGenUtl_Input_Specif_ViewModel.grdComposition_GridData_ItemTemplate>(specif.grdComposition_GridData);
            Assert.Equal(new object[] { "WATER", 0.9, "CO2", 0.1 }, rows.SelectMany(row => new[] { Variable(row.txtComponent_var1).Value, Variable(row.txtValue_var1).Value }));
        }

        [Fact]
        public void SpecificationBasisIsShownInProperCaseAndStoredUnchanged()
        {
            // Text applies the declared case. "MOLE" is lowered and title-cased to "Mole", while
            // Value keeps "MOLE".
            Set("Input.BASIS", "MOLE");
            var basis = Variable(host.Open<MMGenUtl_Input_Specif_ViewModel>(Utility).MMComboBox1_var1);

            Assert.Equal("Mole", basis.Text);
            Assert.Equal("MOLE", basis.Value);
        }

        [Fact]
        public void PropertiesTabReadsAndWritesItsSixInputs()
        {
            Set("Input.OPSETNAME", "NRTL");
            var properties = host.Open<MMGenUtl_Input_Proper_ViewModel>(Utility);
            Assert.Equal("NRTL", Variable(properties.cboPropMethod_var1).Value);

            // Each key is the input name that its view data is expected to write, so the check
            // below can find each value.
            var inputs = new Dictionary<string, object>
            {
                ["OPSETNAME"] = properties.cboPropMethod_var1,
                ["HENRY_COMPS"] = properties.cboHenryComps_var1,
                ["CHEMISTRY"] = properties.cboChemId_var1,
                ["TRUE_COMPS"] = properties.cboSimApp_var1,
                ["FREE_WATER"] = properties.cboFreeWatProp_var1,
                ["SOLU_WATER"] = properties.cboWaterSol_var1,
            };
            // The "-SET" suffix keeps each stored value distinct, so two inputs writing each
            // other's paths would fail the check.
            foreach (var input in inputs)
                Variable(input.Value).Value = input.Key + "-SET";

            Assert.All(inputs.Keys, name => Assert.Equal(name + "-SET", Stored("Input." + name)));
        }

        [Fact]
        public void FlashOptionsWriteThePhaseTripleAndTheConvergenceInputs()
        {
            Set("Input.PHASE", "L");
            var flash = host.Open<MMGenUtl_Input_FlashO_ViewModel>(Utility);

            // The option writes the triple NPHASE "2", PHASE null and BLKOPFREWAT "YES"; the null
            // replaces the "L" set before Open.
            Choose(flash.cboPhase_MultiMap, "Vapor-Liquid-FreeWater");
            Variable(flash.spnMaxit_display).Value = 50;
            // TOL goes straight into the tree, and lbtuTol_display is expected to read it back on
            // access.
            Set("Input.TOL", 0.0001);

            Assert.Equal(new object[] { "2", null, "YES" }, new[] { Stored("Input.NPHASE"), Stored("Input.PHASE"), Stored("Input.BLKOPFREWAT") });
            Assert.Equal(50, Stored("Input.MAXIT"));
            Assert.Equal(0.0001, Variable(flash.lbtuTol_display).Value);
        }

        [Fact]
        public void EachStoredPhaseTripleSelectsExactlyItsOption()
        {
            var phases = MultiMap(host.Open<MMGenUtl_Input_FlashO_ViewModel>(Utility).cboPhase_MultiMap);

            // Each option, once written, must read back as the same object. Because SelectedOption
            // takes the first match, an earlier option that also matched a later option's stored
            // values would fail Assert.Same.
            foreach (CxvMultiMapOption option in phases.Options)
            {
                phases.SelectedOption = option;
                Assert.Same(option, phases.SelectedOption);
            }
            // An NPHASE of "4" matches no option, so FirstOrDefault gives null.
            Set("Input.NPHASE", "4");
            Assert.Null(phases.SelectedOption);
        }

        [Fact]
        public void DiagnosticsSeedTheSlidersOnTheFirstUpdateOnly()
        {
            // After the first UpdateData both sliders hold "0".
            var diagnostics = host.Open<MMGenUtl_Input_Diagno_ViewModel>(Utility);
            Assert.Equal("0", diagnostics.ResolveParameter("Property_slider", null));
            Assert.Equal("0", diagnostics.ResolveParameter("Stream_slider", null));

            diagnostics.ResolveUpdateParameter("Property_slider", "3");
            // This second UpdateData runs with IsInitialUpdate false, and the user's "3" is
            // expected to survive it.
            diagnostics.UpdateData();

            Assert.Equal("3", diagnostics.ResolveParameter("Property_slider", null));
        }

        [Fact]
        public void EoOptionsWriteTheSolveMethodAndAlwaysInstantiate()
        {
            var eo = host.Open<MMGenUtl_Input_EOOpti_ViewModel>(Utility);

            Choose(eo.MMComboBox1_MultiMap, "Ignore block during EO solution");
            Choose(eo.MMComboBox6_MultiMap, "No");
            Assert.Equal(new[] { "DO-NOT-CREAT", "NO" }, new[] { Stored("Input.SOLVE_METHOD"), Stored("Input.ALWAYS_INST") });

            Choose(eo.MMComboBox1_MultiMap, "Open");
            Choose(eo.MMComboBox6_MultiMap, "Yes");
            Assert.Equal(new[] { "OPEN-PERT-IN", "YES" }, new[] { Stored("Input.SOLVE_METHOD"), Stored("Input.ALWAYS_INST") });
        }

        [Fact]
        public void CarbonTabStoresTheCheckBoxAndEnablesEachFieldByItsFlag()
        {
            Set("CC Nodes.CO2SPC4", "1");
            Set("CC Nodes.CO2SPC7", "1");
            Set("Input.EMBASIS", "MASS");
            Set("Input.EMFRAC.CO2", 0.5);
            var carbon = host.Open<MMGenUtl_Input_Carbon_ViewModel>(Utility);
            var check = (CxvBooleanPropertyData)carbon.MMCheckBox1_var1;

            // CALCCO2 is unset and matches neither TrueValue nor FalseValue, so the getter gives
            // DefaultValue, which is expected to be false.
            Assert.False(check.Value);
            check.Value = true;
            // Setting the check box writes TrueValue ("YES") or FalseValue ("NO") to the same path
            // the getter compares against.
            Assert.Equal("YES", Stored("Input.CALCCO2"));
            check.Value = false;
            Assert.Equal("NO", Stored("Input.CALCCO2"));

            // Only CO2SPC4 and CO2SPC7 are set; the test expects text box 1 and the composition
            // frame enabled and the other three fields not.
            Assert.True(Variable(carbon.MMLBUText1_var1).IsEnabled);
            Assert.False(Variable(carbon.MMLBUText2_var1).IsEnabled);
            Assert.False(Variable(carbon.MMComboBox1_var1).IsEnabled);
            Assert.False(Variable(carbon.MMComboBox2_var1).IsEnabled);
            Assert.True(((CxvPropertyData)carbon.fraComposition_state).IsEnabled);
            // "MASS" is shown as "mass", so this combo uses the lowercase display case.
            Assert.Equal("mass", Variable(carbon.MMComboBox3_var1).Text);
            var row = Assert.Single(Rows<MMGenUtl_Input_Carbon_ViewModel.grdComposition_GridData_ItemTemplate>(carbon.grdComposition_GridData));
            Assert.Equal(new object[] { "CO2", 0.5 }, new[] { Variable(row.txtComponent_var1).Value, Variable(row.txtValue_var1).Value });
        }

        [Fact]
        public void CarbonCompositionIsEmptyWithoutEmissionFractions()
        {
            // With EMFRAC set to null, the composition grid is expected to have no rows at all
            // rather than a blank one.
            Set("Input.EMFRAC", null);
            var carbon = host.Open<MMGenUtl_Input_Carbon_ViewModel>(Utility);

            Assert.Empty(Rows<MMViewModel>(carbon.grdComposition_GridData));
        }
    }
}
