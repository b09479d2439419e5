namespace BelneLia.LanroVex.MMForms.Utility.General
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// ActiveX wrapper for the MMGenUtl_Input_Main form.
    /// </summary>
    [ProgId("MMGenUtl.MMGenUtl_Input_Main")]
    public partial class MMGenUtl_Input_Main : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMGenUtl_Input_Main" /> class.
        /// </summary>
        public MMGenUtl_Input_Main()
        {
            // Set before InitializeComponent, as in the other tabs.
            this.ViewModelType = typeof(MMGenUtl_Input_Main_ViewModel);
            this.InitializeComponent();
        }
    }
}
