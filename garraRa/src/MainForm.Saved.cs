using System.Windows.Forms;
using Garretor.UIControls.Model;

namespace _garraRa
{
    /// <summary>
    /// What the user keeps, in XML files of the program's data folder: each device's register
    /// comments (CommentsContainer), the holding-register configurations saved by device type
    /// (RegisterContainerHR), and which input registers each device shows, with their descriptions
    /// (InpRegisterContainer). Register slots are indexed by register number - 1.
    /// </summary>
    public partial class MainForm
    {
        private CommentsContainer? comments;
        private RegisterContainerHR? configurations;
        private InpRegisterContainer? inputRegisterDisplay;

        /// <summary>
        /// Set while the input-register grid shows the hidden rows too (a click on the Show column's
        /// header switches), so that a hidden row can be shown again.
        /// </summary>
        private bool showHiddenInputRegisters;

        private string DataFile(string name) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appSettings.AppDataFolder, name);

        private CommentsContainer Comments => comments ??= CommentsContainer.Load(DataFile("Comments.xml"));
        private RegisterContainerHR Configurations => configurations ??= RegisterContainerHR.Load(DataFile("RegistersHR.xml"));
        private InpRegisterContainer InputRegisterDisplay => inputRegisterDisplay ??= InpRegisterContainer.Load(DataFile("RegistersIR.xml"));

        private static int Slot(InputRegister row) => int.Parse(row.Number) - 1;

        /// <summary>
        /// The comments of a device, found by its address, type and IDs; a new device gets an
        /// empty node.
        /// </summary>
        private Device_XML CommentsOf(LineDevice device)
        {
            string id = device.Address.ToString(), type = device.Type.ToString();
            Device_XML? node = Comments.Devices.Find(d => d.SlaveID == id && d.Type == type
                && d.UniqueID == device.Device.UniqueID.Data && d.ProductID == device.Device.ProductID.Data);
            if (node == null)
            {
                node = new Device_XML { SlaveID = id, Type = type, UniqueID = device.Device.UniqueID.Data, ProductID = device.Device.ProductID.Data };
                Comments.Devices.Add(node);
            }
            return node;
        }

        /// <summary>
        /// The display choice of an input-register row of the selected device: null while the
        /// user has made none (the row shows, with its profile's name), unless add is set.
        /// </summary>
        private InpRegDetails? DetailsOf(InputRegister row, bool add = false)
        {
            LineDevice device = SelectedDevice!;
            string id = device.Address.ToString(), type = device.Type.ToString();
            Device_XML_IR? node = InputRegisterDisplay.Devices.Find(d => d.SlaveID == id && d.Type == type);
            if (node == null)
            {
                if (!add)
                    return null;
                node = new Device_XML_IR { SlaveID = id, Type = type };
                InputRegisterDisplay.Devices.Add(node);
            }
            if (add)
                node.Details[Slot(row)] ??= new InpRegDetails { Number = Slot(row) + 1, Show = true, Text = row.Name };
            return node.Details[Slot(row)];
        }

        private bool IsShown(InputRegister row) => showHiddenInputRegisters || DetailsOf(row)?.Show != false;

        /// <summary>
        /// After the device's rows are bound: its descriptions replace the profile's names, and its
        /// hidden rows leave the grid.
        /// </summary>
        private void listBoxDevices_SelectedSavedData(object sender, EventArgs e)
        {
            if (SelectedDevice == null)
                return;
            foreach (InputRegister row in SelectedDevice.Device.inputRegistersTable)
            {
                if (DetailsOf(row)?.Text is string text)
                    row.Name = text;
            }
            bindingSourceIR.FilterPredicate = IsShown;
        }

