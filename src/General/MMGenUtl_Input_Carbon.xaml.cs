/*
 * Defines a tab page, exposed under a ProgId, whose constructor names the view-model type to pair
 * with it and then loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex;
namespace BelneLia.LanroVex.MMForms.Utility.General
{
    [ProgId("MMGenUtl.MMGenUtl_Input_Carbon")]
    public partial class MMGenUtl_Input_Carbon: MMTabPage
    {
        public MMGenUtl_Input_Carbon()
        {
            // Assigned before InitializeComponent, so it is already set while the XAML content is
            // built.
            ViewModelType = typeof(MMGenUtl_Input_Carbon_ViewModel);
            InitializeComponent();
        }
    }
}
