/*
 * Tab page view for the utility result summary; its constructor names
 * MMGenUtl_Result_Summar_ViewModel as the view model type, then loads the XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Utility.General {
    
    
    /// <summary>
    /// Interaction logic for MMGenUtl_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMGenUtl.MMGenUtl_Result_Summar")]
    public partial class MMGenUtl_Result_Summar : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMGenUtl_Result_Summar() {
            this.ViewModelType = typeof(MMGenUtl_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
