/*
 * Prepares and starts a device programming run, and sets the keyboard, mouse and focus behaviour
 * of the sensor settings fields on the form. ProgramDeviceWithHexFile narrows the detected memory
 * regions to a first-to-end index range kept in shared fields. It asks the user to confirm in the
 * current UI language and, on confirmation, hands the work to a background thread. The field
 * handlers share one pattern: Enter moves focus along a fixed chain per sensor group, and entering
 * or clicking a field selects its whole text. Leaving a cleared numeric field puts its current
 * Value back, and three text fields rewrite decimal separators to sNDS.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Threading;
using hexFile;
using System.Linq;

namespace PCUSB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Disables the UI and then, only if no programming thread is alive, computes
        /// first_memoryRegion and last_memoryRegion from memoryRegions before asking for
        /// confirmation. Regions are read as 9-byte records, with record i starting at
        /// memoryRegions[i * 9]. Only the first byte of each record is examined here.
        /// </summary>
        unsafe private void ProgramDeviceWithHexFile()
        {
            DisableButtons();
            btn_OpenProgramFile.Enabled = false;
            // bootloaderState and ProgramThreadResults are reset before the thread check, so they
            // change even when a run is already in progress and the rest of the method is skipped.
            bootloaderState = 1;
            ProgramThreadResults = 0;
            string answer;
            int j, i, j2, j1, j_temp;

            // IsAlive is false once a previous run's thread has finished, so a finished thread is
            // replaced, while a running one is not started a second time from here.
            if (ProgramThread == null || !ProgramThread.IsAlive)
            {
                // Defaults: the range starts at region 0 and ends one past the last detected
                // region, which is memoryRegionsDetected. Both fields are bytes, so the region
                // count is at most 255.
                first_memoryRegion = 0;
                byte x = memoryRegionsDetected;
                last_memoryRegion = x;

                // Every record whose type byte is 1 overwrites the range, so the last such record
                // wins: it becomes first_memoryRegion, and last_memoryRegion becomes its index
                // plus one. Example: with four regions whose type bytes are 1, 1, 7, 3, this loop
                // leaves first = 1 and last = 2.
                for (i = 0; i < (int)x; i++)
                {
                    j = i * 9;
                    if (memoryRegions[j] == 1)
                    {
                        first_memoryRegion = (byte)i;
                        last_memoryRegion = (byte)(i + 1);
                    }
                }

                // Scans from first_memoryRegion to the end and moves last_memoryRegion to one past
                // the last record whose type byte is 7. Continuing the example, region 2 has type
                // 7, so last becomes 3 and the range covers regions 1 and 2. When no record has
                // type 1, first stays 0 and a type 7 record still resets last, so types 3, 7, 3
                // give first = 0 and last = 2 instead of 3.
                j1 = first_memoryRegion;

                while (j1 < (int)memoryRegionsDetected)
                {
                    j_temp = j1 * 9;
                    j2 = j1 + 1;
                    if (memoryRegions[j_temp] == 7)
                    {
                        last_memoryRegion = (byte)j2;
                    }
                    j1++;                 
                }              

                // The list is cleared and enablePrint is set before the dialog is shown, so both
                // happen even if the user declines.
                listBox1.Items.Clear();
                enablePrint = true;

                // Each language case shows the same warning in that language, with identical
                // colour, icon and trailing arguments. Srpski and any unlisted language use the
                // English wording.
                switch (Module1.UiLanguage)
                {
                    case Languages.Srpski:
                        answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.Francais:
                        answer = MBB.MyMessageBox.ShowBox("Programmation commencée.\nS'il vous plaît, ne déconnectez pas le câble USB!", "Attention!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.Deutsch:
                        answer = MBB.MyMessageBox.ShowBox("Programmierung gestartet. \nBitte, trennen Sie nicht USB-Kabel!", "Warnung!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.Nederlands:
                        answer = MBB.MyMessageBox.ShowBox("Programmering gestart. Maak USB-kabel niet los, a.u.b.!", "Waarschuwing!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.Lithuanian:
                        answer = MBB.MyMessageBox.ShowBox("Programavimas pradėtas. \nNeatjunkite USB kabelio kol vyksta programavimas!", "Įspėjimas!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.English:
                        answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    case Languages.Russian:
                        answer = MBB.MyMessageBox.ShowBox("Программирование начато.\nПожалуйста, не отсоединяйте USB кабель во время работы!", "Предупреждение!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                    default:
                        answer = MBB.MyMessageBox.ShowBox("Programming Started.\nPlease, do not unplug USB cable during operation!", "Warning!", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, true, 5);
                        break;
                }

                // Only the answer string "1" starts programming. Any other answer re-enables the
                // buttons and leaves the computed region range in place.
                if (answer.Equals("1"))
                {
                    // The new thread runs ProgramThreadStart. Keeping it in ProgramThread lets the
                    // next call's IsAlive check refuse a second concurrent run.
                    ProgramThread = new Thread(new ThreadStart(ProgramThreadStart));
                    ProgramThread.Start();
                }
                else EnableButtons();           
            }
        }

        /// <summary>
        /// KeyChar 13 is the carriage return sent by Enter. Index 0 of cmbInput skips cmbHC and
        /// goes straight to txtHPR_TEDS, while any other index goes to cmbHC first.
        /// </summary>
        private void cmbInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbInput.SelectedIndex == 0) { txtHPR_TEDS.Focus(); }
            if (e.KeyChar == 13 && cmbInput.SelectedIndex != 0) { cmbHC.Focus(); }
        }

        /// <summary>
        /// The two conditions are complementary, so exactly one runs on Enter. Index 0 jumps past
        /// txtHPR_TEDS to txtCPR_TEDS, and any other index goes to txtHPR_TEDS.
        /// </summary>
        private void cmbHC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbHC.SelectedIndex != 0) { txtHPR_TEDS.Focus(); }
            if (e.KeyChar == 13 && cmbHC.SelectedIndex == 0) { txtCPR_TEDS.Focus(); }
        }

        /// <summary>
        /// Rewrites the other decimal separator to sNDS as the user types: with sNDS "," the input
        /// "2.5" becomes "2,5", and with "." it becomes "2.5" again. If sNDS is neither character,
        /// the text is written back unchanged. Assigning Text inside TextChanged can raise the
        /// event again, but the second pass finds nothing left to replace, so it stops there.
        /// </summary>
        private void txtHPR_TEDS_TextChanged(object sender, EventArgs e)
        {
            string st = txtHPR_TEDS.Text;
            if (sNDS.Equals(",")) { st = st.Replace(".", ","); }
            if (sNDS.Equals(".")) { st = st.Replace(",", "."); }
            txtHPR_TEDS.Text = st;
            // Reassigning Text moves the caret to the start, so it is put back at the end. An edit
            // made in the middle of the text therefore leaves the caret at the end.
            txtHPR_TEDS.Select(txtHPR_TEDS.Text.Length, 0);

        }

        /// <summary>
        /// Selects the whole text on click so that the next keystroke replaces it. An empty box is
        /// skipped because there is nothing to select.
        /// </summary>
        private void txtHPR_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtHPR_TEDS.Text))
            {
                txtHPR_TEDS.SelectionStart = 0;
                txtHPR_TEDS.SelectionLength = txtHPR_TEDS.Text.Length;
            }
        }

        /// <summary>
        /// Applies the same selection on focus entry, which covers arriving by Tab or through the
        /// Enter chain rather than by mouse.
        /// </summary>
        private void txtHPR_TEDS_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtHPR_TEDS.Text))
            {
                txtHPR_TEDS.SelectionStart = 0;
                txtHPR_TEDS.SelectionLength = txtHPR_TEDS.Text.Length;
            }
        }

        /// <summary>
        /// Applies the same separator normalisation and caret reset as txtHPR_TEDS, here to
        /// txtCPR_TEDS.
        /// </summary>
        private void txtCPR_TEDS_TextChanged(object sender, EventArgs e)
        {
            string st = txtCPR_TEDS.Text;
            if (sNDS.Equals(",")) { st = st.Replace(".", ","); }
            if (sNDS.Equals(".")) { st = st.Replace(",", "."); }
            txtCPR_TEDS.Text = st;
            txtCPR_TEDS.Select(txtCPR_TEDS.Text.Length, 0);

        }

        private void txtCPR_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCPR_TEDS.Text))
            {
                txtCPR_TEDS.SelectionStart = 0;
                txtCPR_TEDS.SelectionLength = txtCPR_TEDS.Text.Length;
            }
        }

        private void txtCPR_TEDS_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCPR_TEDS.Text))
            {
                txtCPR_TEDS.SelectionStart = 0;
                txtCPR_TEDS.SelectionLength = txtCPR_TEDS.Text.Length;
            }
        }

        private void txtCPR_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { txtHYST_TEDS.Focus(); }
        }

        /// <summary>
        /// This is the third copy of the separator normalisation, so a change to the rule must be
        /// made in all three TextChanged handlers.
        /// </summary>
        private void txtHYST_TEDS_TextChanged(object sender, EventArgs e)
        {
            string st = txtHYST_TEDS.Text;
            if (sNDS.Equals(",")) { st = st.Replace(".", ","); }
            if (sNDS.Equals(".")) { st = st.Replace(",", "."); }
            txtHYST_TEDS.Text = st;
            txtHYST_TEDS.Select(txtHYST_TEDS.Text.Length, 0);
        }

        private void txtHYST_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtHYST_TEDS.Text))
            {
                txtHYST_TEDS.SelectionStart = 0;
                txtHYST_TEDS.SelectionLength = txtHYST_TEDS.Text.Length;
            }
        }

        private void txtHYST_TEDS_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtHYST_TEDS.Text))
            {
                txtHYST_TEDS.SelectionStart = 0;
                txtHYST_TEDS.SelectionLength = txtHYST_TEDS.Text.Length;
            }
        }

        /// <summary>
        /// The three checks are independent. When more than one mode combo is visible, each Focus
        /// call runs in turn and the last visible one, in the order cmbMode, cmbModeCool,
        /// cmbModeHeat, keeps focus. If none is visible, Enter does nothing here.
        /// </summary>
        private void txtHYST_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbMode_TEDS.Visible) { cmbMode_TEDS.Focus(); }
            if (e.KeyChar == 13 && cmbModeCool_TEDS.Visible) { cmbModeCool_TEDS.Focus(); }
            if (e.KeyChar == 13 && cmbModeHeat_TEDS.Visible) { cmbModeHeat_TEDS.Focus(); }
        }

        /// <summary>
        /// All three mode combos lead to numSP_TEDS, so whichever one txtHYST_TEDS sent focus to,
        /// the chain rejoins at the same field.
        /// </summary>
        private void cmbMode_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_TEDS.Focus(); }
        }

        private void cmbModeHeat_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_TEDS.Focus(); }
        }

        private void cmbModeCool_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_TEDS.Focus(); }
        }

        /// <summary>
        /// A NumericUpDown keeps its last Value when its text is deleted, so on Leave an empty box
        /// is refilled with that Value's text instead of staying blank. The same rule is repeated
        /// for every numeric field below.
        /// </summary>
        private void numSP_TEDS_Leave(object sender, EventArgs e)
        {
            if (numSP_TEDS.Text == "") { numSP_TEDS.Text = numSP_TEDS.Value.ToString(); }

        }

        /// <summary>
        /// The TEDS numeric chain runs numSP, numOffLevel, numMinSpeed and numMaxSpeed, then leaves
        /// the group for cmbPreset.
        /// </summary>
        private void numSP_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numOffLevel_TEDS.Focus(); }
        }

        /// <summary>
        /// Select(0, length) highlights the whole displayed number on entry so that typing replaces
        /// it. The MouseClick handler does the same after a click, which would otherwise only place
        /// the caret.
        /// </summary>
        private void numSP_TEDS_Enter(object sender, EventArgs e)
        {
            numSP_TEDS.Select(0, (numSP_TEDS.Text.ToString().Length));
        }

        private void numSP_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            numSP_TEDS.Select(0, (numSP_TEDS.Text.ToString().Length));
        }

        private void numOffLevel_TEDS_Leave(object sender, EventArgs e)
        {
            if (numOffLevel_TEDS.Text == "") { numOffLevel_TEDS.Text = numOffLevel_TEDS.Value.ToString(); }
        }

        private void numOffLevel_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMinSpeed_TEDS.Focus(); }
        }

        private void numOffLevel_TEDS_Enter(object sender, EventArgs e)
        {
            numOffLevel_TEDS.Select(0, (numOffLevel_TEDS.Text.ToString().Length));
        }

        private void numOffLevel_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            numOffLevel_TEDS.Select(0, (numOffLevel_TEDS.Text.ToString().Length));
        }

        private void numMinSpeed_TEDS_Leave(object sender, EventArgs e)
        {
            if (numMinSpeed_TEDS.Text == "") { numMinSpeed_TEDS.Text = numMinSpeed_TEDS.Value.ToString(); }
        }

        private void numMinSpeed_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMaxSpeed_TEDS.Focus(); }
        }

        private void numMinSpeed_TEDS_Enter(object sender, EventArgs e)
        {
            numMinSpeed_TEDS.Select(0, (numMinSpeed_TEDS.Text.ToString().Length));
        }

        private void numMinSpeed_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMinSpeed_TEDS.Select(0, (numMinSpeed_TEDS.Text.ToString().Length));
        }

        private void numMaxSpeed_TEDS_Leave(object sender, EventArgs e)
        {
            // Equals("") has the same effect as the == "" comparisons used by the other Leave
            // handlers.
            if (numMaxSpeed_TEDS.Text.Equals("")) { numMaxSpeed_TEDS.Text = numMaxSpeed_TEDS.Value.ToString(); }
        }

        private void numMaxSpeed_TEDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the last TEDS stop: Enter leaves the group for cmbPreset, as the CODS and
            // RHDS chains also do.
            if (e.KeyChar == 13) { cmbPreset.Focus(); }
        }

        private void numMaxSpeed_TEDS_Enter(object sender, EventArgs e)
        {
            numMaxSpeed_TEDS.Select(0, (numMaxSpeed_TEDS.Text.ToString().Length));
        }

        private void numMaxSpeed_TEDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMaxSpeed_TEDS.Select(0, (numMaxSpeed_TEDS.Text.ToString().Length));
        }

        /// <summary>
        /// Leaving the exceptions group discards the edit state: both action buttons are disabled
        /// and the grid is emptied. SortExDates runs, then indX is reset to 0 and cmbEX is cleared
        /// before AddExceptions. That call therefore starts from an empty combo and index zero
        /// rather than adding to the old entries.
        /// </summary>
        private void grbExceptions_Leave(object sender, EventArgs e)
        {
            btnConfirmEX.Enabled = false;
            btnDeleteEX.Enabled = false;
            dgvEX.Rows.Clear();
            SortExDates();
            indX = 0;
            cmbEX.Items.Clear();
            AddExceptions();
        }

        /// <summary>
        /// The CODS chain on Enter runs nudMinRange, nudMaxRange, numPropRange, numHyst, cmbMode,
        /// numSP, numOffLevel, numMinSpeed and numMaxSpeed, and ends at cmbPreset. Each field also
        /// selects all on entry or click and restores its Value text on Leave.
        /// </summary>
        private void nudMinRange_CODS_Enter(object sender, EventArgs e)
        {
            nudMinRange_CODS.Select(0, (nudMinRange_CODS.Text.ToString().Length));
        }

        private void nudMinRange_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMinRange_CODS.Select(0, (nudMinRange_CODS.Text.ToString().Length));
        }

        private void nudMinRange_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { nudMaxRange_CODS.Focus(); }
        }

        private void nudMinRange_CODS_Leave(object sender, EventArgs e)
        {
            if (nudMinRange_CODS.Text == "") { nudMinRange_CODS.Text = nudMinRange_CODS.Value.ToString(); }
        }

        private void nudMaxRange_CODS_Enter(object sender, EventArgs e)
        {
            nudMaxRange_CODS.Select(0, (nudMaxRange_CODS.Text.ToString().Length));
        }

        private void nudMaxRange_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMaxRange_CODS.Select(0, (nudMaxRange_CODS.Text.ToString().Length));
        }

        private void nudMaxRange_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numPropRange_CODS.Focus(); }
        }

        private void nudMaxRange_CODS_Leave(object sender, EventArgs e)
        {
            if (nudMaxRange_CODS.Text == "") { nudMaxRange_CODS.Text = nudMaxRange_CODS.Value.ToString(); }
        }

        private void numPropRange_CODS_Enter(object sender, EventArgs e)
        {
            numPropRange_CODS.Select(0, (numPropRange_CODS.Text.ToString().Length));
        }

        private void numPropRange_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numPropRange_CODS.Select(0, (numPropRange_CODS.Text.ToString().Length));
        }

        private void numPropRange_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numHyst_CODS.Focus(); }
        }

        private void numPropRange_CODS_Leave(object sender, EventArgs e)
        {
            if (numPropRange_CODS.Text == "") { numPropRange_CODS.Text = numPropRange_CODS.Value.ToString(); }
        }

        private void numHyst_CODS_Enter(object sender, EventArgs e)
        {
            numHyst_CODS.Select(0, (numHyst_CODS.Text.ToString().Length));
        }

        private void numHyst_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numHyst_CODS.Select(0, (numHyst_CODS.Text.ToString().Length));
        }

        private void numHyst_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the TEDS group, the CODS chain passes through a single mode combo, placed
            // after numHyst_CODS.
            if (e.KeyChar == 13) { cmbMode_CODS.Focus(); }
        }

        private void numHyst_CODS_Leave(object sender, EventArgs e)
        {
            if (numHyst_CODS.Text == "") { numHyst_CODS.Text = numHyst_CODS.Value.ToString(); }
        }

        private void cmbMode_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_CODS.Focus(); }
        }

        private void numSP_CODS_Enter(object sender, EventArgs e)
        {
            numSP_CODS.Select(0, (numSP_CODS.Text.ToString().Length));
        }

        private void numSP_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numSP_CODS.Select(0, (numSP_CODS.Text.ToString().Length));
        }

        private void numSP_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numOffLevel_CODS.Focus(); }
        }

        private void numSP_CODS_Leave(object sender, EventArgs e)
        {
            if (numSP_CODS.Text == "") { numSP_CODS.Text = numSP_CODS.Value.ToString(); }
        }

        private void numOffLevel_CODS_Enter(object sender, EventArgs e)
        {
            numOffLevel_CODS.Select(0, (numOffLevel_CODS.Text.ToString().Length));
        }

        private void numOffLevel_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numOffLevel_CODS.Select(0, (numOffLevel_CODS.Text.ToString().Length));
        }

        private void numOffLevel_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMinSpeed_CODS.Focus(); }
        }

        private void numOffLevel_CODS_Leave(object sender, EventArgs e)
        {
            if (numOffLevel_CODS.Text == "") { numOffLevel_CODS.Text = numOffLevel_CODS.Value.ToString(); }
        }

        private void numMinSpeed_CODS_Enter(object sender, EventArgs e)
        {
            numMinSpeed_CODS.Select(0, (numMinSpeed_CODS.Text.ToString().Length));
        }

        private void numMinSpeed_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numMinSpeed_CODS.Select(0, (numMinSpeed_CODS.Text.ToString().Length));
        }

        private void numMinSpeed_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMaxSpeed_CODS.Focus(); }
        }

        private void numMinSpeed_CODS_Leave(object sender, EventArgs e)
        {
            if (numMinSpeed_CODS.Text == "") { numMinSpeed_CODS.Text = numMinSpeed_CODS.Value.ToString(); }
        }

        private void numMaxSpeed_CODS_Enter(object sender, EventArgs e)
        {
            numMaxSpeed_CODS.Select(0, (numMaxSpeed_CODS.Text.ToString().Length));
        }

        private void numMaxSpeed_CODS_MouseClick(object sender, MouseEventArgs e)
        {
            numMaxSpeed_CODS.Select(0, (numMaxSpeed_CODS.Text.ToString().Length));
        }

        private void numMaxSpeed_CODS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { cmbPreset.Focus(); }
        }

        private void numMaxSpeed_CODS_Leave(object sender, EventArgs e)
        {
            if (numMaxSpeed_CODS.Text == "") { numMaxSpeed_CODS.Text = numMaxSpeed_CODS.Value.ToString(); }
        }

        /// <summary>
        /// The RHDS group follows the CODS order: nudMinRange, nudMaxRange, numPropRange, numHyst,
        /// cmbMode, numSP, numOffLevel, numMinSpeed, numMaxSpeed, then cmbPreset.
        /// </summary>
        private void nudMinRange_RHDS_Enter(object sender, EventArgs e)
        {
            nudMinRange_RHDS.Select(0, (nudMinRange_RHDS.Text.ToString().Length));
        }

        private void nudMinRange_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMinRange_RHDS.Select(0, (nudMinRange_RHDS.Text.ToString().Length));
        }

        private void nudMinRange_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { nudMaxRange_RHDS.Focus(); }
        }

        private void nudMinRange_RHDS_Leave(object sender, EventArgs e)
        {
            if (nudMinRange_RHDS.Text == "") { nudMinRange_RHDS.Text = nudMinRange_RHDS.Value.ToString(); }
        }

        private void nudMaxRange_RHDS_Enter(object sender, EventArgs e)
        {
            nudMaxRange_RHDS.Select(0, (nudMaxRange_RHDS.Text.ToString().Length));
        }

        private void nudMaxRange_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMaxRange_RHDS.Select(0, (nudMaxRange_RHDS.Text.ToString().Length));
        }

        private void nudMaxRange_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numPropRange_RHDS.Focus(); }
        }

        private void nudMaxRange_RHDS_Leave(object sender, EventArgs e)
        {
            if (nudMaxRange_RHDS.Text == "") { nudMaxRange_RHDS.Text = nudMaxRange_RHDS.Value.ToString(); }
        }

        /// <summary>
        /// This handler sits ahead of the numPropRange handlers in the file. In the Enter chain,
        /// however, this combo is reached from numHyst_RHDS and passes on to numSP_RHDS, so the
        /// chain is easier to follow by KeyPress targets than by position.
        /// </summary>
        private void cmbMode_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_RHDS.Focus(); }
        }

        private void numPropRange_RHDS_Enter(object sender, EventArgs e)
        {
            numPropRange_RHDS.Select(0, (numPropRange_RHDS.Text.ToString().Length));
        }

        private void numPropRange_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numPropRange_RHDS.Select(0, (numPropRange_RHDS.Text.ToString().Length));
        }

        private void numPropRange_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numHyst_RHDS.Focus(); }
        }

        private void numPropRange_RHDS_Leave(object sender, EventArgs e)
        {
            if (numPropRange_RHDS.Text == "") { numPropRange_RHDS.Text = numPropRange_RHDS.Value.ToString(); }
        }

        private void numHyst_RHDS_Enter(object sender, EventArgs e)
        {
            numHyst_RHDS.Select(0, (numHyst_RHDS.Text.ToString().Length));
        }

        private void numHyst_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numHyst_RHDS.Select(0, (numHyst_RHDS.Text.ToString().Length));
        }

        private void numHyst_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { cmbMode_RHDS.Focus(); }
        }

        private void numHyst_RHDS_Leave(object sender, EventArgs e)
        {
            if (numHyst_RHDS.Text == "") { numHyst_RHDS.Text = numHyst_RHDS.Value.ToString(); }
        }

        private void numSP_RHDS_Enter(object sender, EventArgs e)
        {
            numSP_RHDS.Select(0, (numSP_RHDS.Text.ToString().Length));
        }

        private void numSP_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numSP_RHDS.Select(0, (numSP_RHDS.Text.ToString().Length));
        }

        private void numSP_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numOffLevel_RHDS.Focus(); }
        }

        private void numSP_RHDS_Leave(object sender, EventArgs e)
        {
            if (numSP_RHDS.Text == "") { numSP_RHDS.Text = numSP_RHDS.Value.ToString(); }
        }

        private void numOffLevel_RHDS_Enter(object sender, EventArgs e)
        {
            numOffLevel_RHDS.Select(0, (numOffLevel_RHDS.Text.ToString().Length));
        }

        private void numOffLevel_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numOffLevel_RHDS.Select(0, (numOffLevel_RHDS.Text.ToString().Length));
        }

        private void numOffLevel_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMinSpeed_RHDS.Focus(); }
        }

        private void numOffLevel_RHDS_Leave(object sender, EventArgs e)
        {
            if (numOffLevel_RHDS.Text == "") { numOffLevel_RHDS.Text = numOffLevel_RHDS.Value.ToString(); }
        }

        private void numMinSpeed_RHDS_Enter(object sender, EventArgs e)
        {
            numMinSpeed_RHDS.Select(0, (numMinSpeed_RHDS.Text.ToString().Length));
        }

        private void numMinSpeed_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMinSpeed_RHDS.Select(0, (numMinSpeed_RHDS.Text.ToString().Length));
        }

        private void numMinSpeed_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numMaxSpeed_RHDS.Focus(); }
        }

        private void numMinSpeed_RHDS_Leave(object sender, EventArgs e)
        {
            if (numMinSpeed_RHDS.Text == "") { numMinSpeed_RHDS.Text = numMinSpeed_RHDS.Value.ToString(); }
        }

        private void numMaxSpeed_RHDS_Enter(object sender, EventArgs e)
        {
            numMaxSpeed_RHDS.Select(0, (numMaxSpeed_RHDS.Text.ToString().Length));
        }

        private void numMaxSpeed_RHDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMaxSpeed_RHDS.Select(0, (numMaxSpeed_RHDS.Text.ToString().Length));
        }

        private void numMaxSpeed_RHDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { cmbPreset.Focus(); }
        }

        private void numMaxSpeed_RHDS_Leave(object sender, EventArgs e)
        {
            if (numMaxSpeed_RHDS.Text == "") { numMaxSpeed_RHDS.Text = numMaxSpeed_RHDS.Value.ToString(); }
        }

        /// <summary>
        /// The DPDS handlers cover a shorter stretch: nudMinRange leads to nudMaxRange, whose Enter
        /// target depends on hardwareRevision and firmwareRelease.
        /// </summary>
        private void nudMinRange_DPDS_Enter(object sender, EventArgs e)
        {
            nudMinRange_DPDS.Select(0, (nudMinRange_DPDS.Text.ToString().Length));
        }

        private void nudMinRange_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMinRange_DPDS.Select(0, (nudMinRange_DPDS.Text.ToString().Length));
        }

        private void nudMinRange_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { nudMaxRange_DPDS.Focus(); }
        }

        private void nudMinRange_DPDS_Leave(object sender, EventArgs e)
        {
            if (nudMinRange_DPDS.Text == "") { nudMinRange_DPDS.Text = nudMinRange_DPDS.Value.ToString(); }
        }

        private void nudMaxRange_DPDS_Enter(object sender, EventArgs e)
        {
            nudMaxRange_DPDS.Select(0, (nudMaxRange_DPDS.Text.ToString().Length));
        }

        private void nudMaxRange_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMaxRange_DPDS.Select(0, (nudMaxRange_DPDS.Text.ToString().Length));
        }

        /// <summary>
        /// The DPDS mode combo is used as the next stop only when both hardwareRevision and
        /// firmwareRelease are at least 4. Otherwise focus goes to the proportional range field. The
        /// two conditions are exact opposites, so exactly one branch runs on Enter.
        /// </summary>
        private void nudMaxRange_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Example: hardwareRevision 4 with firmwareRelease 3 fails the first test and passes
            // the second, so focus goes to numPropRange_DPDS. With 4 and 4, focus goes to
            // cmbMode_DPDS.
            if (e.KeyChar == 13 && hardwareRevision >= 4 && firmwareRelease >= 4) { cmbMode_DPDS.Focus(); }
            if (e.KeyChar == 13 && (hardwareRevision < 4 || firmwareRelease < 4)) { numPropRange_DPDS.Focus(); }
        }

        private void nudMaxRange_DPDS_Leave(object sender, EventArgs e)
        {
            if (nudMaxRange_DPDS.Text == "") { nudMaxRange_DPDS.Text = nudMaxRange_DPDS.Value.ToString(); }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the help file or URL held in helpfile, with this form as the parent of the
            // help window.
            Help.ShowHelp(this, helpfile);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Builds the about text from Application.CompanyName and Application.ProductVersion,
            // which come from the entry assembly's attributes. It is shown with the same title
            // colour and icon as the programming warning.
            MBE.MyMessageBox.ShowBox(Application.CompanyName + "  -  3SM USB Software \n  Version: " + Application.ProductVersion.ToString(), "3SM USB Software", Color.FromArgb(98, 137, 175), pictureBoxTitle.BackgroundImage, false);
        }

        /// <summary>
        /// The TCDS handlers follow the same select-on-entry and refill-on-Leave rules as the other
        /// groups.
        /// </summary>
        private void nudMinRange_TCDS_Enter(object sender, EventArgs e)
        {
            nudMinRange_TCDS.Select(0, (nudMinRange_TCDS.Text.ToString().Length));
        }

        private void nudMinRange_TCDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMinRange_TCDS.Select(0, (nudMinRange_TCDS.Text.ToString().Length));
        }

        private void nudMinRange_TCDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { nudMaxRange_TCDS.Focus(); }
        }

        private void nudMinRange_TCDS_Leave(object sender, EventArgs e)
        {
            if (nudMinRange_TCDS.Text == "") { nudMinRange_TCDS.Text = nudMinRange_TCDS.Value.ToString(); }
        }

        private void nudMaxRange_TCDS_Enter(object sender, EventArgs e)
        {
            nudMaxRange_TCDS.Select(0, (nudMaxRange_TCDS.Text.ToString().Length));
        }

        private void nudMaxRange_TCDS_MouseClick(object sender, MouseEventArgs e)
        {
            nudMaxRange_TCDS.Select(0, (nudMaxRange_TCDS.Text.ToString().Length));
        }

        /// <summary>
        /// Enter from nudMaxRange_TCDS goes directly to numSP_TCDS, unlike the CODS and RHDS
        /// chains, where the range fields lead on to numPropRange.
        /// </summary>
        private void nudMaxRange_TCDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) { numSP_TCDS.Focus(); }
        }

        /// <summary>
        /// If the box is empty when focus leaves the last TCDS range field, it shows its retained
        /// Value again, as every other numeric field does.
        /// </summary>
        private void nudMaxRange_TCDS_Leave(object sender, EventArgs e)
        {
            if (nudMaxRange_TCDS.Text == "") { nudMaxRange_TCDS.Text = nudMaxRange_TCDS.Value.ToString(); }
        }
    }
}
