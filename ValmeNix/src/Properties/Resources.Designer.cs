namespace ValmeNix.Properties
{
    /// <summary>
    /// Obrazy programu zapisane w Resources.resx
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ValmeNix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Image(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap application { get { return Image("application"); } }

        internal static global::System.Drawing.Bitmap copy_22 { get { return Image("copy_22"); } }

        internal static global::System.Drawing.Bitmap down_22 { get { return Image("down_22"); } }

        internal static global::System.Drawing.Bitmap excel_32 { get { return Image("excel_32"); } }

        internal static global::System.Drawing.Bitmap exit_22 { get { return Image("exit_22"); } }

        internal static global::System.Drawing.Bitmap exit_24 { get { return Image("exit_24"); } }

        internal static global::System.Drawing.Bitmap export_16 { get { return Image("export_16"); } }

        internal static global::System.Drawing.Bitmap export_24 { get { return Image("export_24"); } }

        internal static global::System.Drawing.Bitmap help_32 { get { return Image("help_32"); } }

        internal static global::System.Drawing.Bitmap import_161 { get { return Image("import_161"); } }

        internal static global::System.Drawing.Bitmap left_22 { get { return Image("left_22"); } }

        internal static global::System.Drawing.Bitmap logo1 { get { return Image("logo1"); } }

        internal static global::System.Drawing.Bitmap manager_32 { get { return Image("manager_32"); } }

        internal static global::System.Drawing.Bitmap minus_22 { get { return Image("minus_22"); } }

        internal static global::System.Drawing.Bitmap open_22 { get { return Image("open_22"); } }

        internal static global::System.Drawing.Bitmap plus_22 { get { return Image("plus_22"); } }

        internal static global::System.Drawing.Bitmap project_22 { get { return Image("project_22"); } }

        internal static global::System.Drawing.Bitmap right_22 { get { return Image("right_22"); } }

        internal static global::System.Drawing.Bitmap save_16 { get { return Image("save_16"); } }

        internal static global::System.Drawing.Bitmap save_24 { get { return Image("save_24"); } }

        internal static global::System.Drawing.Bitmap saveas_22 { get { return Image("saveas_22"); } }

        internal static global::System.Drawing.Bitmap settings_24 { get { return Image("settings_24"); } }

        internal static global::System.Drawing.Bitmap trailer_32 { get { return Image("trailer_32"); } }

        internal static global::System.Drawing.Bitmap up_22 { get { return Image("up_22"); } }

        internal static global::System.Drawing.Bitmap updates_32 { get { return Image("updates_32"); } }

        internal static global::System.Drawing.Bitmap warning_16 { get { return Image("warning_16"); } }
    }
}
