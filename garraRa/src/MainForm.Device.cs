using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using _garraRa.Properties;
using Garretor.Common.Modbus;
using Garretor.UIControls.Model;
using Garretor.UIControls.WinForms;

namespace _garraRa
{
    /// <summary>
    /// The device line: the port opened from the preferences, the devices found on it, the selected
    /// device polled into its register grids and SP, its holding registers written, IDs assigned,
    /// and the pseudo buttons on the left.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// The unicast addresses of a Modbus line.
        /// </summary>
        private const byte FirstAddress = 1, LastAddress = 247;

        /// <summary>
        /// Milliseconds the line rests after a broadcast, which gets no reply, so the devices carry
        /// it out before the next request (and the client's next request does not flush it unsent).
        /// </summary>
        private const int TurnaroundDelay = 200;

        private readonly ModbusClient modbusClient = new();

        /// <summary>
        /// Text and picture of each pseudo button, by its index.
        /// </summary>
        private readonly Dictionary<int, (string Text, Image Image)> pseudoButtonFaces = new();
        private PseudoButton? pseudoButtonGraph;

        private delegate bool ReadRegisters(byte address, ushort start, ushort registers, out short[] values);

        /// <summary>
        /// A device found on the line, as listBoxDevices shows it; Version is null for a type that
        /// the catalog does not know.
        /// </summary>
        internal sealed class LineDevice
        {
            public byte Address;
            public DevType Type;
            public GarretorDeviceVersion? Version;
            public DeviceObject Device = new();

            public override string ToString() => $"{Address,3}  {Version?.DeviceName ?? "unknown type " + (ushort)Type}";
        }

        internal LineDevice? SelectedDevice => listBoxDevices.SelectedItem as LineDevice;

        /// <summary>
        /// Opens the port shown in comboBoxPort with the other port settings of the preferences;
        /// labelStatus shows how it went. A port that opens is kept as the preferences' PortName.
        /// </summary>
        internal bool OpenLine()
        {
            UserPreferences preferences = preferencesService.Preferences;
            bool opened = modbusClient.Open(comboBoxPort.Text, preferences.BaudRate, preferences.DataBits,
                                            preferences.Parity, preferences.StopBits, preferences.Timeout);
            labelStatus.Text = modbusClient.Status;
            if (opened && comboBoxPort.Text != preferences.PortName)
            {
                UserPreferences updated = preferences.Clone();
                updated.PortName = comboBoxPort.Text;
                preferencesService.Save(updated);
            }
            return opened;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // A port of another name takes a new open.
            modbusClient.Close();
            OpenLine();
        }

        private void buttonFindDevices_Click(object sender, EventArgs e)
        {
            FindDevices(FirstAddress, LastAddress);
        }

        /// <summary>
        /// Asks each address for its type and firmware (input registers 1 and 2) and its IDs
        /// (function 100), and lists each device that answers.
        /// </summary>
        internal void FindDevices(byte first, byte last)
        {
            if (!OpenLine())
                return;
            timerPoll.Stop();
            listBoxDevices.Items.Clear();
            Cursor = Cursors.WaitCursor;
            for (int address = first; address <= last; address++)
            {
                labelStatus.Text = $"Searching address {address}";
                // The label is transparent: its parent paints the old text away.
                labelStatus.Parent.Refresh();
                LineDevice? found = Identify((byte)address);
                if (found != null)
                    listBoxDevices.Items.Add(found);
            }
            Cursor = Cursors.Default;
            labelStatus.Text = $"{listBoxDevices.Items.Count} device(s) found";
        }

        private LineDevice? Identify(byte address)
        {
            if (!modbusClient.SendFc4(address, 0, 2, out short[] id))
                return null;

            var found = new LineDevice { Address = address, Type = (DevType)(ushort)id[0] };
            GarretorDevice? known = GarretorDeviceList.GetDevice(found.Type);
            ushort firmware = (ushort)id[1];
            found.Version = known?.GetClosestVersion(new Version(firmware >> 8, firmware & 0xFF));

            short[] introduction = [];
            if (modbusClient.SendFc100(address, ref introduction))
            {
                found.Device.UniqueID.Data = Hex(Bytes(introduction, 1, 6));
                found.Device.ProductID.Data = Hex(Bytes(introduction, 7, 5));
            }

            if (found.Version != null)
                AddRows(found.Version, found.Device);
            if (known?.Versions.Values.Any(v => v.HasGraph) == true)
            {
                if (pseudoButtonGraph == null)
                {
                    pseudoButtonGraph = new PseudoButton(0, (s, e) => InvokeOnClick(buttonChart, EventArgs.Empty));
                    pseudoButtonFaces[pseudoButtonGraph.Index] = ("Graph", Resources.Graph_110x110);
                }
                PseudoButton.Add(found.Device, pseudoButtonGraph);
            }
            return found;
        }