        private void dataGridViewIR_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridViewIR.Columns[e.ColumnIndex] != columnIRShow || SelectedDevice == null)
                return;
            showHiddenInputRegisters = !showHiddenInputRegisters;
            bindingSourceIR.FilterPredicate = IsShown;
        }

        /// <summary>
        /// The grids' columns that no row property holds: the comments and the Show flags.
        /// </summary>
        private void dataGridViewRegisters_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (SelectedDevice == null || grid.Rows[e.RowIndex].DataBoundItem is not InputRegister row)
                return;
            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            try
            {
                if (column == columnIRComment)
                    e.Value = CommentsOf(SelectedDevice).CommentsIR[Slot(row)];
                else if (column == columnHRComment)
                    e.Value = CommentsOf(SelectedDevice).CommentsHR[Slot(row)];
                else if (column == columnIRShow)
                    e.Value = DetailsOf(row)?.Show != false;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
            {
                // A comments file that cannot be read is left as it is, and read again next time.
                labelStatus.Text = "Comments.xml: " + ex.Message;
            }
        }

        /// <summary>
        /// A comment or a Show flag that the user set is kept for the device; a row no longer shown
        /// leaves the grid once the grid has taken the value.
        /// </summary>
        private void dataGridViewRegisters_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (SelectedDevice == null || grid.Rows[e.RowIndex].DataBoundItem is not InputRegister row)
                return;
            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            if (column == columnIRComment || column == columnHRComment)
            {
                try
                {
                    Device_XML node = CommentsOf(SelectedDevice);
                    (column == columnIRComment ? node.CommentsIR : node.CommentsHR)[Slot(row)] = e.Value?.ToString() ?? "";
                    Comments.Save(DataFile("Comments.xml"));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException)
                {
                    // Nothing is saved over a comments file that cannot be read.
                    labelStatus.Text = "Comments.xml: " + ex.Message;
                }
            }
            else if (column == columnIRShow)
            {
                DetailsOf(row, true)!.Show = e.Value is true;
                InputRegisterDisplay.Save(DataFile("RegistersIR.xml"));
                if (IsHandleCreated)
                    BeginInvoke(new Action(() => bindingSourceIR.FilterPredicate = IsShown));
            }
        }

        /// <summary>
        /// A description typed into the input-register grid is kept for the device.
        /// </summary>
        private void dataGridViewIR_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dataGridViewIR.Columns[e.ColumnIndex] != columnIRName || SelectedDevice == null
                || dataGridViewIR.Rows[e.RowIndex].DataBoundItem is not InputRegister row || DetailsOf(row)?.Text == row.Name)
                return;
            DetailsOf(row, true)!.Text = row.Name;
            InputRegisterDisplay.Save(DataFile("RegistersIR.xml"));
        }

        /// <summary>
        /// Keeps the values the selected device's holding-register rows show, under its type; an
        /// earlier configuration of that type is replaced.
        /// </summary>
        private void buttonSaveConfig_Click(object sender, EventArgs e)
        {
            LineDevice? selected = SelectedDevice;
            if (selected == null)
                return;
            string type = selected.Type.ToString();
            var node = new Device_XML_HR { Type = type };
            foreach (HoldingRegister row in selected.Device.holdingRegistersTable)
                node.ValuesHR[Slot(row)] = row.Data;
            Configurations.Devices.RemoveAll(d => d.Type == type);
            Configurations.Devices.Add(node);
            Configurations.Save(DataFile("RegistersHR.xml"));
            labelStatus.Text = $"Configuration of {type} saved";
        }

        /// <summary>
        /// Writes the configuration saved for the selected device's type into its enabled rows
        /// that have a saved value, through WriteHoldingRegisters.
        /// </summary>
        private void buttonRestoreConfig_Click(object sender, EventArgs e)
        {
            LineDevice? selected = SelectedDevice;
            Device_XML_HR? node = Configurations.Devices.Find(d => d.Type == selected?.Type.ToString());
            if (node == null)
            {
                labelStatus.Text = "No configuration saved for this device type";
                return;
            }
            HoldingRegister[] rows = selected!.Device.holdingRegistersTable.Where(r => !r.IsDisabled && node.ValuesHR[Slot(r)] != "").ToArray();
            foreach (HoldingRegister row in rows)
                row.Data = node.ValuesHR[Slot(row)];
            WriteHoldingRegisters(rows);
        }
    }
}
