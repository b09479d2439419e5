/*
 * Pairs a tab page with a view model that gives two slider parameters a starting value. The page's
 * constructor registers the view-model type before building its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex;
using BelneLia.AspenCxs.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Utility.General
{
    public class MMGenUtl_Input_Diagno_ViewModel: MMTabPageViewModel
    {
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The base update runs first. Then, only on the initial update, both slider parameters
            // receive the string "0", and later updates do not touch them from here.
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("Property_slider", "0");
                this.ResolveUpdateParameter("Stream_slider", "0");
            }
        }
    }
    
    [ProgId("MMGenUtl.MMGenUtl_Input_Diagno")]
    public partial class MMGenUtl_Input_Diagno: MMTabPage
    {
        public MMGenUtl_Input_Diagno()
        {
            ViewModelType = typeof(MMGenUtl_Input_Diagno_ViewModel);
            InitializeComponent();
        }
    }
}
