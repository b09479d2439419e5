/*
 * Declares a tab page, registered under a COM ProgId, that assigns MMGenUtl_Result_State_ViewModel
 * as its view model type before initializing its markup content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Utility.General
{
    [ProgId("MMGenUtl.MMGenUtl_Result_State")]
    public partial class MMGenUtl_Result_State : MMTabPage
    {
        public MMGenUtl_Result_State()
        {
            this.ViewModelType = typeof(MMGenUtl_Result_State_ViewModel);
            InitializeComponent();
        }
    }
}