        /// <summary>
        /// One grid row per register of the profile, in the order of its register tables; a
        /// built-in profile gives its register counts only.
        /// </summary>
        private static void AddRows(GarretorDeviceVersion version, DeviceObject device)
        {
            if (version.xmlBased)
            {
                foreach (var info in version.inputRegisterInfoTable)
                    device.inputRegistersTable.Add(new InputRegister { Number = info.number.ToString(), Name = info.name ?? "", Progress = info.progress ?? "" });
                foreach (var info in version.holdingRegisterInfoTable)
                    device.holdingRegistersTable.Add(new HoldingRegister { Number = info.number.ToString(), Name = info.name ?? "" });
                return;
            }
            for (int number = 1; number <= version.DeviceInpRegNumber; number++)
                device.inputRegistersTable.Add(new InputRegister { Number = number.ToString() });
            for (int number = 1; number <= version.DeviceHRegNumber; number++)
                device.holdingRegistersTable.Add(new HoldingRegister { Number = number.ToString() });
        }

        private void listBoxDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            LineDevice? selected = SelectedDevice;
            timerPoll.Enabled = selected != null;
            if (selected == null)
                return;

            modbusPanelDevice.DeviceName = selected.Version?.DeviceName ?? selected.ToString().Trim();
            modbusPanelDevice.DeviceID = selected.Address;
            modbusPanelDevice.Image = selected.Version?.DeviceImage;
            if (selected.Version != null)
            {
                selected.Version.CopyIDToLabel(selected.Device, this);
            }
            else
            {
                labelUidUnified.Text = selected.Device.UniqueID.Data;
                labelPidUnified.Text = selected.Device.ProductID.Data;
            }

