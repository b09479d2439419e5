/*
 * Backs the utility-ID combo on a block's input tab and lets a new utility be made from it.
 * GetCustomUserInput publishes a new-item request carrying the node type and the IDs already
 * listed, and keeps any request batch handed back. A watch on the combo's option list, made at the
 * first data update, writes that batch through the provider when the list next changes. Unload
 * detaches and releases the watch.
 */
namespace BelneLia.LanroVex.MMForms.Utility.BlkUtility {
    using BelneLia.AspenCxs;
    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;

	using System.Collections.Generic;

	using Microsoft.Practices.Composite.Events;
	using Unity;

	#region Enumerations
	#endregion
    
    #region View Model
    public class MMBlkUtility_Input_Specif_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Binds the combo to UTILITY_ID; with the default new-item dialog turned off, new items go
        /// through GetCustomUserInput.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMBlkUtility_Input_Specif_ViewModel), new CxvVariableProperty() {
                    ExposeAs = CxvVariableTypeCode.Generic, 
                    DataPath = "@main.Input.UTILITY_ID", 
                    ShowDefaultNewItemDialog = false
                });

		private ICxsDataWatch _watch;
		private List<CxsBatchRequest> _templatedValues;

		public object MMComboBox2_var1 {
            get {
                return this.GetValue(MMComboBox2_var1_Property);
            }
        }

		public override void GetCustomUserInput(GetCustomUserInputEventArgs args) {
			base.GetCustomUserInput(args);

			if (UnityContainer == null) return;

			args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.NewItem;

			if (args.Parameters == null) {
				args.Parameters = new Dictionary<string, object>();
			}
			args.Parameters["NodeType"] = this.ExpandDataPathAndGet("@main", "type") as string;
			args.Parameters["ExistingIDs"] = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.UTILITY_ID", "option_list", null));
			UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);

			// Read only after Publish returns, so only what a subscriber put in OtherInput during
			// Publish is kept; anything other than a List<CxsBatchRequest> leaves this null and
			// nothing is written later.
			_templatedValues = args.OtherInput as List<CxsBatchRequest>;
		}

		protected override void OnUpdateData() {
			base.OnUpdateData();
			
			// Only the first update creates the watch, so the handler is attached once.
			if (IsInitialUpdate) {
				_watch = CreateCxsWatch();
				_watch.AddWatch(ExpandDataPath("@main.Input.UTILITY_ID"), "option_list");
				_watch.ValuesChanged += _watch_ValuesChanged;
			}
		}

		private void _watch_ValuesChanged(object sender, System.EventArgs e) {
			if (_templatedValues != null && ResolvedCxsProvider != null) {
				ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));

				// Cleared so the same batch is not written again on a later option-list change.
				_templatedValues = null;
			}
		}

		public override void Unload() {
			base.Unload();

			if (_watch != null) {
				_watch.ValuesChanged -= _watch_ValuesChanged;
				_watch.Unload();
				_watch = null;
			}
		}
	}
	#endregion
}
