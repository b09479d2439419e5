// Does the host's part for the utility forms: fills a small data tree, opens the view models on its
// nodes and prints what they compute. No window is shown (WPF does not run here).
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Utility.BlkUtility;
using BelneLia.LanroVex.MMForms.Utility.General;
using Microsoft.Practices.Composite.Events;
using Unity;

// The path is dotted: CxsProvider.Find splits it on '.', so each part becomes one node. The node
// names themselves must not contain a dot.
const string Folder = "Top.appModelV8.Utilities";
const string Block = "Top.appModelV8.Blocks.E-101";
var tree = new CxsProvider { ApplicationName = "Utility forms example" };
// Find with create true builds the three folder nodes. Granting these actions lets
// CxsNode.CanInvoke answer true for child actions on the folder. RevealChild still answers false
// until some child is hidden.
tree.Find(Folder, true).Actions.UnionWith(new[] { "InsertChild", "DeleteChild", "RenameChild", "HideChild", "RevealChild" });
// Both utilities get the same inputs, flags and outputs. They differ only in id, type and
// description.
foreach (var (id, type, description) in new[] { ("LP", "STEAM", "Low pressure steam"), ("CW", "WATER", "Cooling water") })
{
    // The status is stored as an attribute, so the LP or CW node's own value stays null. Set also
    // creates that child node, and children keep insertion order, so LP comes before CW.
    tree.Set($"{Folder}.{id}", "Results available", "status");
    tree.Set($"{Folder}.{id}.Input.UTILITY_TYPE", type);
    tree.Set($"{Folder}.{id}.Input.DESCRIPTION", description);
    // The count is stored as text. A CxvLogicalTest turns both sides into invariant strings, so
    // "1" and the number 1 compare equal.
    tree.Set($"{Folder}.{id}.Input.NPHASE", "1");
    tree.Set($"{Folder}.{id}.Input.PHASE", "V");
    tree.Set($"{Folder}.{id}.Input.BLKOPFREWAT", "NO");
    // The value "1" makes a CxvLogicalTest that has no Value evaluate true. Only "", "0" and
    // "False" count as unset.
    foreach (string flag in new[] { "FLSHCHK3", "PRICE", "SPEC", "TYPE", "UTLREDSPC", "FLASH", "PROP", "ENTFLSO" })
        tree.Set($"{Folder}.{id}.CC Nodes.{flag}", "1");
    tree.Set($"{Folder}.{id}.Output.UTL_USAGE", 1250.0);
    // Output values for block E-101 are children of each output node, keyed by the block id.
    tree.Set($"{Folder}.{id}.Output.UTL_USAGE.E-101", 1250.0);
    tree.Set($"{Folder}.{id}.Output.BLK_TYPE.E-101", "HeatX");
    tree.Set($"{Folder}.{id}.Output.UTL_COST.E-101", 23.5);
    tree.Set($"{Folder}.{id}.Output.UTL_DUTY.E-101", 780.0);
    tree.Set($"{Folder}.{id}.Output.BLK_CO2RATE.E-101", 0.0);
}
// The block's own results name LP as its utility. Its figures repeat the ones filed under LP for
// E-101.
tree.Set(Block + ".Output.UTL_ID", "LP");
tree.Set(Block + ".Output.UTIL_DUTY", 780.0);
tree.Set(Block + ".Output.UTL_USAGE", 1250.0);
tree.Set(Block + ".Output.UTIL_COST", 23.5);
tree.Set(Block + ".Output.UTIL_CO2RATE", 0.0);

var container = new UnityContainer();
var events = new EventAggregator();
// View models that resolve IEventAggregator from the container get this instance. The stub
// aggregator keeps one event object per type, so these subscriptions see what the view models
// publish.
container.RegisterInstance<IEventAggregator>(events);
events.GetEvent<GoToNodeEvent>().Subscribe(path => Console.WriteLine($"  host goes to {path}"));
events.GetEvent<ShowMessageBoxEvent>().Subscribe(message => Console.WriteLine($"  message: {message.Message}"));

