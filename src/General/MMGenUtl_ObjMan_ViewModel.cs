/*
 * Backs a tab page that shows the children of the "@main" data node in a grid and offers add,
 * edit, delete, rename, hide, reveal, copy, paste and export commands on them, plus a boolean
 * check box read from a setup value. Each command is built lazily on first read and linked to a
 * registered logical property; that property's Value decides whether the command can run, testing
 * AllSelectedRecordsCount, CanPaste or whether "@main" can invoke a named action.
 * SelectedRowIndexes and AllSelectedRecordsCount are set from outside the class or by
 * SetSelectedRowFromScript. GetSelectedIds turns the selected row indexes into child ids by
 * reading each grid row's name. Selection changes and a copy raise CanPasteChanged, so the paste
 * command re-reads CanPaste, which inspects the clipboard.
 */
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Utility.General
{
    /// <summary>
    /// Every command backing field stays null until its getter runs. Each can-execute declaration
    /// is static and registered once for the type, while its value is read per instance through
    /// GetValue.
    /// </summary>
    public class MMGenUtl_ObjMan_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region 00. chkUtlReqd_var1 ViewModel:

        /// <summary>
        /// chkUtlReqd_var1
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration chkUtlReqd_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "chkUtlReqd_var1",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvBooleanProperty
            {
                DataPath = "Top.appModelV8.Setup.Sim-Options.Input.UTL_REQD",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });

        /// <summary>
        /// The registration maps the stored text "YES" to true and "NO" to false at its data path,
        /// with false as the default. The getter returns the raw object from GetValue, so callers
        /// see whatever type the property system stores.
        /// </summary>
        public object chkUtlReqd_var1
        {
            get
            {
                return this.GetValue(chkUtlReqd_var1_Property);
            }
        }

        #endregion

        #region 02. Button Add Command

        /// <summary>
        /// Gets the command for 'cmdAdd'
        /// </summary>
        public ICommand cmdAdd_Command
        {
            get
            {
                // Lazy creation means the command is built on first read and the same instance is
                // returned afterwards. The third argument is the can-execute property's registered
                // name plus ".Value", for example "cmdAddCanExecute.Value", which links the
                // command to that property.
                if (this._cmdAdd_Command == null)
                {
                    this._cmdAdd_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value");
                }
                return this._cmdAdd_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdAdd command instance once the getter has created it.
        /// </summary>
        private ICommand _cmdAdd_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdAdd'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdAddCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdAddCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                DataPath = "@main",
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.CanInvoke,
                Value = "InsertChild"
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdAdd'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdAddCanExecute
        {
            // The declaration asks whether "@main" can invoke "InsertChild". The "as" cast yields
            // null if the stored value is not CxvLogicalPropertyData.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdAddCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        private void cmdAdd_CommandExecute(object parameter)
        {
            // The event aggregator is resolved from UnityContainer, so without a container the
            // command quietly does nothing.
            if (this.UnityContainer == null)
            {
                return;
            }

            // The suggested name is the "default_name" attribute of "@main". The cast gives null
            // when that value is not a string, and the dialog then starts without a suggestion.
            string defaultName = this.ExpandDataPathAndGet("@main", "default_name") as string;

            // The same args object is both the request and the reply: after Publish the code reads
            // DialogResult, InputValue and OtherInput from it, so it depends on a subscriber
            // filling them in during the Publish call.
            var args = new GetCustomUserInputEventArgs();
            args.InputValue = defaultName;
            args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.RenameChild;
            this.UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
            // Comparing with true means a false or unset result cancels the add without inserting
            // anything.
            if (args.DialogResult == true)
            {
                string newName = args.InputValue as string;
                // The final argument passes the entered name to "InsertChild" on the expanded
                // "@main" path, and the returned result carries Succeeded and Error.
                var result = this.InvokeAction(this.ExpandDataPath("@main"), "InsertChild", true, newName);
                if (!result.Succeeded)
                {
                    // A failure with an empty or null Error shows no message, so the add simply
                    // has no visible effect.
                    if (!string.IsNullOrEmpty(result.Error))
                        this.ShowMessageBox(new BelneLia.AspenCxs.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                        {
                            Message = result.Error,
                            Title = this.ResolvedCxsProvider.GetI18nApplicationName(),
                            MsgBoxButton = System.Windows.MessageBoxButton.OK,
                            MsgBoxImage = System.Windows.MessageBoxImage.Asterisk
                        });
                }
                else
                {
                    // Extra input from the dialog is applied only when it is a list of batch
                    // requests and a provider exists; any other type is ignored. The requests are
                    // sent only after the insert succeeds, so they can refer to the new child.
                    List<BelneLia.AspenCxs.CxsBatchRequest> requests = args.OtherInput as List<BelneLia.AspenCxs.CxsBatchRequest>;
                    if (requests != null && this.ResolvedCxsProvider != null)
                    {
                        this.ResolvedCxsProvider.BatchSetNoRefresh(new BelneLia.AspenCxs.CxsBatchRequestData(requests.ToArray()));
                    }

                    // The display is refreshed before navigating, so the new child should already
                    // be listed when GoToNode runs.
                    this.UpdateDisplay(null);
                    this.UpdateAll();
                    // The target path is ".!" followed by the entered name; a name of "U1" gives
                    // ".!U1", the same form the edit and double-click commands use.
                    string addedNodePath = @".!" + newName;
                    this.GoToNode(addedNodePath);
                }
            }
        }
        #endregion

        #region 03. Button Edit Command

        /// <summary>
        /// Gets the command for 'cmdEdit'
        /// </summary>
        public ICommand cmdEdit_Command
        {
            get
            {
                // Same lazy pattern as cmdAdd_Command, linked to "cmdEditCanExecute.Value".
                if (this._cmdEdit_Command == null)
                {
                    this._cmdEdit_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdEdit_CommandExecute, this, cmdEditCanExecuteProperty.Name + ".Value");
                }
                return this._cmdEdit_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdEdit command instance once created.
        /// </summary>
        private ICommand _cmdEdit_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdEdit'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdEditCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdEditCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                PropertyPath = "AllSelectedRecordsCount",
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.Equal,
                Value = 1
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdEdit'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdEditCanExecute
        {
            // The declaration enables edit only while AllSelectedRecordsCount equals 1.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdEditCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Navigates to the one selected child.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // The count is checked again here, so a call made while the count is not 1 does
            // nothing even though the command exists.
            if (this.AllSelectedRecordsCount != 1)
            {
                return;
            }
            // The break means only the first selected id is used; with id "U1" it goes to ".!U1".
            // If SelectedRowIndexes is empty while the count says 1, the loop body never runs.
            foreach (string id in GetSelectedIds())
            {
                string tgtNodeFullPath = ".!" + id;
                this.GoToNode(tgtNodeFullPath);
                break;
            }
        }
        #endregion

        #region 04. Button Delete Command

        /// <summary>
        /// Gets the command for 'cmdDelete'
        /// </summary>
        public ICommand cmdDelete_Command
        {
            // Same lazy pattern, linked to "cmdDeleteCanExecute.Value".
            get
            {
                if (this._cmdDelete_Command == null)
                {
                    this._cmdDelete_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdDelete_CommandExecute, this, cmdDeleteCanExecuteProperty.Name + ".Value");
                }
                return this._cmdDelete_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdDelete command instance once created.
        /// </summary>
        private ICommand _cmdDelete_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdDelete'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdDeleteCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdDeleteCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.And,
                Tests = 
				{
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest{
						// The And operator wraps a single test, so the result is just whether
						// "@main" can invoke "DeleteChild"; no selection count is tested.
						DataPath = "@main",
						Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.CanInvoke,
						Value = "DeleteChild"
						},
				}
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdDelete'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdDeleteCanExecute
        {
            // The "as" cast yields null if the stored value is not CxvLogicalPropertyData.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdDeleteCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Hands every selected id to DeleteChildren together with the resolved "main" path.
        /// </summary>
        private void cmdDelete_CommandExecute(object parameter)
        {
            // GetSelectedIds is a lazy iterator that reads grid rows, so it is fully drained into
            // this collection before DeleteChildren runs.
            var nodeIdsToDelete = new System.Collections.ObjectModel.Collection<string>();
            foreach (string id in GetSelectedIds())
            {
                nodeIdsToDelete.Add(id);
            }
            // The "main" parameter is resolved and then converted to a string to give the parent
            // path the base-class helpers take.
            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));

            this.DeleteChildren(cpath, nodeIdsToDelete, false);
        }
        #endregion

        #region 05. Button Rename Command

        /// <summary>
        /// Gets the command for 'cmdRename'
        /// </summary>
        public ICommand cmdRename_Command
        {
            // Same lazy pattern, linked to "cmdRenameCanExecute.Value".
            get
            {
                if (this._cmdRename_Command == null)
                {
                    this._cmdRename_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdRename_CommandExecute, this, cmdRenameCanExecuteProperty.Name + ".Value");
                }
                return this._cmdRename_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdRename command instance once created.
        /// </summary>
        private ICommand _cmdRename_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdRename'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdRenameCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdRenameCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.And,
                Tests = {
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest
                    {
                        // This test sets no Operator, unlike the other count tests; the second
                        // test requires that "@main" can invoke "RenameChild", and both must pass.
                        PropertyPath = "AllSelectedRecordsCount",
                        Value = 1
                    },
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest
                    {
                        DataPath = "@main",
                        Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.CanInvoke,
                        Value = "RenameChild"
                    },
                } });

        /// <summary>
        /// Represents the Can Execute of 'cmdRename'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdRenameCanExecute
        {
            // The "as" cast yields null if the stored value is not CxvLogicalPropertyData.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdRenameCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Renames exactly one selected child. With no selection or more than one it shows a
        /// message instead, so a direct call gets feedback rather than silently returning.
        /// </summary>
        private void cmdRename_CommandExecute(object parameter)
        {
            // The count is read once, so both checks below use the same value.
            int selectedRecordsCount = this.AllSelectedRecordsCount;
            if (selectedRecordsCount == 0)
            {
                this.ShowMessageBox(new BelneLia.AspenCxs.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                {
                    Message = BelneLia.LanroVex.Localization.WpfFormsResources.MMGenUtl_ObjMan_Display1,
                    Title = ""
                });
                return;
            }
            else if (selectedRecordsCount > 1)
            {
                this.ShowMessageBox(new BelneLia.AspenCxs.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
                {
                    Message = BelneLia.LanroVex.Localization.WpfFormsResources.MMGenUtl_ObjMan_Display2,
                    Title = ""
                });
                return;
            }

            // Resolves the parent path once for all iterations.
            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));
            // nodeId is passed by reference, so the dialog can write back into it. The loop runs
            // once for each index actually in SelectedRowIndexes, which is separate from the count
            // checked above.
            string nodeId = "";
            foreach (string id in GetSelectedIds())
            {
                nodeId = id;
                this.ShowRenameChildDialog(cpath, ref nodeId);
            }
        }
        #endregion

        #region 06. Button Hide Command

        /// <summary>
        /// Gets the command for 'cmdHide'
        /// </summary>
        public ICommand cmdHide_Command
        {
            // Same lazy pattern, linked to "cmdHideCanExecute.Value".
            get
            {
                if (this._cmdHide_Command == null)
                {
                    this._cmdHide_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdHide_CommandExecute, this, cmdHideCanExecuteProperty.Name + ".Value");
                }
                return this._cmdHide_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdHide command instance once created.
        /// </summary>
        private ICommand _cmdHide_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdHide'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdHideCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdHideCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.And,
                Tests =
				{
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest
					{
						// Hide needs at least one selected row (count greater than 0) and the
						// "HideChild" action on "@main"; both tests must pass.
						PropertyPath = "AllSelectedRecordsCount",
						Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.GreaterThan,
						Value = 0
					},
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest
					{
						DataPath = "@main",
						Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.CanInvoke,
						Value = "HideChild"
					},
				}
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdHide'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdHideCanExecute
        {
            // The "as" cast yields null if the stored value is not CxvLogicalPropertyData.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdHideCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Same shape as delete: all selected ids are gathered first, then passed with the parent
        /// path to HideNodeChildren.
        /// </summary>
        private void cmdHide_CommandExecute(object parameter)
        {
            var nodeIdsToHide = new System.Collections.ObjectModel.Collection<string>();
            foreach (string id in GetSelectedIds())
            {
                nodeIdsToHide.Add(id);
            }
            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));

            this.HideNodeChildren(cpath, nodeIdsToHide, false);
        }
        #endregion

        #region 07. Button Reveal Command

        /// <summary>
        /// Gets the command for 'cmdReveal'
        /// </summary>
        public ICommand cmdReveal_Command
        {
            // Same lazy pattern, linked to "cmdRevealCanExecute.Value".
            get
            {
                if (this._cmdReveal_Command == null)
                {
                    this._cmdReveal_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdReveal_CommandExecute, this, cmdRevealCanExecuteProperty.Name + ".Value");
                }
                return this._cmdReveal_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdReveal command instance once created.
        /// </summary>
        private ICommand _cmdReveal_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdReveal'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdRevealCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdRevealCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                DataPath = "@main",
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.CanInvoke,
                Value = "RevealChild"
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdReveal'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdRevealCanExecute
        {
            // Reveal depends only on "@main" being able to invoke "RevealChild", so it needs no
            // selection.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdRevealCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Opens the reveal dialog for the parent path and uses no selected ids.
        /// </summary>
        private void cmdReveal_CommandExecute(object parameter)
        {
            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));
            this.ShowRevealNodeDialog(cpath);
        }
        #endregion

        #region 08. Button Copy Command

        /// <summary>
        /// Gets the command for 'cmdCopy'
        /// </summary>
        public ICommand cmdCopy_Command
        {
            // Same lazy pattern, linked to "cmdCopyCanExecute.Value".
            get
            {
                if (this._cmdCopy_Command == null)
                {
                    this._cmdCopy_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdCopy_CommandExecute, this, cmdCopyCanExecuteProperty.Name + ".Value");
                }
                return this._cmdCopy_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdCopy command instance once created.
        /// </summary>
        private ICommand _cmdCopy_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdCopy'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdCopyCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdCopyCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.And,
                Tests =
				{
                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest
					{
						// Copy needs at least one selected row and, unlike the other commands,
						// checks no action on "@main".
						PropertyPath = "AllSelectedRecordsCount",
						Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.GreaterThan,
						Value = 0
					},
				}
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdCopy'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdCopyCanExecute
        {
            // The "as" cast yields null if the stored value is not CxvLogicalPropertyData.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdCopyCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Copies every selected child and then signals that paste availability may have changed.
        /// </summary>
        private void cmdCopy_CommandExecute(object parameter)
        {
            // This guard covers a call made with nothing selected and shows a message, since the
            // can-execute property would normally disable the command.
            if (this.AllSelectedRecordsCount < 1)
            {
                this.ShowMessageBox(new BelneLia.AspenCxs.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
                {
                    Message = BelneLia.LanroVex.Localization.WpfFormsResources.MMGenUtl_ObjMan_Display3,
                    Title = BelneLia.LanroVex.Localization.WpfFormsResources.MMGenUtl_ObjMan_Display4,
                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    MsgBoxImage = System.Windows.MessageBoxImage.Asterisk
                });
                return;
            }
            var nodeIdsToCopy = new System.Collections.ObjectModel.Collection<string>();
            foreach (string id in GetSelectedIds())
            {
                nodeIdsToCopy.Add(id);
            }

            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));
            // CanPaste is computed from the clipboard each time it is read, so the change is
            // raised right after copying so that listeners and the paste command read it again.
            this.CopyChildren(cpath, nodeIdsToCopy);
            this.OnCanPasteChanged();
        }
        #endregion

        #region 09. Button Paste Command

        /// <summary>
        /// Gets the command for 'cmdPaste'
        /// </summary>
        public ICommand cmdPaste_Command
        {
            // Same lazy pattern, but linked to the property named "cmdPaste_CommandCanExecute",
            // plus ".Value".
            get
            {
                if (this._cmdPaste_Command == null)
                {
                    this._cmdPaste_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdPaste_CommandExecute, this, MMGenUtl_ObjMan_ViewModel.cmdPaste_CommandCanExecuteProperty.Name + ".Value");
                }
                return this._cmdPaste_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdPaste command instance once created.
        /// </summary>
        private ICommand _cmdPaste_Command;

        public bool CanPaste
        {
            get
            {
                // The paste target type is checked only when the clipboard carries a "LanroVex
                // Selection" entry; without it paste is never offered.
                if (!BelneLia.WpfControls.Engineering.ClipboardWrapper.ContainsData("LanroVex Selection"))
                {
                    return false;
                }
                else
                {
                    if (BelneLia.WpfControls.Engineering.ClipboardWrapper.ContainsData("LanroVex Selection Type"))
                    {
                        System.Windows.IDataObject pDataObject = BelneLia.WpfControls.Engineering.ClipboardWrapper.GetDataObject();
                        if (pDataObject != null)
                        {
                            // Passing false asks for the data without automatic format conversion,
                            // and the "as" cast gives null for anything that is not a
                            // MemoryStream.
                            MemoryStream pDataMemoryStream = pDataObject.GetData("LanroVex Selection Type", false) as MemoryStream;
                            if (pDataMemoryStream != null)
                            {
                                // Reads the remaining stream as text, which becomes the type name
                                // in the query.
                                string selectedProperty = (new StreamReader(pDataMemoryStream)).ReadToEnd();
                                string cpath = this.ExpandDataPath("@main");
                                // Convert back to Cxs value
                                try
                                {
                                    // Exceptions from the query or from the conversion are caught
                                    // below, which leads to the final return true.
                                    object isPastable = this.ResolvedCxsProvider.BatchGet(cpath, "action_status", "CanPaste:" + selectedProperty);
                                    BelneLia.AspenCxs.CxsActionStatusDetails actionStatus = BelneLia.AspenCxs.CxsConverter.ValueToActionStatusDetails(isPastable);
                                    return actionStatus.CanInvoke;
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Raised together with a CanPaste property change; the view model itself never reads it.
        /// </summary>
        public event EventHandler CanPasteChanged;

        /// <summary>
        /// Raises the <see cref="E:CanPasteChanged"/> event.
        /// </summary>
        private void OnCanPasteChanged()
        {
            // The event goes out first, then PropertyChanged for "CanPaste", which is the path the
            // paste can-execute property compares with true.
            if (this.CanPasteChanged != null)
                this.CanPasteChanged(this, System.EventArgs.Empty);
            this.OnPropertyChanged("CanPaste");
        }

        /// <summary>
        /// Represents the Can Execute of 'cmdPaste'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdPaste_CommandCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdPaste_CommandCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.Equal,
                PropertyPath = "CanPaste",
                Value = true
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdPaste'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdPaste_CommandCanExecute
        {
            // The declaration enables paste only while CanPaste equals true.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdPaste_CommandCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Pastes into the parent path after checking CanPaste again.
        /// </summary>
        private void cmdPaste_CommandExecute(object parameter)
        {
            // The clipboard may have changed since CanPaste was last read, so it is checked again.
            // On false the change is raised so that the command's enabled state catches up.
            if (!CanPaste)
            {
                OnCanPasteChanged();
                return;
            }

            string cpath = BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveParameter("main", null));
            this.DoPaste(cpath);
        }
        #endregion

        #region 10. Button Export Command

        /// <summary>
        /// Gets the command for 'cmdExport'
        /// </summary>
        public ICommand cmdExport_Command
        {
            // Same lazy pattern, linked to "cmdExportCanExecute.Value".
            get
            {
                if (this._cmdExport_Command == null)
                {
                    this._cmdExport_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.cmdExport_CommandExecute, this, cmdExportCanExecuteProperty.Name + ".Value");
                }
                return this._cmdExport_Command;
            }
        }
        /// <summary>
        /// Holds the single cmdExport command instance once created.
        /// </summary>
        private ICommand _cmdExport_Command;

        /// <summary>
        /// Represents the Can Execute of 'cmdExport'
        /// </summary>
        public static BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cmdExportCanExecuteProperty = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "cmdExportCanExecute",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvLogicalProperty
            {
                PropertyPath = "AllSelectedRecordsCount",
                Operator = BelneLia.AspenCxs.CxsViewModel.CxvLogicalOperator.Equal,
                Value = 1
            });

        /// <summary>
        /// Represents the Can Execute of 'cmdExport'
        /// </summary>
        public BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData cmdExportCanExecute
        {
            // The declaration enables export only while AllSelectedRecordsCount equals 1.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.cmdExportCanExecuteProperty) as BelneLia.AspenCxs.CxsViewModel.ViewData.CxvLogicalPropertyData;
            }
        }

        /// <summary>
        /// Exports the selected child by asking the custom actions node for its IHNode and calling
        /// Export on it.
        /// </summary>
        private void cmdExport_CommandExecute(object parameter)
        {
            // Repeats the single-selection rule so a direct call with another count does nothing.
            if (this.AllSelectedRecordsCount != 1)
            {
                return;
            }
            foreach (string id in GetSelectedIds())
            {
                // The path is built relative to "@main" and then expanded; id "U1" gives
                // "@main.U1" before expansion.
                string fullpath = @"@main." + id;
                string mynodepath = this.ExpandDataPath(fullpath);
                BelneLia.AspenCxs.CxsViewModel.CxvActionResult result = this.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, mynodepath);
                // A failed action, or a result that is not an IHNode, ends the command with no
                // message.
                if (result.Succeeded)
                {
                    BelneLia.LanroVex.Happ.IHNode theHappNode = result.Result as BelneLia.LanroVex.Happ.IHNode;
                    if (theHappNode != null)
                    {
                        theHappNode.Export("");
                    }
                }
            }
        }
        #endregion
        #region 11. Double click on grid row

        /// <summary>
        /// Gets the command for 'grid_RowDoubleClickCommand'
        /// </summary>
        public ICommand grid_RowDoubleClickCommand
        {
            get
            {
                if (this._grid_RowDoubleClickCommand == null)
                {
                    // Built without a can-execute property path, unlike the button commands.
                    this._grid_RowDoubleClickCommand = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(this.grid_RowDoubleClickCommandExecute);
                }
                return this._grid_RowDoubleClickCommand;
            }
        }
        /// <summary>
        /// Holds the single double-click command instance once created.
        /// </summary>
        private ICommand _grid_RowDoubleClickCommand;

        /// <summary>
        /// Navigates to the first selected child, the same way edit does. It does not check the
        /// count, and does nothing when no row index is present.
        /// </summary>
        private void grid_RowDoubleClickCommandExecute(object parameter)
        {
            var idEnumerator = GetSelectedIds().GetEnumerator();
            if (idEnumerator.MoveNext())
            {
                string tgtNodeFullPath = ".!" + idEnumerator.Current;
                this.GoToNode(tgtNodeFullPath);
            }
            
        }
        #endregion



        #region 12: Properties

        /// <summary>
        /// this.AllSelectedRecordsCount property value
        /// </summary>
        public int AllSelectedRecordsCount
        {
            // Read by the edit, rename, hide, copy and export can-execute tests through the
            // "AllSelectedRecordsCount" property path.
            get
            {
                return this._allSelectedRecordsCount;
            }

            set
            {
                // Only a real change raises notifications; setting 2 when the value is already 2
                // does nothing.
                if (value != this._allSelectedRecordsCount)
                {
                    this._allSelectedRecordsCount = value;
                    this.OnAllSelectedRecordsCountChanged();
                }
            }
        }
        private int _allSelectedRecordsCount;

        /// <summary>
        /// Raised from OnAllSelectedRecordsCountChanged before the matching PropertyChanged.
        /// </summary>
        public event System.EventHandler AllSelectedRecordsCountChanged;

        /// <summary>
        /// Raises the <see cref="E:AllSelectedRecordsCountChanged"/> event.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            // The event goes first, then PropertyChanged for "AllSelectedRecordsCount", which the
            // can-execute tests watch.
            if (this.AllSelectedRecordsCountChanged != null)
                this.AllSelectedRecordsCountChanged(this, System.EventArgs.Empty);
            this.OnPropertyChanged("AllSelectedRecordsCount");
        }

        /// <summary>
        /// Holds the grid row indexes that GetSelectedIds reads. The setter raises no property
        /// change itself; it only attaches the collection handler, so later adds, removes or clears
        /// raise CanPasteChanged.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _SelectedRowIndexes;
            }

            set
            {
                _SelectedRowIndexes = value;

                // Assigning null leaves nothing attached, and GetSelectedIds then treats the
                // selection as empty.
                if (_SelectedRowIndexes != null)
                {
                    _SelectedRowIndexes.CollectionChanged += _SelectedRowIndexes_CollectionChanged;
                }
            }
        }
        /// <summary>
        /// Backing field for SelectedRowIndexes; null until the setter is called.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes;
        /// <summary>
        /// Any change to the selected indexes can change which rows a paste or copy would use, so
        /// CanPaste is announced again.
        /// </summary>
        private void _SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnCanPasteChanged();
        }
        #endregion

        #region 13: Array

        /// <summary>
        /// grdChild_GridData
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration grdChild_GridData_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
            "grdChild_GridData",
            typeof(MMGenUtl_ObjMan_ViewModel),
            new BelneLia.AspenCxs.CxsViewModel.CxvVectorProperty
            {
                ItemType = typeof(grdChild_GridData_ItemTemplate),
                IndexBasis = new BelneLia.AspenCxs.CxsViewModel.CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main",
                    ProxyRow = false,
                    UseChildId = true
                }
            });

        /// <summary>
        /// grdChild_GridData
        /// </summary>
        public object grdChild_GridData
        {
            // The vector property yields one item per child of "@main". Its index basis is named
            // "y", which is what the "@main.@y" paths in grdChild_GridData_ItemTemplate refer to,
            // and it is keyed by child id.
            get
            {
                return this.GetValue(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_Property);
            }
        }

        #endregion 13: Array

        #region 14: Method

        /// <summary>
        /// Nothing runs until the caller enumerates the result. Ids come out in the order the
        /// indexes appear in SelectedRowIndexes, not sorted: indexes {2, 0} yield row 2's id and
        /// then row 0's.
        /// </summary>
        private IEnumerable<string> GetSelectedIds()
        {
            // The grid data is used as an IList, so each selected index is looked up by position
            // and must lie within the current row count.
            var gridData = this.grdChild_GridData as System.Collections.IList;

            // Get a copy of the SelectedRowsArray to avoid enumeration problem
            List<int> tmpSelectedRows = new List<int>();
            // Until the grid sets SelectedRowIndexes nothing is selected.
            foreach (var row in this.SelectedRowIndexes ?? new ObservableCollection<int>())
            {
                // Each index is copied before any row is read.
                tmpSelectedRows.Add(row);
            }

            foreach (int row in tmpSelectedRows)
            {
                // Each row is cast to the item template so that its GetId can supply the id.
                var rowData = gridData[row] as grdChild_GridData_ItemTemplate;
                yield return rowData.GetId();
            }
        }
        #endregion

        #region 15: from script
        /// <summary>
        /// Selects a single row by index. With row 3 the collection ends up holding just 3 and the
        /// count becomes 1.
        /// </summary>
        public void SetSelectedRowFromScript(int row)
        {
            // Creating the collection through the property setter also attaches the CanPaste
            // change handler.
            if(this.SelectedRowIndexes == null)
            {
                SelectedRowIndexes = new ObservableCollection<int>();
            }
            // Clear and Add each raise a collection change, so CanPasteChanged fires twice here.
            SelectedRowIndexes.Clear();
            SelectedRowIndexes.Add(row);
            // Setting the count to 1 raises the count notifications only if it was not already 1.
            AllSelectedRecordsCount = 1;
        }
        #endregion
        #region 15: Classes

        public class grdChild_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            #region 0.Method

            /// <summary>
            /// Returns the row's id as a string: the value of its txtName_var1 property read
            /// through the view property path and converted. This id is what navigation, delete,
            /// hide, copy and export use.
            /// </summary>
            public string GetId()
            {
                return BelneLia.AspenCxs.CxsConverter.ValueToString(this.ResolveViewPropertyPath("txtName_var1.Value"));
            }
            #endregion

            #region 1: Properties

            /// <summary>
            /// MMComboBox1_var1
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
                "MMComboBox1_var1",
                typeof(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
                {
                    ExposeAs = BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.WideString,
                    DataPath = "@main.@y.Input.UTILITY_TYPE",
                    IsReadOnly = true,
					IsCalculated = false,
                });

            /// <summary>
            /// MMComboBox1_var1
            /// </summary>
            public object MMComboBox1_var1
            {
                // Registered as read-only wide text at the child's "UTILITY_TYPE" input.
                get
                {
                    return this.GetValue(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate.MMComboBox1_var1_Property);
                }
            }

            /// <summary>
            /// txtName_var1
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration txtName_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtName_var1",
                typeof(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate),
                new BelneLia.AspenCxs.CxsViewModel.CxvCustomTooltipProperty
                {
                    ExposeAs = BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.String,
                    DataPath = "@main.@y",
					IsCalculated = false,
                });

            /// <summary>
            /// txtName_var1
            /// </summary>
            public object txtName_var1
            {
                // Bound to the child node path itself, so GetId reads its Value.
                get
                {
                    return this.GetValue(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate.txtName_var1_Property);
                }
            }

            /// <summary>
            /// cboStatus_Status
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration cboStatus_Status_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
                "cboStatus_Status",
                typeof(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
                {
                    ExposeAs = BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.WideString,
                    DataPath = "@main.@y",
                    DataAttribute = "status",
                    IsReadOnly = true,
					IsCalculated = false,
                });

            /// <summary>
            /// cboStatus_Status
            /// </summary>
            public object cboStatus_Status
            {
                // Read-only wide text taken from the child node's "status" attribute, not from an
                // input value.
                get
                {
                    return this.GetValue(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate.cboStatus_Status_Property);
                }
            }

            /// <summary>
            /// txtDescription_var1
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration txtDescription_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register(
                "txtDescription_var1",
                typeof(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate),
                new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
                {
                    DataPath = "@main.@y.Input.DESCRIPTION",
                });

            /// <summary>
            /// txtDescription_var1
            /// </summary>
            public object txtDescription_var1
            {
                // Registered with only a data path, the child's "DESCRIPTION" input; no ExposeAs,
                // IsReadOnly or IsCalculated is set, unlike the other columns.
                get
                {
                    return this.GetValue(MMGenUtl_ObjMan_ViewModel.grdChild_GridData_ItemTemplate.txtDescription_var1_Property);
                }
            }

            #endregion
        }
        #endregion
    }
}
