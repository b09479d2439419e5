namespace BelneLia.LanroVex.Localization
{
    using System.Resources;

    /// <summary>
    /// The forms' localized texts, read from WpfFormsResources.resx.
    /// </summary>
    public static class WpfFormsResources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(WpfFormsResources));

        /// <summary>Rename with no utility selected.</summary>
        public static string MMGenUtl_ObjMan_Display1 { get { return resourceManager.GetString("MMGenUtl_ObjMan_Display1"); } }

        /// <summary>Rename with more than one utility selected.</summary>
        public static string MMGenUtl_ObjMan_Display2 { get { return resourceManager.GetString("MMGenUtl_ObjMan_Display2"); } }

        /// <summary>Copy with nothing selected.</summary>
        public static string MMGenUtl_ObjMan_Display3 { get { return resourceManager.GetString("MMGenUtl_ObjMan_Display3"); } }

        /// <summary>The title of the copy message.</summary>
        public static string MMGenUtl_ObjMan_Display4 { get { return resourceManager.GetString("MMGenUtl_ObjMan_Display4"); } }
    }
}