T Open<T>(string main) where T : MMTabPageViewModel, new()
{
    // The view model is created with new rather than through an MMTabPage, whose ViewModelType
    // setter would also create a control. The provider and container are set before the parameter
    // and the data update run.
    var viewModel = new T { ResolvedCxsProvider = tree, UnityContainer = container };
    viewModel.ResolveUpdateParameter("main", main);
    viewModel.UpdateData();
    return viewModel;
}
// The cast throws InvalidCastException for any property data other than variable data.
object Value(object data) => ((CxvVariablePropertyData)data).Value;

Console.WriteLine("Utility manager:");
var manager = Open<MMGenUtl_ObjMan_ViewModel>(Folder);
// The grid data is the list of row view models, one for each child of the basis node that is not
// hidden. Cast throws if a row has another type.
foreach (var row in ((IEnumerable<MMViewModel>)manager.grdChild_GridData).Cast<MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate>())
    Console.WriteLine($"  {Value(row.txtName_var1),-4} {Value(row.MMComboBox1_var1),-6} {Value(row.cboStatus_Status),-18} {Value(row.txtDescription_var1)}");
manager.SetSelectedRowFromScript(1);
Console.WriteLine("Edit with row 1 selected:");
manager.cmdEdit_Command.Execute(null);

string utility = Folder + ".LP";
Console.WriteLine("Input tabs of LP (complete / accessible / entered):");
var input = Open<MMGenUtl_Input_ViewModel>(utility);
foreach (var (name, data) in new[] { ("tab0", input.tab0_var), ("tab1", input.tab1_var), ("tab2", input.tab2_var), ("tab3", input.tab3_var), ("tab5", input.tab5_var), ("tab6", input.tab6_var) })
{
    var tab = (CxvTabItemPropertyData)data;
    Console.WriteLine($"  {name}: {tab.IsComplete} / {tab.IsAccessible} / {tab.IsEntered}");
}
var phases = (CxvMultiMapPropertyData)Open<MMGenUtl_Input_FlashO_ViewModel>(utility).cboPhase_MultiMap;
Console.WriteLine($"Valid phases: {phases.SelectedOption.Display}");
// Single throws unless exactly one option is shown with that text.
phases.SelectedOption = phases.Options.Single(option => option.Display == "Vapor-Liquid-FreeWater");
// The values are read straight back from the tree to show what the selection wrote. BatchGet gives
// null when the node is missing or its value is null, hence the fallback.
Console.WriteLine($"Chose {phases.SelectedOption.Display}: NPHASE={tree.BatchGet(utility + ".Input.NPHASE", null)} PHASE={tree.BatchGet(utility + ".Input.PHASE", null) ?? "(none)"} BLKOPFREWAT={tree.BatchGet(utility + ".Input.BLKOPFREWAT", null)}");

Console.WriteLine("Results summary of LP (block, type, usage, cost, duty, CO2 rate):");
var summary = Open<MMGenUtl_Result_Summar_ViewModel>(utility);
foreach (var row in ((IEnumerable<MMViewModel>)summary.MMScrollArea1_GridData).Cast<MMGenUtl_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate>())
    Console.WriteLine("  " + string.Join("  ", new[] { row.MMTextBox2_blkid, row.MMTextBox3_blktype, row.MMTextBox4_usage, row.MMTextBox5_var1, row.MMTextBox1_duty, row.MMTextBox6_var1 }.Select(Value)));
var usage = Open<MMBlkUtility_Result_Usage_ViewModel>(Block);
Console.WriteLine($"Block E-101 usage: utility {Value(usage.MMLBUText5_var1)}, duty {Value(usage.MMLBUText3_var1)}, usage {Value(usage.MMLBUText1_usg)}, cost {Value(usage.MMLBUText2_ucost)}, CO2 rate {Value(usage.MMLBUText4_uco2rate)}");
