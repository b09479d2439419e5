/*
 * Checks the view model that manages the utilities folder. The constructor gives the folder the
 * five child actions and three utilities, one hidden, and registers a custom action that returns
 * the node named by its first argument. It then opens the manager on the folder, so every test
 * starts from that state. Tests set the selection with Select, run commands and read the tree and
 * Host's records.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Utility.General;
using Xunit;
using Row = BelneLia.LanroVex.MMForms.Utility.General.MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate;

namespace BelneLia.LanroVex.MMForms.Utility.Tests
{
    public class ObjManTests
    {
        private const string Folder = "Top.appModelV8.Utilities";
        private const string UtlReqd = "Top.appModelV8.Setup.Sim-Options.Input.UTL_REQD";

        private readonly Host host = new Host();
        private readonly MMGenUtl_ObjMan_ViewModel manager;

        public ObjManTests()
        {
            // The folder's Actions set decides which child commands the manager allows;
            // CommandsAreRefusedWhereTheFolderDoesNotAllowTheAction clears it.
            host.Tree.Find(Folder, true).Actions.UnionWith(new[] { "InsertChild", "DeleteChild", "RenameChild", "HideChild", "RevealChild" });
            AddUtility("LP", "STEAM", "Input complete", "Low pressure steam");
            AddUtility("CW", "WATER", "Input incomplete", "Cooling water");
            AddUtility("OLD", "GAS", "Input complete", "Retired");
            // OLD is hidden after it is created, so the grid, Ids and the row indexes cover only
            // LP (0) and CW (1).
            host.Tree.Find(Folder + ".OLD").Hidden = true;
            host.Tree.AddCustomAction("Top.appModelV8.Custom Actions", "HappNode", args => host.Tree.Find((string)args[0]));
            manager = host.Open<MMGenUtl_ObjMan_ViewModel>(Folder);
        }

        private void AddUtility(string id, string type, string status, string description)
        {
            host.Tree.Set(Folder + "." + id + ".Input.UTILITY_TYPE", type);
            host.Tree.Set(Folder + "." + id + ".Input.DESCRIPTION", description);
            // The status goes into the node's "status" attribute, not into a child value.
            host.Tree.Set(Folder + "." + id, status, "status");
        }

        /// <summary>
        /// Rows rebuilds the list on each access, so it shows the grid as it stands after a
        /// command.
        /// </summary>
        private List<Row> Rows => ((IEnumerable<object>)manager.grdChild_GridData).Cast<Row>().ToList();

        /// <summary>
        /// Ids reads the tree directly, giving the visible children in tree order.
        /// </summary>
        private List<string> Ids => host.Tree.Find(Folder).Children.Where(child => !child.Hidden).Select(child => child.Name).ToList();

        private static object Cell(object data) => ((CxvVariablePropertyData)data).Value;

        /// <summary>
        /// Select sets both the index list and the count, so both always agree; Select() with no
        /// arguments gives an empty selection.
        /// </summary>
        private void Select(params int[] rows)
        {
            manager.SelectedRowIndexes = new ObservableCollection<int>(rows);
            manager.AllSelectedRecordsCount = rows.Length;
        }

        [Fact]
        public void GridShowsOneRowPerVisibleUtility()
        {
            var rows = Rows.Select(row => new[] { Cell(row.txtName_var1), Cell(row.MMComboBox1_var1), Cell(row.cboStatus_Status), Cell(row.txtDescription_var1) });

            Assert.Equal(new[]
            {
                new object[] { "LP", "STEAM", "Input complete", "Low pressure steam" },
                new object[] { "CW", "WATER", "Input incomplete", "Cooling water" },
            }, rows);
        }

        [Fact]
        public void UtilitiesRequiredCheckBoxReadsAndWritesYesOrNo()
        {
            var check = (CxvBooleanPropertyData)manager.chkUtlReqd_var1;
            // UTL_REQD is unset at first and reads as false.
            Assert.False(check.Value);

            check.Value = true;
            Assert.Equal("YES", host.Tree.BatchGet(UtlReqd, null));
            host.Tree.Set(UtlReqd, "NO");
            Assert.False(check.Value);
            host.Tree.Set(UtlReqd, "YES");
            Assert.True(check.Value);
        }

        [Fact]
        public void EditDoubleClickAndScriptSelectionOpenTheSelectedUtility()
        {
            // Row 1 is CW, so Edit sends CW; the script then selects row 0, so the double-click
            // sends LP. Visited keeps the order.
            Select(1);
            manager.cmdEdit_Command.Execute(null);
            manager.SetSelectedRowFromScript(0);
            manager.grid_RowDoubleClickCommand.Execute(null);

            Assert.Equal(new[] { Folder + ".CW", Folder + ".LP" }, host.Visited);
        }

        [Fact]
        public void EditAndExportDoNothingUnlessExactlyOneRowIsSelected()
        {
            var exported = new List<string>();
            host.Tree.Exported += (file, text) => exported.Add(text);
            Select(0, 1);

            manager.cmdEdit_Command.Execute(null);
            manager.cmdExport_Command.Execute(null);

            Assert.Empty(host.Visited);
            Assert.Empty(exported);
        }

        [Fact]
        public void DeleteAndDoubleClickBeforeAnySelectionDoNothing()
        {
            // No selection has been made yet.
            manager.cmdDelete_Command.Execute(null);
            manager.grid_RowDoubleClickCommand.Execute(null);

            // The hidden OLD is counted here, since this reads all children and not just the
            // visible ones.
            Assert.Equal(new[] { "LP", "CW", "OLD" }, host.Tree.Find(Folder).Children.Select(child => child.Name));
            Assert.Empty(host.Visited);
        }

        [Fact]
        public void DeleteRemovesTheSelectedUtilities()
        {
            var changed = new List<string>();
            manager.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            Select(0, 1);
            // Clearing after Select keeps only the notifications raised by the delete.
            changed.Clear();
            manager.cmdDelete_Command.Execute(null);

            Assert.NotEmpty(changed);
            Assert.Empty(Rows);
            // The hidden OLD survives because only the selected rows 0 and 1 are deleted.
            Assert.Equal(new[] { "OLD" }, host.Tree.Find(Folder).Children.Select(child => child.Name));
        }

        [Fact]
        public void HideLeavesTheGridAndRevealBringsBackWhatTheUserPicks()
        {
            var changed = new List<string>();
            manager.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            Select(0);
            changed.Clear();
            manager.cmdHide_Command.Execute(null);
            Assert.NotEmpty(changed);
            Assert.Equal(new[] { "CW" }, Ids);

            // The reveal dialog is answered with LP.
            host.Answer = new[] { "LP" };
            manager.cmdReveal_Command.Execute(null);

            // After hiding LP, the hidden children are LP and OLD in tree order, and the dialog
            // offers exactly those.
            Assert.Equal(new[] { "LP", "OLD" }, (string[])host.Offered.Single());
            Assert.Equal(new[] { "LP", "CW" }, Ids);
        }

        [Fact]
        public void RenameRenamesTheSelectedUtilityToTheNameTheUserGives()
        {
            Select(1);
            // The dialog gets "CW" as its input, and the answer replaces it; the data under CW is
            // expected to move to CW2.
            host.Answer = "CW2";
            manager.cmdRename_Command.Execute(null);

            Assert.Equal(GetCustomUserInputEventArgs.CustomAction.RenameChild, host.Dialogs.Single().CustomUserAction);
            Assert.Equal(new[] { "LP", "CW2" }, Ids);
            Assert.Equal("WATER", host.Tree.BatchGet(Folder + ".CW2.Input.UTILITY_TYPE", null));
        }

        [Fact]
        public void RenameWithNoneOrManySelectedExplainsAndRenamesNothing()
        {
            host.Answer = "X";
            // No dialog is expected for an empty or a double selection, only one explaining
            // message each, even though an answer is ready.
            Select();
            manager.cmdRename_Command.Execute(null);
            Select(0, 1);
            manager.cmdRename_Command.Execute(null);

            Assert.Equal(new[] { WpfFormsResources.MMGenUtl_ObjMan_Display1, WpfFormsResources.MMGenUtl_ObjMan_Display2 }, host.Messages);
            Assert.All(host.Messages, message => Assert.False(string.IsNullOrEmpty(message)));
            Assert.Empty(host.Dialogs);
            Assert.Equal(new[] { "LP", "CW" }, Ids);
        }

        [Fact]
        public void RenameToATakenOrEmptyNameShowsTheErrorAndKeepsTheName()
        {
            Select(0);
            // "CW" is already taken and "" is empty, so each of these renames is expected to show
            // one error. Renaming LP to "LP" adds no message, so two messages in all.
            host.Answer = "CW";
            manager.cmdRename_Command.Execute(null);
            host.Answer = "";
            manager.cmdRename_Command.Execute(null);
            host.Answer = "LP";
            manager.cmdRename_Command.Execute(null);

            Assert.Equal(2, host.Messages.Count);
            Assert.Contains("CW", host.Messages[0]);
            Assert.Equal(new[] { "LP", "CW" }, Ids);
        }

        [Fact]
        public void ExportHandsTheSelectedUtilityToTheHost()
        {
            // The export is expected to hand an empty file name and a text that starts with the
            // utility's id.
            var exported = new List<(string File, string Text)>();
            host.Tree.Exported += (file, text) => exported.Add((file, text));
            Select(1);

            manager.cmdExport_Command.Execute(null);

            var (file, text) = Assert.Single(exported);
            Assert.Equal("", file);
            Assert.StartsWith("CW", text);
            Assert.Contains("UTILITY_TYPE = WATER", text);
        }

        [Fact]
        public void CommandsFollowTheSelectionAndWhatTheFolderAllows()
        {
            // With one row selected and every action allowed, all eight commands can execute.
            Select(0);
            Assert.True(manager.cmdEdit_Command.CanExecute(null));
            Assert.True(manager.cmdExport_Command.CanExecute(null));
            Assert.True(manager.cmdRename_Command.CanExecute(null));
            Assert.True(manager.cmdHide_Command.CanExecute(null));
            Assert.True(manager.cmdCopy_Command.CanExecute(null));
            Assert.True(manager.cmdAdd_Command.CanExecute(null));
            Assert.True(manager.cmdDelete_Command.CanExecute(null));
            Assert.True(manager.cmdReveal_Command.CanExecute(null));

            // With two rows selected, Edit, Export and Rename refuse, while Hide and Copy still
            // work.
            Select(0, 1);
            Assert.False(manager.cmdEdit_Command.CanExecute(null));
            Assert.False(manager.cmdExport_Command.CanExecute(null));
            Assert.False(manager.cmdRename_Command.CanExecute(null));
            Assert.True(manager.cmdHide_Command.CanExecute(null));
            Assert.True(manager.cmdCopy_Command.CanExecute(null));

            Select();
            Assert.False(manager.cmdHide_Command.CanExecute(null));
            Assert.False(manager.cmdCopy_Command.CanExecute(null));
        }

        [Fact]
        public void CommandsAreRefusedWhereTheFolderDoesNotAllowTheAction()
        {
            // Once the folder allows no actions, every child command refuses except Copy.
            host.Tree.Find(Folder).Actions.Clear();
            Select(0);

            Assert.False(manager.cmdAddCanExecute.Value);
            Assert.False(manager.cmdDeleteCanExecute.Value);
            Assert.False(manager.cmdRenameCanExecute.Value);
            Assert.False(manager.cmdHideCanExecute.Value);
            Assert.False(manager.cmdRevealCanExecute.Value);
            Assert.True(manager.cmdCopyCanExecute.Value);
        }

        [Fact]
        public void RevealIsOfferedOnlyWhileAUtilityIsHidden()
        {
            // With OLD visible again, nothing is hidden, so Reveal has nothing to offer.
            host.Tree.Find(Folder + ".OLD").Hidden = false;

            Assert.False(manager.cmdReveal_Command.CanExecute(null));
        }
    }
}
