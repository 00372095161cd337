using System.IO.Ports;

namespace _garraRa
{
    /// <summary>
    /// The serial-line settings a user keeps between runs. The "UserDefaults" section of
    /// appsettings.json gives the defaults; PreferencesService saves changes to userprefs.json.
    /// </summary>
    public class UserPreferences
    {
        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        public int Timeout { get; set; } = 500;

        public UserPreferences Clone() => (UserPreferences)MemberwiseClone();
    }
}
