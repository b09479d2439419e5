namespace BelneLia.LanroVex.MMForms.Utility.General
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// ActiveX wrapper for the MMGenUtl_Input_FlashO form.
    /// </summary>
    [ProgId("MMGenUtl.MMGenUtl_Input_FlashO")]
    public partial class MMGenUtl_Input_FlashO : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMGenUtl_Input_FlashO" /> class.
        /// </summary>
        public MMGenUtl_Input_FlashO()
        {
            // Set before InitializeComponent, because the XAML bindings name properties of this
            // view model type.
            this.ViewModelType = typeof(MMGenUtl_Input_FlashO_ViewModel);
            this.InitializeComponent();
        }
    }
}
