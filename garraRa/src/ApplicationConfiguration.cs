namespace _garraRa
{
    /// <summary>
    /// Newer SDKs generate this class for Windows Forms projects; on net48 it is written here.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
