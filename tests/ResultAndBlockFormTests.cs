/*
 * Tests that utility result forms and a block's utility forms show values taken from a simulated
 * data tree. Each test writes outputs or input attributes into host.Tree under a utility or block
 * path, opens a view model on that path through host, and checks the property data the form
 * exposes. The block specification tests also check the new-utility flow. A subscriber to
 * GetCustomUserInputEvent stands in for the dialog's reply, and the combo box takes the reply's
 * utility ID only after the option list changes. xUnit creates a new class instance for each test,
 * so each test starts with its own Host and tree.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Utility.BlkUtility;
using BelneLia.LanroVex.MMForms.Utility.General;
using Unity;
using Xunit;

namespace BelneLia.LanroVex.MMForms.Utility.Tests
{
    public class ResultAndBlockFormTests
    {
        private const string Utility = "Top.appModelV8.Utilities.LP";
        private const string Block = "Top.appModelV8.Blocks.E-101";
        /// <summary>
        /// The block's UTILITY_ID input node; the specification tests set both its value and its
        /// option_list attribute.
        /// </summary>
        private const string UtilityId = Block + ".Input.UTILITY_ID";

        private readonly Host host = new Host();

        /// <summary>
        /// Throws InvalidCastException if the property is not a CxvVariablePropertyData, so a
        /// control bound to the wrong kind of data fails the test.
        /// </summary>
        private static object Value(object data) => ((CxvVariablePropertyData)data).Value;

        [Fact]
        public void ResultTabsBecomeAccessibleWithTheirOutputs()
        {
            host.Tree.Set(Utility + ".Output.UTL_USAGE", 1200.0);
            host.Tree.Set(Utility + ".Output.UTL_IN_TEMP", 150.0);
            host.Tree.Set(Utility + ".Output.UTL_IN_PRES", 4.0);
            // Opened after the usage, temperature and pressure outputs exist, so tab0 is
            // accessible from the start.
            var result = host.Open<MMGenUtl_Result_ViewModel>(Utility);

            Assert.True(((CxvTabItemPropertyData)result.tab0_var).IsAccessible);
            Assert.False(((CxvTabItemPropertyData)result.tab1_var).IsAccessible);

            // Setting HCOOL_VALUE after the form is open still makes tab1 accessible, so the form
            // reacts to later changes in the tree.
            host.Tree.Set(Utility + ".Output.HCOOL_VALUE", 2100.0);
            Assert.True(((CxvTabItemPropertyData)result.tab1_var).IsAccessible);
        }

        [Fact]
        public void StateTabShowsEachInletAndOutletValueInItsRow()
        {
            var outputs = new[] { "UTL_IN_TEMP", "UTL_OUT_TEMP", "UTL_IN_PRES", "UTL_OUT_PRES", "UTL_IN_VFRAC", "UTL_OUT_VFRAC", "UTL_DEGSUP_IN", "UTL_DEGSUP_OUT", "UTL_DEGSUB_IN", "UTL_DEGSUB_OUT", "UTL_ENTH_IN", "UTL_ENTH_OUT", "HCOOL_VALUE" };
            // Each output gets its own index as its value, so row i must show i; for example
            // UTL_OUT_VFRAC (index 5) must appear in MMLBUText7_var1.
            for (int i = 0; i < outputs.Length; i++)
                host.Tree.Set(Utility + ".Output." + outputs[i], (double)i);
            var state = host.Open<MMGenUtl_Result_State_ViewModel>(Utility);

            // Listed in the same order as outputs, which is why the label numbers jump around.
            var rows = new[] { state.MMLBUText8_var1, state.MMLBUText9_var1, state.MMLBUText10_var1, state.MMLBUText11_var1, state.MMLBUText4_var1, state.MMLBUText7_var1, state.MMLBUText1_var1, state.MMLBUText2_var1, state.MMLBUText3_var1, state.MMLBUText5_var1, state.MMLBUText13_var1, state.MMLBUText12_var1, state.lbtuHCValue_var1 };
            Assert.Equal(Enumerable.Range(0, outputs.Length).Select(i => (object)(double)i), rows.Select(Value));
        }

        [Fact]
        public void SummaryHasOneRowPerBlockUsingTheUtility()
        {
            host.Tree.Set(Utility + ".Output.UTL_USAGE", 30.0);
            // Each block's outputs are keyed by its ID as a suffix. Cost, duty and CO2 rate are 2,
            // 3 and 4 times usage, so two swapped columns cannot both match; for E-102 they are
            // 40, 60 and 80.
            foreach (var (block, usage) in new[] { ("E-101", 10.0), ("E-102", 20.0) })
            {
                host.Tree.Set(Utility + ".Output.UTL_USAGE." + block, usage);
                host.Tree.Set(Utility + ".Output.BLK_TYPE." + block, "HeatX");
                host.Tree.Set(Utility + ".Output.UTL_COST." + block, usage * 2);
                host.Tree.Set(Utility + ".Output.UTL_DUTY." + block, usage * 3);
                host.Tree.Set(Utility + ".Output.BLK_CO2RATE." + block, usage * 4);
            }
            var summary = host.Open<MMGenUtl_Result_Summar_ViewModel>(Utility);

            // Columns are read in the order ID, type, usage, cost (MMTextBox5), duty (MMTextBox1),
            // CO2 rate (MMTextBox6).
            var rows = ((IEnumerable<MMViewModel>)summary.MMScrollArea1_GridData).Cast<MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate>()
                .Select(row => new[] { row.MMTextBox2_blkid, row.MMTextBox3_blktype, row.MMTextBox4_usage, row.MMTextBox5_var1, row.MMTextBox1_duty, row.MMTextBox6_var1 }.Select(Value));
            Assert.Equal(new[]
            {
                new object[] { "E-101", "HeatX", 10.0, 20.0, 30.0, 40.0 },
                new object[] { "E-102", "HeatX", 20.0, 40.0, 60.0, 80.0 },
            }, rows);
            Assert.Equal(30.0, Value(summary.MMLBUText1_var1));
        }

        [Fact]
        public void BlockUsageShowsEachResultFromItsOwnOutput()
        {
            host.Tree.Set(Block + ".Output.UTL_ID", "LP");
            host.Tree.Set(Block + ".Output.UTIL_DUTY", 1.0);
            host.Tree.Set(Block + ".Output.UTL_USAGE", 2.0);
            host.Tree.Set(Block + ".Output.UTIL_COST", 3.0);
            host.Tree.Set(Block + ".Output.UTIL_CO2RATE", 4.0);
            // A decoy: the duty label must show UTIL_DUTY (1.0), not UTL_DUTY (99.0).
            host.Tree.Set(Block + ".Output.UTL_DUTY", 99.0);
            var usage = host.Open<MMBlkUtility_Result_Usage_ViewModel>(Block);

            Assert.Equal(new object[] { "LP", 1.0, 2.0, 3.0, 4.0 }, new[] { usage.MMLBUText5_var1, usage.MMLBUText3_var1, usage.MMLBUText1_usg, usage.MMLBUText2_ucost, usage.MMLBUText4_uco2rate }.Select(Value));
        }

        private MMBlkUtility_Input_Specif_ViewModel OpenBlockSpecification()
        {
            host.Tree.Set(Block, "HeatX", "type");
            host.Tree.Set(UtilityId, new[] { "LP", "CW" }, "option_list");
            // Simulates the dialog's reply: a batch request that writes the new utility "HP" to
            // UTILITY_ID.
            var templated = new List<CxsBatchRequest> { new CxsBatchRequest { DataPath = UtilityId, Value = "HP" } };
            host.Container.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Subscribe(dialog => dialog.OtherInput = templated);
            return host.Open<MMBlkUtility_Input_Specif_ViewModel>(Block);
        }

        [Fact]
        public void NewUtilityIsAskedForAndItsValuesAppliedOnceTheOptionListChanges()
        {
            var specification = OpenBlockSpecification();
            host.Tree.Set(UtilityId, "LP");

            // Raising the request records one dialog with the NewItem action, the block type and
            // the current option list, but it does not change the combo box yet.
            specification.GetCustomUserInput(new GetCustomUserInputEventArgs());
            var dialog = Assert.Single(host.Dialogs);
            Assert.Equal(GetCustomUserInputEventArgs.CustomAction.NewItem, dialog.CustomUserAction);
            Assert.Equal("HeatX", dialog.Parameters["NodeType"]);
            Assert.Equal(new[] { "LP", "CW" }, dialog.Parameters["ExistingIDs"]);
            Assert.Equal("LP", Value(specification.MMComboBox2_var1));

            // The combo box takes the templated HP only once HP appears among the options.
            host.Tree.Set(UtilityId, new[] { "LP", "CW", "HP" }, "option_list");
            Assert.Equal("HP", Value(specification.MMComboBox2_var1));

            host.Tree.Set(UtilityId, "CW");
            // A later option list change does not reapply HP, so the CW chosen afterwards stays.
            host.Tree.Set(UtilityId, new[] { "LP", "CW", "HP", "MP" }, "option_list");
            Assert.Equal("CW", Value(specification.MMComboBox2_var1));
        }

        [Fact]
        public void NewUtilityAsksNothingWithoutAContainerAndUnloadStopsTheWatch()
        {
            var specification = OpenBlockSpecification();
            var container = specification.UnityContainer;
            // With no container, GetCustomUserInput raises no dialog.
            specification.UnityContainer = null;
            specification.GetCustomUserInput(new GetCustomUserInputEventArgs());
            Assert.Empty(host.Dialogs);

            specification.UnityContainer = container;
            specification.GetCustomUserInput(new GetCustomUserInputEventArgs());
            // After Unload the option list change is ignored. UTILITY_ID was never given a value
            // in this test, so the combo box stays null.
            specification.Unload();
            host.Tree.Set(UtilityId, new[] { "LP", "CW", "HP" }, "option_list");

            Assert.Null(Value(specification.MMComboBox2_var1));
        }
    }
}
