namespace Trackpad___Control_Module
{
    public static partial class Tp_tools
    {
        public static partial class InternalExternalTools
        {
            /// <summary>
            /// The folder the custom-action dialog saves to: the program's install folder, where
            /// Apply and Load read the custom-action files and the helpers live.
            /// </summary>
            public static string custom_profile_save_location = System.Windows.Forms.Application.StartupPath;
        }
    }
}
