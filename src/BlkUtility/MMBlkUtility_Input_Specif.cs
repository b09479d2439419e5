/*
 * Tab page view for a block's utility input; its constructor names
 * MMBlkUtility_Input_Specif_ViewModel as the view model type, then loads the XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Utility.BlkUtility {
    
    
    /// <summary>
    /// Interaction logic for MMBlkUtility_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMBlkUtility.MMBlkUtility_Input_Specif")]
    public partial class MMBlkUtility_Input_Specif : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMBlkUtility_Input_Specif() {
            this.ViewModelType = typeof(MMBlkUtility_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
