/*
 * Drives keyboard and mouse navigation across the form's grids, pickers and numeric fields, and
 * sizes, lays out and closes the form. Enter-key handlers chain focus from control to control,
 * taking a branch by the attached device type, and end in the date grids, which start on column 1
 * and never leave column 0 selected. The grid Enter handlers share gridInside so that only a real
 * entry into a grid resets its current cell. The date pickers clamp their ranges to today, and a
 * change of date re-checks 50 entries and re-sorts them. Closing asks for confirmation in the UI
 * language and exits the process on a yes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO.Ports;



namespace PCUSB
{
    public partial class Form1 : Form
    {

        #region "  Event Handlers  "

        #region   ----------  DataGridView  Control  ------------

        /// <summary>
        /// Enter walks the grid left to right, then down, and wraps to column 1 of the next row, so
        /// column 0 is never reached this way. After the last cell, it returns to row 0, column 1
        /// and moves focus to cmb_Language. With 2 rows and 7 columns, Enter at row 1, column 6
        /// gives row 0, column 1 plus the focus move, while Enter at row 0, column 6 gives row 1,
        /// column 1.
        /// </summary>
        private void dgvEX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int lastRow = dgvEX.Rows.Count - 1;
               
                if (dgvEX.CurrentCell.RowIndex == lastRow)
                {
                    if (dgvEX.CurrentCell.ColumnIndex != dgvEX.ColumnCount - 1)
                    {
                        dgvEX.CurrentCell = dgvEX.Rows[dgvEX.CurrentCell.RowIndex].Cells[dgvEX.CurrentCell.ColumnIndex + 1];
                    }
                    else
                    {
                        dgvEX.CurrentCell = dgvEX.Rows[0].Cells[1]; 
                        cmb_Language.Focus();
                    }
                }
                else if (dgvEX.CurrentCell.ColumnIndex == dgvEX.ColumnCount - 1)
                {
                    dgvEX.CurrentCell = dgvEX.Rows[dgvEX.CurrentCell.RowIndex + 1].Cells[1];
                }
                else
                {
                    dgvEX.CurrentCell = dgvEX.Rows[dgvEX.CurrentCell.RowIndex].Cells[dgvEX.CurrentCell.ColumnIndex + 1];
                }

                // Marking the key handled and suppressing it keeps the grid's own Enter behaviour,
                // a move one row down, from running after the move made here.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Home)
            {
                dgvEX.CurrentCell = dgvEX.Rows[0].Cells[1];
                e.Handled = true;
            }

            if (e.KeyCode == Keys.End)
            {
                // End jumps to a fixed cell, so the grid needs at least two rows and seven columns
                // or the indexer throws.
                dgvEX.CurrentCell = dgvEX.Rows[1].Cells[6];
                e.Handled = true;
            }

            // Left in column 1 sets the same cell again and consumes the key, so the cursor stays
            // in column 1 and never steps into column 0.
            if ((e.KeyCode == Keys.Left) && (dgvEX.CurrentCell.ColumnIndex == 1))
            {
                dgvEX.CurrentCell = dgvEX.Rows[dgvEX.CurrentCell.RowIndex].Cells[1];
                e.Handled = true;
            }
       }

        /// <summary>
        /// Column 0 is never shown as selected: when it becomes the current cell, only its
        /// highlight is dropped, and the current cell itself stays. Unlike the handler for dgvEX,
        /// this one reads CurrentCell without a null check.
        /// </summary>
        private void dgvPR_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPR.CurrentCell.ColumnIndex == 0)
            {
                dgvPR.CurrentCell.Selected = false;
            }
        }
        private void dgvST_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvST.CurrentCell.ColumnIndex == 0)
            {
                dgvST.CurrentCell.Selected = false;
            }
        }
        private void dgvEX_SelectionChanged(object sender, EventArgs e)
        {
            // Emptying the grid leaves no current cell.
            if (dgvEX.CurrentCell?.ColumnIndex == 0)
            {
                dgvEX.CurrentCell.Selected = false;
            }    
        }
        /// <summary>
        /// The summary grids never show a selected cell, whatever column is current.
        /// </summary>
        private void dgvSB_PR_SelectionChanged(object sender, EventArgs e)
        {
            dgvSB_PR.CurrentCell.Selected = false;
        }
        private void dgvSB_ST_SelectionChanged(object sender, EventArgs e)
        {
            dgvSB_ST.CurrentCell.Selected = false;
        }
        private void dgvSB_EX_SelectionChanged(object sender, EventArgs e)
        {
            // Emptying the grid leaves no current cell.
            if (dgvSB_EX.CurrentCell != null)
            {
                dgvSB_EX.CurrentCell.Selected = false;
            }
        }

        #endregion   ------ DataGridView Control ------

        #region ----------  Date Time Picker  Control ------------ 

        private void datePicker_CloseUp(object sender, EventArgs e)
        {
           CheckDateOnLeave();
        }

        private void datePicker_Leave(object sender, EventArgs e)
        {
            CheckDateOnLeave();
        }

        /// <summary>
        /// Runs the check for each index 0 through 49, then sorts, and only then stores the picker
        /// value in oldDate, so the checks and the sort still see the value held before this
        /// change.
        /// </summary>
        private void CheckDateOnLeave()
        {
            int x;
            for (x = 0; x < 50; x++)
            {
                CheckCurrentDate2(x);
            }
                 SortExDates();
                  oldDate = datePicker.Value;
        }

        private void datePicker_Validating(object sender, CancelEventArgs e)
        {
        }
        #endregion ------ Date Time Picker ------



        #region ----------  Enter Key Recognition Setup Control ------------

        private void cmb_Language_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                timePicker.Focus();
            }
        }

        private void timePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                datePicker.Focus();
            }
        }

        private void datePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtUCode.Focus();
            }
        }

        private void cmbSetRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                numPropRange_DPDS.Focus();
            }
        }

        private void nudSafeMinSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                nudKickstart.Focus();
            }
        }
        
        /// <summary>
        /// When nudTKDelay is disabled, the next field depends on MyDeviceAttachedType. The lists
        /// don't overlap, so at most one target takes focus, and a type in none of them leaves
        /// focus on nudKickstart. MyDeviceAttachedType must be non-null, since Equals is called on
        /// it.
        /// </summary>
        private void nudKickstart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (nudTKDelay.Enabled)
                {
                    nudTKDelay.Focus();
                }
                else
                {
                    if ((MyDeviceAttachedType.Equals("TE1S")) ||
                        (MyDeviceAttachedType.Equals("TE2S")) ||
                        (MyDeviceAttachedType.Equals("T1EC")) ||
                        (MyDeviceAttachedType.Equals("T2EC")) ||
                        (MyDeviceAttachedType.Equals("TG1S")))
                    {
                        cmbInput.Focus();
                    }


                    if ((MyDeviceAttachedType.Equals("DP1S")) ||
                        (MyDeviceAttachedType.Equals("DP2S")) ||
                        (MyDeviceAttachedType.Equals("D1EC")) ||
                        (MyDeviceAttachedType.Equals("D2EC")))
                    {
                        nudMinRange_DPDS.Focus();
                    }


                    if ((MyDeviceAttachedType.Equals("CO1S")) ||
                        (MyDeviceAttachedType.Equals("CO2S")) ||
                        (MyDeviceAttachedType.Equals("AQ1S")) ||
                        (MyDeviceAttachedType.Equals("AQ2S")) ||
                        (MyDeviceAttachedType.Equals("C1EC")) ||
                        (MyDeviceAttachedType.Equals("C2EC")))
                    {
                        nudMinRange_CODS.Focus();
                    }


                    if ((MyDeviceAttachedType.Equals("RH1S")) ||
                        (MyDeviceAttachedType.Equals("RH2S")))
                    {
                        nudMinRange_RHDS.Focus();
                    }


                    if ((MyDeviceAttachedType.Equals("TC1S")) ||
                        (MyDeviceAttachedType.Equals("TC2S")))
                    {
                        nudMinRange_TCDS.Focus();
                    }
                }
            }
        }

        private void numPropRange_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbMode_DPDS.Focus();
            }
        }
        
        private void cmbMode_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                numSP_DPDS.Focus();
            }
        }
        
        private void numSP_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                numMinSpeed_DPDS.Focus();
            }
        }
        
        private void numMinSpeed_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                numMaxSpeed_DPDS.Focus();
            }
        }

        private void numMaxSpeed_DPDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPreset.Focus();
            }
        }
        
        /// <summary>
        /// Focus moves into dgvPR, and then the cell is stepped through column 0 to column 1 of row
        /// 0. This makes the final assignment a real change of current cell even when column 1 was
        /// already current. Row 0 must exist.
        /// </summary>
        private void cmbPreset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dgvPR.Focus();
                dgvPR.CurrentCell = dgvPR.Rows[0].Cells[0];
                dgvPR.CurrentCell = dgvPR.Rows[0].Cells[1];
            }
        }

        private void cmbDOW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                   dgvST.Focus();
                dgvST.CurrentCell = dgvST.Rows[0].Cells[0];
                 dgvST.CurrentCell = dgvST.Rows[0].Cells[1];
            }
        }

        /// <summary>
        /// The calendar is made visible, then takes focus (a hidden control cannot).
        /// </summary>
        private void cmbEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                mCalendar.Visible = true;
                mCalendar.Focus();
            }
        }

        private void dpEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the expiry date picker finishes the entry through CloseAndCreateEx
                // rather than moving focus on.
                CloseAndCreateEx();
            }
        }

        #endregion ----------  Enter Key Control  ------------

        // Under Mono, every focus move between a grid and its editing control raises the grid's
        // Enter again (Leave only comes when focus leaves the grid): the grid that focus is in is
        // kept here so that only a real entry moves to the first cell.
        private Control gridInside;

        /// <summary>
        /// Only the first Enter for this grid resets the cursor to row 0, column 1. Repeated Enter
        /// events while focus is still inside return at once, so the cell being edited is kept. The
        /// grid must have a row 0.
        /// </summary>
        private void dgvPR_Enter(object sender, EventArgs e)
        {
            if (gridInside == dgvPR) { return; }
            gridInside = dgvPR;
            dgvPR.CurrentCell = dgvPR.Rows[0].Cells[0];
            dgvPR.CurrentCell = dgvPR.Rows[0].Cells[1];
        }

        private void dgvST_Enter(object sender, EventArgs e)
        {
            if (gridInside == dgvST) { return; }
            gridInside = dgvST;
            dgvST.CurrentCell = dgvST.Rows[0].Cells[0];
            dgvST.CurrentCell = dgvST.Rows[0].Cells[1];
        }

       /// <summary>
       /// An empty grid is skipped, and gridInside then stays unchanged, so a later Enter, once
       /// rows exist, still counts as a first entry.
       /// </summary>
       private void dgvEX_Enter(object sender, EventArgs e)
        {
            if (dgvEX.RowCount != 0 && gridInside != dgvEX)
            {
                gridInside = dgvEX;
                dgvEX.CurrentCell = dgvEX.Rows[0].Cells[0];
                dgvEX.CurrentCell = dgvEX.Rows[0].Cells[1];
            }
        }

       /// <summary>
       /// Each entry resets the picker to today and shows the calendar limited to today onward. The
       /// Left and Right keystrokes go through SendKeys to the active window, which is the one
       /// taking focus here.
       /// </summary>
       private void dpEX_Enter(object sender, EventArgs e)
       {
           dpEX.Value = DateTime.Today;
           System.Windows.Forms.SendKeys.Send("{LEFT}");
           System.Windows.Forms.SendKeys.Send("{RIGHT}");

           mCalendar.MinDate = DateTime.Today;
           mCalendar.SelectionStart = DateTime.Today;

           mCalendar.Visible = true;

           // The result of GetFirstFreeEx is narrowed to byte, so only values 0 to 255 keep their
           // value in indX.
           indX = (byte)GetFirstFreeEx();
           
          
       }
       /// <summary>
       /// Both bounds are first widened to a broad range and only then pinned to today. A
       /// DateTimePicker throws when MinDate would pass MaxDate, and widening first means neither
       /// of the later assignments can cross a bound left from an earlier day. The net effect is a
       /// picker that can only hold today.
       /// </summary>
       private void datePicker_Enter(object sender, EventArgs e)
       {
           datePicker.MaxDate = new DateTime(2099, 12, 31);
           datePicker.MinDate = new DateTime(2000, 1, 1);
                datePicker.MaxDate = System.DateTime.Today;
                datePicker.MinDate = System.DateTime.Today;

           mCalendar.MinDate = System.DateTime.Today;
           mCalendar.SelectionStart = System.DateTime.Today;
           mCalendar.TodayDate =  System.DateTime.Today;
            
           System.Windows.Forms.SendKeys.Send("{LEFT}");
           System.Windows.Forms.SendKeys.Send("{RIGHT}");

           // This clears the time cells of rows 0 and 1 to "--:--". The counter k runs 6 times, so
           // l covers columns 1 through 6. A non-empty grid must have at least two rows and seven
           // columns.
           if (dgvEX.RowCount != 0)
           {
               int l = 1;
               uint k = 6;
               do
               {
                   dgvEX.Rows[0].Cells[l].Value = "--:--";
                   dgvEX.Rows[1].Cells[l].Value = "--:--";
                   l++; k--;
               }
               while (k > 0);
           }
       }

       /// <summary>
       /// A click on column 0 of a data row hands the cursor to column 1 of the same row. A
       /// negative RowIndex, the column header, is ignored. Passing through column 0 first makes
       /// the move to column 1 a change even when that cell was current.
       /// </summary>
       private void dgvPR_CellClick(object sender, DataGridViewCellEventArgs e)
       {
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {
                int row = e.RowIndex;

                dgvPR.CurrentCell = dgvPR.Rows[row].Cells[0];
                dgvPR.CurrentCell = dgvPR.Rows[row].Cells[1];

               
            }
        }

       private void dgvST_CellClick(object sender, DataGridViewCellEventArgs e)
       {
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {
                int row = e.RowIndex;
                dgvST.CurrentCell = dgvST.Rows[row].Cells[0];
                dgvST.CurrentCell = dgvST.Rows[row].Cells[1];
            }
        }

       private void dgvEX_CellClick(object sender, DataGridViewCellEventArgs e)
       {
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {
                int row = e.RowIndex;
                dgvEX.CurrentCell = dgvEX.Rows[row].Cells[0];
                dgvEX.CurrentCell = dgvEX.Rows[row].Cells[1];
            }
        }

        /// <summary>
        /// The form takes 1170×970, or the screen size less 100 when the screen is smaller, and is
        /// then centred with a 10-pixel upward shift. On a 1024×768 screen this gives 924×668 at
        /// Left 50, Top 40.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Rectangle area = Screen.GetBounds(this);
           
            if (area.Width >1170)
            {
                this.Width = 1170;
            }
            else
            {
                this.Width = area.Width - 100;
            }

            if (area.Height > 970)
            {
                this.Height = 970;
            }
            else
            {
                this.Height =  area.Height - 100;
            }

            this.Left = (area.Width - this.Width) / 2;
            this.Top = ((area.Height - this.Height) / 2)-10;

            this.MaximumSize = new Size(1400, 1050);
            
            // The four range group boxes are reparented into grbInstall at one shared location,
            // and the parameter boxes likewise, with the TCDS one placed 35 pixels lower. They
            // overlap each other.
            grbSetRange_DPDS.Parent = grbInstall;
            grbSetRange_CODS.Parent = grbInstall;
            grbSetRange_RHDS.Parent = grbInstall;
            grbSetRange_TCDS.Parent = grbInstall;
       
            grbSetRange_DPDS.Location = new Point(15, 145);
            grbSetRange_CODS.Location = new Point(15, 145);
            grbSetRange_RHDS.Location = new Point(15, 145);
            grbSetRange_TCDS.Location = new Point(15, 145);
          
            grbHLParams_DPDS.Parent =  grbInstall;
            grbHLParams_CODS.Parent = grbInstall;
            grbHLParams_RHDS.Parent = grbInstall;
            grbHLParams_TCDS.Parent = grbInstall;

            grbHLParams_DPDS.Location = new Point(15, 250);
            grbHLParams_CODS.Location = new Point(15, 250);
            grbHLParams_RHDS.Location = new Point(15, 250);
            grbHLParams_TCDS.Location = new Point(15, 285);

            mCalendar.Location = new Point(170,500);
            mCalendar.Size = new Size(693,207); 


            // One regular-style Font, built from dgvPR's font, is shared by all six grids.
            Font mFont = new Font(dgvPR.Font, FontStyle.Regular);
                 dgvPR.Font = mFont;
                 dgvST.Font = mFont;
                 dgvEX.Font = mFont;
               dgvSB_PR.Font = mFont;
               dgvSB_ST.Font = mFont;
               dgvSB_EX.Font = mFont;

        }

        /// <summary>
        /// While _closeClick is set, one close request is cancelled and the flag is cleared, so the
        /// next request reaches the confirmation.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_closeClick)
            {
                e.Cancel = true;
                _closeClick = false;
                return;
            }
            e.Cancel = false;
            _closeClick = false;

            string mText, mTitle;
            // Polish and any unlisted language fall back to the English text.
            switch(Module1.UiLanguage)
            {
                case Languages.English:
                    mText = "Do you want to close the application?   ";
                    mTitle = "Close Application";
                    break;
                case Languages.French:
                    mText = "Voulez-vous terminer l'application?   ";
                    mTitle = "Fermeture d'Application";
                    break;
                case Languages.German:
                    mText = "Möchten Sie die Anwendung schließen?   ";
                    mTitle = "Beenden Anwendung";
                    break;
                case Languages.Nederlands:
                    mText = "Programma afsluiten?   ";
                    mTitle = "Stop Programma";
                    break;
                case Languages.Lithuanian:
                    mText = "Ar norite uždaryti programą?   ";
                    mTitle = "Uždaryti programą";
                    break;
                case Languages.Polish:
                    mText = "Do you want to close the application?   ";
                    mTitle = "Close Application";
                    break;
                case Languages.Russian:
                    mText = "Действительно ли вы хотите \nзакрыть программу?   ";
                    mTitle = "Закрыть программу";
                    break;
                default:
                    mText = "Do you want to close the application?   ";
                    mTitle = "Close Application";
                    break;
            }

            string returnStr;
            Color myNavy = Color.FromArgb(98,137,175);

            returnStr = MBE.MyMessageBox.ShowBox(mText,mTitle,myNavy,this.pictureBoxTitle.BackgroundImage);

            // A result of "1" ends the process at once through Environment.Exit, and "2" cancels
            // the close. Any other result leaves Cancel false from above, so the form closes
            // normally.
            if (returnStr.Equals("1"))
            {
                Module1.MessageBeep(0x40);
                e.Cancel = false;
                Environment.Exit(0);
            }

            if (returnStr.Equals("2"))
            { 
                Module1.MessageBeep(0);
                e.Cancel = true;
            }
        }
       
        /// <summary>
        /// Focus or a click selects the whole code, so typing replaces it. An empty box is left
        /// alone.
        /// </summary>
        private void txtUCode_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtUCode.Text))
            {
                    txtUCode.SelectionStart = 0;
                    txtUCode.SelectionLength = txtUCode.Text.Length;
            }
        }

        private void txtUCode_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtUCode.Text))
            {
                    txtUCode.SelectionStart = 0;
                    txtUCode.SelectionLength = txtUCode.Text.Length;
            }
        }

        private void txtICode_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtICode.Text))
            {
                txtICode.SelectionStart = 0;
                txtICode.SelectionLength = txtICode.Text.Length;
            }
        }

        private void txtICode_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtICode.Text))
            {
                txtICode.SelectionStart = 0;
                txtICode.SelectionLength = txtICode.Text.Length;
            }
        }

        /// <summary>
        /// The numeric fields select their whole text on focus and on click, so a typed value
        /// replaces the old one instead of being inserted into it.
        /// </summary>
        private void nudSafeMinSpeed_Enter(object sender, EventArgs e)
        {
            nudSafeMinSpeed.Select(0, nudSafeMinSpeed.Text.ToString().Length);
        }

        private void nudSafeMinSpeed_MouseClick(object sender, MouseEventArgs e)
        {
            nudSafeMinSpeed.Select(0, nudSafeMinSpeed.Text.ToString().Length);
        }

        private void nudKickstart_Enter(object sender, EventArgs e)
        {
            nudKickstart.Select(0, nudKickstart.Text.ToString().Length);
        }

        private void nudKickstart_MouseClick(object sender, MouseEventArgs e)
        {
            nudKickstart.Select(0, nudKickstart.Text.ToString().Length);
        }

        private void numPropRange_DPDS_Enter(object sender, EventArgs e)
        {
            numPropRange_DPDS.Select(0, numPropRange_DPDS.Text.ToString().Length);
        }

        private void numPropRange_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            numPropRange_DPDS.Select(0, numPropRange_DPDS.Text.ToString().Length);
        }
       
        private void numSP_DPDS_Enter(object sender, EventArgs e)
        {
            numSP_DPDS.Select(0, numSP_DPDS.Text.ToString().Length);
        }
        private void numSP_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            numSP_DPDS.Select(0, numSP_DPDS.Text.ToString().Length);
        }

        private void numMinSpeed_DPDS_Enter(object sender, EventArgs e)
        {
            numMinSpeed_DPDS.Select(0, numMinSpeed_DPDS.Text.ToString().Length);
        }
        private void numMinSpeed_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMinSpeed_DPDS.Select(0, numMinSpeed_DPDS.Text.ToString().Length);
        }

        private void numMaxSpeed_DPDS_Enter(object sender, EventArgs e)
        {
            numMaxSpeed_DPDS.Select(0, numMaxSpeed_DPDS.Text.ToString().Length);
        }
        private void numMaxSpeed_DPDS_MouseClick(object sender, MouseEventArgs e)
        {
            numMaxSpeed_DPDS.Select(0, numMaxSpeed_DPDS.Text.ToString().Length);
        }

        /// <summary>
        /// Caller must be a Control, or the cast throws. It is filled with a vertical gradient from
        /// UpperColor at the top to LowerColor at the bottom, drawn onto its DisplayRectangle
        /// through a Graphics created here.
        /// </summary>
        public void DrawGradient(Color UpperColor, Color LowerColor, object Caller)
        {
            System.Windows.Forms.Control ctlCaller = (System.Windows.Forms.Control)Caller;

            // A zero width or height is skipped, because LinearGradientBrush throws on an empty
            // rectangle, as happens with a minimized or collapsed control.
            if ((ctlCaller.ClientSize.Width != 0) && (ctlCaller.ClientSize.Height != 0))
            {
                LinearGradientBrush brush = new LinearGradientBrush(ctlCaller.DisplayRectangle, UpperColor, LowerColor, LinearGradientMode.Vertical);
                Graphics g = ctlCaller.CreateGraphics();
                g.FillRectangle(brush, ctlCaller.DisplayRectangle);

                // The brush and the Graphics are disposed after the single fill, since both hold
                // GDI+ handles.
                brush.Dispose();
                g.Dispose();
            }
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion  "  Event Handlers  "
    }
}