            (bindingSourceIR.DataSource as IDisposable)?.Dispose();
            (bindingSourceHR.DataSource as IDisposable)?.Dispose();
            bindingSourceIR.DataSource = new BindingListAdapter<InputRegister>(selected.Device.inputRegistersTable);
            bindingSourceHR.DataSource = new BindingListAdapter<HoldingRegister>(selected.Device.holdingRegistersTable);
            // Mono's grid maps its columns to the item properties only when its DataSource is set.
            dataGridViewIR.DataSource = null;
            dataGridViewIR.DataSource = bindingSourceIR;
            dataGridViewHR.DataSource = null;
            dataGridViewHR.DataSource = bindingSourceHR;
            ShowPseudoButtons(selected.Device);
            Poll();
        }

        /// <summary>
        /// The timer reads the input registers only, so a value typed into the holding-register
        /// grid stays until Set writes it.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            Poll(holdingRegisters: false);
        }

        /// <summary>
        /// Reads the selected device's registers in the blocks of its profile (the holding
        /// registers too unless told not to), shows them in the grids and fills SP; labelStatus
        /// shows a failed read.
        /// </summary>
        internal void Poll(bool holdingRegisters = true)
        {
            LineDevice? selected = SelectedDevice;
            if (selected?.Version == null)
                return;
            GarretorDeviceVersion version = selected.Version;
            DeviceObject device = selected.Device;

            if (!ReadRanges(selected.Address, version.inputRegisterRanges, device.inputRegisters, modbusClient.SendFc4)
                || holdingRegisters && !ReadRanges(selected.Address, version.holdingRegisterRanges, device.holdingRegisters, modbusClient.SendFc3))
            {
                labelStatus.Text = modbusClient.Status;
                return;
            }

            if (version.xmlBased)
            {
                version.CopyIRToBindingList(device);
                if (holdingRegisters)
                    version.CopyHRToBindingList(device);
            }
            else
            {
                for (int index = 0; index < device.inputRegistersTable.Count; index++)
                    ShowRaw(device.inputRegistersTable[index], device.inputRegisters[index]);
                for (int index = 0; holdingRegisters && index < device.holdingRegistersTable.Count; index++)
                    ShowRaw(device.holdingRegistersTable[index], device.holdingRegisters[index]);
            }
            FillSP(selected.Type, device);
        }

        private static bool ReadRanges(byte address, List<GarretorDeviceVersion.RegisterRange> ranges, short[] registers, ReadRegisters read)
        {
            foreach (var range in ranges)
            {
                if (!read(address, range.start, range.count, out short[] values))
                    return false;
                values.CopyTo(registers, range.start);
            }
            return true;
        }

        private static void ShowRaw(InputRegister row, short value)
        {
            row.Data = value.ToString();
            row.DecimalValue = value.ToString();
            row.HexValue = value.ToString("X4");
        }

        /// <summary>
        /// The values the chart windows read, in their units. The DTA's registers are those of its
        /// profile (Resources/Embedded/DTA.json); the temperature and humidity sensors keep their
        /// measurements and outputs from input register 3, their ranges from holding register 1
        /// and their output limits (0.1 %: Ao1 minimum and maximum, Ao2 minimum and maximum)
        /// from holding register 7.
        /// </summary>
        private static void FillSP(DevType type, DeviceObject device)
        {
            short[] ir = device.inputRegisters, hr = device.holdingRegisters;
            if (type.IsOneOf(DevType.DEVICE_DTA, DevType.DEVICE_DTAP))
            {
                SP.TempInput = ir[2] / 10.0;
                SP.AnalogInput = ir[3];
                SP.AnalogOutput = ir[4];
                SP.Mode = hr[0];
                SP.Hysteresis = hr[1];
                SP.TempSetPoint1 = hr[2] / 10.0;
                SP.TempSetPoint2 = hr[3] / 10.0;
                SP.TempOutput1 = hr[4];
                SP.TempOutput2 = hr[5];
                SP.OffLevelON = hr[6];
            }
            else if (type.IsOneOf(DevType.DEVICE_RXTH, DevType.DEVICE_RSTH, DevType.DEVICE_DXTH, DevType.DEVICE_DSTH))
            {
                SP.Temp_Level = ir[2] / 10.0;
                SP.RH_Level = ir[3] / 10.0;
                SP.AnOut1_Level = ir[4] / 10.0;
                SP.AnOut2_Level = ir[5] / 10.0;
                SP.Temp_RangeI = hr[0];
                SP.RH_RangeI = hr[1];
                SP.TEMP_Ranges[SP.Temp_RangeI, 0] = hr[2] / 10.0;
                SP.TEMP_Ranges[SP.Temp_RangeI, 1] = hr[3] / 10.0;
                SP.RH_Ranges[SP.RH_RangeI, 0] = hr[4] / 10.0;
                SP.RH_Ranges[SP.RH_RangeI, 1] = hr[5] / 10.0;
                SP.MinSpeed = hr[6] / 10.0;
                SP.MaxSpeed = hr[7] / 10.0;
                SP.MinSpeed_2 = hr[8] / 10.0;
                SP.MaxSpeed_2 = hr[9] / 10.0;
            }
        }

        /// <summary>
        /// Rows whose condition does not hold show grey, and their values are not written.
        /// </summary>
        private void dataGridViewRegisters_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = (DataGridView)sender;
            if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].DataBoundItem is InputRegister { IsDisabled: true })
                e.CellStyle.ForeColor = Color.Gray;
        }

        private void dataGridViewHR_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dataGridViewHR.Columns[e.ColumnIndex] != columnHRSet)
                return;
            dataGridViewHR.EndEdit();
            var rows = dataGridViewHR.SelectedCells.Cast<DataGridViewCell>().Select(c => (HoldingRegister)c.OwningRow.DataBoundItem).Distinct().ToList();
            var clicked = (HoldingRegister)dataGridViewHR.Rows[e.RowIndex].DataBoundItem;
            WriteHoldingRegisters(rows.Contains(clicked) ? rows.ToArray() : [clicked]);
        }

        /// <summary>
        /// Writes the values typed into the rows' Value cells: one register with function 6,
        /// several with function 16 over the span they cover. A poll then shows what the device
        /// holds; labelStatus shows a refusal.
        /// </summary>
        internal void WriteHoldingRegisters(params HoldingRegister[] rows)
        {
            LineDevice? selected = SelectedDevice;
            if (selected?.Version == null || rows.Length == 0 || rows.Any(r => r.IsDisabled))
                return;
            DeviceObject device = selected.Device;

            var numbers = rows.Select(r => int.Parse(r.Number)).ToArray();
            int first = numbers.Min();
            short[] values = device.holdingRegisters.Skip(first - 1).Take(numbers.Max() - first + 1).ToArray();
            try
            {
                foreach (var row in rows)
                    values[int.Parse(row.Number) - first] = Encode(selected.Version, device.holdingRegistersTable.IndexOf(row), row.Data);
            }
            catch (FormatException)
            {
                labelStatus.Text = "Not a value: " + string.Join(", ", rows.Select(r => r.Data));
                return;
            }

            bool written = values.Length == 1
                ? modbusClient.SendFc6(selected.Address, (ushort)(first - 1), (ushort)values[0])
                : modbusClient.SendFc16(selected.Address, (ushort)(first - 1), (ushort)values.Length, values);
            labelStatus.Text = modbusClient.Status;
            if (written)
                Poll();
        }

        /// <summary>
        /// The register value for a typed text: a label of the register's dictionary, or a number in
        /// the register's units (anything after a space, such as the unit, is left out).
        /// </summary>
        private static short Encode(GarretorDeviceVersion version, int rowIndex, string text)
        {
            RegisterDecoder? decoder = version.xmlBased ? version.holdingRegisterInfoTable[rowIndex].decoder : null;
            text = text.Trim();
            if (decoder?.ValueDictionary?.FirstOrDefault(entry => entry.Value == text) is { Value: not null } label)
                return label.Key;
            double value = double.Parse(text.Split(' ')[0], CultureInfo.CurrentCulture);
            double multiplier = decoder?.Type == RegisterDecoder.DecoderType.numerical ? decoder.Multiplier : 1;
            return (short)Math.Round(value / multiplier);
        }

        private void buttonAutoAssign_Click(object sender, EventArgs e)
        {
            AssignIds();
        }

        /// <summary>
        /// Puts every device into assignment mode (103), then has one at a time introduce itself
        /// (100), confirms it (101) and gives it the next address from 1 (102), until none is left;
        /// 104 ends the mode. The records show as a table.
        /// </summary>
        internal void AssignIds()
        {
            if (!OpenLine())
                return;
            timerPoll.Stop();
            var records = new List<AutoAssignment>();
            modbusClient.SendFc103(0);
            Thread.Sleep(TurnaroundDelay);
            short[] introduction = [];
            for (int newId = FirstAddress; newId <= LastAddress && modbusClient.SendFc100(0, ref introduction); newId++)
            {
                byte oldId = (byte)introduction[0];
                byte[] uid = Bytes(introduction, 1, 6), pid = Bytes(introduction, 7, 5);
                var type = (ushort)introduction[12];
                if (!modbusClient.SendFc101(oldId, uid, pid, type, ref introduction)
                    || !modbusClient.SendFc102(oldId, uid, pid, type, (ushort)newId, ref introduction))
                    break;
                string typeName = GarretorDeviceList.GetDevice((DevType)type)?.Versions.Values.First().DeviceName ?? type.ToString();
                records.Add(new AutoAssignment(newId.ToString(), oldId.ToString(), Hex(uid), Hex(pid), typeName));
            }
            modbusClient.SendFc104(0);
            Thread.Sleep(TurnaroundDelay);

            string table = string.Format(AutoAssignment.Format(), "New ID", "Old ID", "Unique ID", "Production ID", "Device type")
                           + string.Concat(records.Select(r => r.ToTableString()));
            textBoxAutoAssignment.Text = table.Replace("\n", Environment.NewLine);
            labelStatus.Text = $"{records.Count} ID(s) assigned";
        }

        /// <summary>
        /// The device's pseudo buttons on the left; each runs its handler through PseudoButton.Click.
        /// </summary>
        private void ShowPseudoButtons(DeviceObject device)
        {
            flowLayoutPanelPseudoButtons.Controls.Clear();
            foreach (int index in device.legacyVariables.pseudoButtonIndexes)
            {
                if (PseudoButton.GetButton(index)?.Visible != true || !pseudoButtonFaces.TryGetValue(index, out var face))
                    continue;
                var button = new Button
                {
                    Text = face.Text,
                    Image = face.Image,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Size = new Size(120, 140),
                    ForeColor = Color.White,
                };
                button.Click += (s, e) => PseudoButton.Click(index);
                flowLayoutPanelPseudoButtons.Controls.Add(button);
            }
        }

        /// <summary>
        /// The bytes of count registers from values[first], high byte first.
        /// </summary>
        private static byte[] Bytes(short[] values, int first, int count) =>
            values.Skip(first).Take(count).SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();

        private static string Hex(byte[] bytes) => BitConverter.ToString(bytes).Replace("-", "");
    }
}
