using System.IO.Ports;
using System.Windows.Forms;
using Garretor.Common.Pipe;
using Microsoft.Extensions.Options;

namespace _garraRa
{
    /// <summary>
    /// The main window: the line's port, the devices found on it, the selected device with its
    /// register grids, and the ID assignment. The device line, the charts and the saved data join
    /// it in the partial files MainForm.Device.cs, MainForm.Charts.cs and MainForm.Saved.cs.
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly IPreferencesService preferencesService;
        private readonly AppSettings appSettings;
        private readonly PipeServer pipeServer = new(NativeMethods.PipeName);
        private static bool catalogRegistered;

        public MainForm(IPreferencesService preferencesService, IOptions<AppSettings> appSettings)
        {
            this.preferencesService = preferencesService;
            this.appSettings = appSettings.Value;

            InitializeComponent();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = preferencesService.Preferences.PortName;

            // The catalog is static: a second MainForm in one process (a test's) finds it filled.
            if (!catalogRegistered)
            {
                DeviceCatalog.RegisterLegacy();
                DeviceCatalog.RegisterGarretor();
                catalogRegistered = true;
            }
            foreach (GarretorDevice device in GarretorDeviceList.GetList())
            {
                string names = string.Join(", ", device.Versions.Values.Select(v => $"{v.DeviceName} {v.FirmwareVersion}"));
                listBoxCatalog.Items.Add($"{(ushort)device.DeviceType,5}  {names}");
            }
            labelStatus.Text = $"{listBoxCatalog.Items.Count} known device types";
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A second copy asks for "show"; AppManager sends "shutdown" to every module before an install.
            pipeServer.AddMessageListener(PipeRegistry.ShowCommand, () => RunOnForm(ShowMe));
            pipeServer.AddMessageListener(PipeRegistry.ShutdownCommand, () => RunOnForm(Close));
            // Off the UI thread: a message only reaches the form through RunOnForm.
            _ = Task.Run(() => pipeServer.StartAsync());
        }

        private Task RunOnForm(Action action)
        {
            if (!IsDisposed)
                BeginInvoke(action);
            return Task.CompletedTask;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeMethods.WM_SHOWME)
                ShowMe();
            base.WndProc(ref m);
        }

        private void ShowMe()
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            bool topMost = TopMost;
            TopMost = true;
            TopMost = topMost;
            Activate();
        }
    }
}
