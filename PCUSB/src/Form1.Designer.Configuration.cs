/*
 * Applies appearance, resource images, click handlers and positions to the window's buttons,
 * device panel, help menu and logo boxes, all loading their images from one resource manager
 * created at the start. It then places the top-level controls on the form, sets the form's size,
 * scrolling and event handlers, and closes initialization by calling EndInit and ResumeLayout on
 * many group boxes, grids and numeric boxes before the form itself. Every field it touches must
 * already hold a control object, because any null field throws a NullReferenceException on its
 * first property set and stops the rest of the setup.
 */
using System;

namespace PCUSB
{
    public partial class Form1
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentConfiguration()
        {
            // One resource manager keyed to Form1 serves every image and the icon below; each
            // GetObject key is the control name plus the property name, such as "pbSen4.Image", so
            // renaming a control without renaming its resource entry loses that image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // The file-selection button is a custom button type; of its several per-state image
            // properties, only ImageNormal is loaded from resources, and the pressed, focused,
            // hover and inactive images are all set to null explicitly.
            this.btn_OpenProgramFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OpenProgramFile.FocusRectangleEnabled = true;
            this.btn_OpenProgramFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_OpenProgramFile.ForeColor = System.Drawing.Color.White;
            this.btn_OpenProgramFile.Image = null;
            this.btn_OpenProgramFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OpenProgramFile.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btn_OpenProgramFile.ImageBorderEnabled = false;
            this.btn_OpenProgramFile.ImageDropShadow = true;
            this.btn_OpenProgramFile.ImageFocused = null;
            this.btn_OpenProgramFile.ImageInactive = null;
            this.btn_OpenProgramFile.ImageMouseOver = null;
            this.btn_OpenProgramFile.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btn_OpenProgramFile.ImageNormal")));
            this.btn_OpenProgramFile.ImagePressed = null;
            this.btn_OpenProgramFile.ImgPadding = 5;
            this.btn_OpenProgramFile.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btn_OpenProgramFile.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btn_OpenProgramFile.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btn_OpenProgramFile.Location = new System.Drawing.Point(5, 22);
            this.btn_OpenProgramFile.Name = "btn_OpenProgramFile";
            this.btn_OpenProgramFile.OffsetPressedContent = true;
            this.btn_OpenProgramFile.Size = new System.Drawing.Size(178, 50);
            this.btn_OpenProgramFile.StretchImage = false;
            this.btn_OpenProgramFile.TabIndex = 29;
            // The embedded CRLF pairs split the caption into "Select" and "Program File" on
            // separate lines; the trailing CRLF adds an empty third line, which affects vertical
            // centering of the text.
            this.btn_OpenProgramFile.Text = "Select \r\nProgram File\r\n";
            this.btn_OpenProgramFile.TextDropShadow = true;
            this.btn_OpenProgramFile.UseVisualStyleBackColor = false;
            // The handler named here runs on each click; renaming that method requires changing
            // this line, or the form will not compile.
            this.btn_OpenProgramFile.Click += new System.EventHandler(this.btn_OpenProgramFile_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.LightGray;
            // The reset button starts hidden (Visible is false further down), so its click handler
            // can only fire after code sets Visible to true.
            this.btn_Reset.Location = new System.Drawing.Point(40, 31);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(106, 36);
            this.btn_Reset.TabIndex = 15;
            this.btn_Reset.Text = "Reset device";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Visible = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // pbSen4
            // 
            this.pbSen4.Dock = System.Windows.Forms.DockStyle.Right;
            // Zoom size mode scales this image to fit the 68 by 68 box while keeping its aspect
            // ratio.
            this.pbSen4.Image = ((System.Drawing.Image)(resources.GetObject("pbSen4.Image")));
            this.pbSen4.Location = new System.Drawing.Point(225, 0);
            this.pbSen4.Name = "pbSen4";
            this.pbSen4.Size = new System.Drawing.Size(68, 68);
            this.pbSen4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSen4.TabIndex = 22;
            this.pbSen4.TabStop = false;
            // The picture box starts hidden, and because its panel is also hidden it stays off
            // screen until both are made visible.
            this.pbSen4.Visible = false;
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.Color.Transparent;
            // The device panel owns the label and the picture box, so hiding or moving the panel
            // hides or moves both; the panel starts with Visible false, which overrides the
            // children's own Visible values.
            this.panelDevice.Controls.Add(this.lblDevice);
            this.panelDevice.Controls.Add(this.pbSen4);
            this.panelDevice.Location = new System.Drawing.Point(796, 254);
            this.panelDevice.Name = "panelDevice";
            // The panel is 68 high, the same as the picture box, so the right-docked image fills
            // the full panel height without gaps.
            this.panelDevice.Size = new System.Drawing.Size(293, 68);
            this.panelDevice.TabIndex = 23;
            this.panelDevice.Visible = false;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDevice.Location = new System.Drawing.Point(3, 8);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(85, 19);
            this.lblDevice.TabIndex = 23;
            this.lblDevice.Text = "Device is:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 8.400001F);
            // The strip holds a single top-level item, "Help", whose dropdown contains the help
            // and about entries configured next.
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MaximumSize = new System.Drawing.Size(100, 25);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.Size = new System.Drawing.Size(56, 24);
            this.menuStrip1.Stretch = false;
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.400001F);
            this.helpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 24);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pb_Logo_USB
            // 
            this.pb_Logo_USB.BackColor = System.Drawing.Color.Transparent;
            // The logo is set as a background image stretched to the 160 by 79 box; the
            // CenterImage size mode set below governs only the Image property, which is not
            // assigned here, so it has no visible effect on this logo.
            this.pb_Logo_USB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Logo_USB.BackgroundImage")));
            this.pb_Logo_USB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_Logo_USB.Location = new System.Drawing.Point(713, 7);
            this.pb_Logo_USB.Name = "pb_Logo_USB";
            this.pb_Logo_USB.Size = new System.Drawing.Size(160, 79);
            this.pb_Logo_USB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Logo_USB.TabIndex = 11;
            this.pb_Logo_USB.TabStop = false;
            // 
            // pic_Logo_IxviBex
            // 
            this.pic_Logo_IxviBex.BackColor = System.Drawing.Color.Transparent;
            this.pic_Logo_IxviBex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Unlike the box above, this logo uses the Image property with CenterImage, so the
            // picture is drawn at its natural size in the middle of the 232 by 68 box and cropped
            // if it is larger.
            this.pic_Logo_IxviBex.Image = ((System.Drawing.Image)(resources.GetObject("pic_Logo_IxviBex.Image")));
            this.pic_Logo_IxviBex.Location = new System.Drawing.Point(901, 12);
            this.pic_Logo_IxviBex.Name = "pic_Logo_IxviBex";
            this.pic_Logo_IxviBex.Size = new System.Drawing.Size(232, 68);
            this.pic_Logo_IxviBex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Logo_IxviBex.TabIndex = 26;
            this.pic_Logo_IxviBex.TabStop = false;
            // 
            // btn_SavePrm
            // 
            this.btn_SavePrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(27)))), ((int)(((byte)(100)))));
            this.btn_SavePrm.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn_SavePrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SavePrm.FocusRectangleEnabled = true;
            this.btn_SavePrm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_SavePrm.ForeColor = System.Drawing.Color.White;
            this.btn_SavePrm.Image = null;
            this.btn_SavePrm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SavePrm.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btn_SavePrm.ImageBorderEnabled = false;
            this.btn_SavePrm.ImageDropShadow = true;
            this.btn_SavePrm.ImageFocused = null;
            this.btn_SavePrm.ImageInactive = null;
            this.btn_SavePrm.ImageMouseOver = null;
            // As with the other custom buttons, only the normal-state image comes from resources;
            // the remaining state images stay null.
            this.btn_SavePrm.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btn_SavePrm.ImageNormal")));
            this.btn_SavePrm.ImagePressed = null;
            this.btn_SavePrm.ImgPadding = 5;
            this.btn_SavePrm.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btn_SavePrm.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btn_SavePrm.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btn_SavePrm.Location = new System.Drawing.Point(469, 12);
            this.btn_SavePrm.Name = "btn_SavePrm";
            this.btn_SavePrm.OffsetPressedContent = true;
            this.btn_SavePrm.Size = new System.Drawing.Size(212, 50);
            this.btn_SavePrm.StretchImage = false;
            // Tab order among the four form-level buttons runs btnDP (29), btnExit (30),
            // btn_ReadPrm (31), then btn_SavePrm (32), so keyboard users reach Exit before the
            // read and save buttons.
            this.btn_SavePrm.TabIndex = 32;
            this.btn_SavePrm.Text = "Save Parameters\r\ninto USB Device\r\n";
            this.btn_SavePrm.TextDropShadow = true;
            this.btn_SavePrm.UseVisualStyleBackColor = false;
            // Clicking runs btn_SavePrm_Click; its caption's line breaks give a two-line label
            // matching the read button's layout.
            this.btn_SavePrm.Click += new System.EventHandler(this.btn_SavePrm_Click);
            // 
            // btn_ReadPrm
            // 
            this.btn_ReadPrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(27)))), ((int)(((byte)(100)))));
            this.btn_ReadPrm.BorderColor = System.Drawing.Color.DarkBlue;
            this.btn_ReadPrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ReadPrm.FocusRectangleEnabled = true;
            this.btn_ReadPrm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ReadPrm.ForeColor = System.Drawing.Color.White;
            this.btn_ReadPrm.Image = null;
            this.btn_ReadPrm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ReadPrm.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btn_ReadPrm.ImageBorderEnabled = false;
            this.btn_ReadPrm.ImageDropShadow = true;
            this.btn_ReadPrm.ImageFocused = null;
            this.btn_ReadPrm.ImageInactive = null;
            this.btn_ReadPrm.ImageMouseOver = null;
            this.btn_ReadPrm.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btn_ReadPrm.ImageNormal")));
            this.btn_ReadPrm.ImagePressed = null;
            this.btn_ReadPrm.ImgPadding = 5;
            this.btn_ReadPrm.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btn_ReadPrm.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btn_ReadPrm.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btn_ReadPrm.Location = new System.Drawing.Point(244, 12);
            this.btn_ReadPrm.Name = "btn_ReadPrm";
            this.btn_ReadPrm.OffsetPressedContent = true;
            this.btn_ReadPrm.Size = new System.Drawing.Size(212, 50);
            this.btn_ReadPrm.StretchImage = false;
            this.btn_ReadPrm.TabIndex = 31;
            this.btn_ReadPrm.Text = "Read Parameters\r\nfrom USB Device\r\n";
            this.btn_ReadPrm.TextDropShadow = true;
            this.btn_ReadPrm.UseVisualStyleBackColor = false;
            // The read button's handler is btn_ReadPrm_Click; it shares the save button's 212 by
            // 50 size so the pair look the same.
            this.btn_ReadPrm.Click += new System.EventHandler(this.btn_ReadPrm_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(17)))), ((int)(((byte)(77)))));
            this.btnExit.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FocusRectangleEnabled = true;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Image = null;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnExit.ImageBorderEnabled = false;
            this.btnExit.ImageDropShadow = true;
            this.btnExit.ImageFocused = null;
            this.btnExit.ImageInactive = null;
            this.btnExit.ImageMouseOver = null;
            this.btnExit.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageNormal")));
            this.btnExit.ImagePressed = null;
            this.btnExit.ImgPadding = 5;
            this.btnExit.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnExit.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnExit.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnExit.Location = new System.Drawing.Point(943, 175);
            this.btnExit.Name = "btnExit";
            this.btnExit.OffsetPressedContent = true;
            this.btnExit.Size = new System.Drawing.Size(188, 50);
            this.btnExit.StretchImage = false;
            this.btnExit.TabIndex = 30;
            this.btnExit.Text = "Exit";
            this.btnExit.TextDropShadow = true;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDP
            // 
            this.btnDP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(41)))), ((int)(((byte)(123)))));
            this.btnDP.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDP.FocusRectangleEnabled = true;
            this.btnDP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDP.ForeColor = System.Drawing.Color.White;
            this.btnDP.Image = null;
            this.btnDP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDP.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnDP.ImageBorderEnabled = false;
            this.btnDP.ImageDropShadow = true;
            this.btnDP.ImageFocused = null;
            this.btnDP.ImageInactive = null;
            this.btnDP.ImageMouseOver = null;
            this.btnDP.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnDP.ImageNormal")));
            this.btnDP.ImagePressed = null;
            this.btnDP.ImgPadding = 5;
            this.btnDP.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnDP.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnDP.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnDP.Location = new System.Drawing.Point(69, 12);
            this.btnDP.Name = "btnDP";
            this.btnDP.OffsetPressedContent = true;
            this.btnDP.Size = new System.Drawing.Size(157, 50);
            this.btnDP.StretchImage = false;
            this.btnDP.TabIndex = 29;
            this.btnDP.Text = "Default \r\nValues";
            this.btnDP.TextDropShadow = true;
            this.btnDP.UseVisualStyleBackColor = false;
            this.btnDP.Click += new System.EventHandler(this.btnDP_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(10, 10);
            // Scrollbars appear once the client area falls below 1142 by 902 pixels; because
            // MinimumSize further down is only 800 by 600, shrinking the window to its minimum
            // always shows both scrollbars.
            this.AutoScrollMinSize = new System.Drawing.Size(1142, 902);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(162)))), ((int)(((byte)(186)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            // With layout None the background image is drawn once at its natural size from the
            // top-left corner, and the BackColor fills any area it does not cover.
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // The initial client area of 1924 by 930 is wider and taller than the 1142 by 902
            // scroll minimum, so no scrollbars show at this starting size.
            this.ClientSize = new System.Drawing.Size(1924, 930);
            // Controls added earlier sit higher in the z-order, so these buttons draw above any
            // later-added group box they overlap, and grbInstall, added last, is at the back.
            this.Controls.Add(this.btn_SavePrm);
            this.Controls.Add(this.btn_ReadPrm);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnDP);
            // Only these top-level controls become direct children of the form; other controls
            // named in the resume calls below belong to these group boxes and panels.
            this.Controls.Add(this.mCalendar);
            this.Controls.Add(this.panelDevice);
            this.Controls.Add(this.btn_DumpMemory);
            this.Controls.Add(this.pb_Logo_USB);
            this.Controls.Add(this.dpCom);
            this.Controls.Add(this.dpCom1);
            this.Controls.Add(this.progressBar_Status);
            this.Controls.Add(this.grbHLParams_DPDS);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.grbSetRange_CODS);
            this.Controls.Add(this.grbSetRange_RHDS);
            this.Controls.Add(this.grbHLParams_TCDS);
            this.Controls.Add(this.grbHLParams_CODS);
            this.Controls.Add(this.grbHLParams_RHDS);
            this.Controls.Add(this.pictureBoxTitle);
            this.Controls.Add(this.gbHexFile);
            this.Controls.Add(this.gbProgram);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grbSetRange_TCDS);
            this.Controls.Add(this.grbSetRange_DPDS);
            this.Controls.Add(this.grbMain);
            this.Controls.Add(this.pic_Logo);
            this.Controls.Add(this.pic_Logo_IxviBex);
            this.Controls.Add(this.grbInstall);
            // The window icon is read from the same resource manager under the "$this" prefix used
            // for form-level resources.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // Registering the strip as the main menu lets the form route menu keyboard activation
            // to it.
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            // CenterScreen positions the window in the middle of the screen when it first opens.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  3SM USB";
            // These five form events connect lifecycle, painting, resizing, clicks on empty form
            // space and closing to their handlers; the FormClosing handler receives event
            // arguments that let it cancel the close.
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Click += new System.EventHandler(this.Form1_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            // Each container resumes layout with false, so no layout pass runs yet, and then
            // PerformLayout forces one pass once its properties are all applied; inner containers
            // are resumed before the form so its final pass sees settled child sizes.
            this.grbMain.ResumeLayout(false);
            this.grbMain.PerformLayout();
            this.grbInstall.ResumeLayout(false);
            // The EndInit calls that follow end batch initialization of this group's numeric
            // boxes, so any value checks held back during setup now run against the final Minimum
            // and Maximum settings.
            this.grbHCParams_TEDS.ResumeLayout(false);
            this.grbHCParams_TEDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_TEDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_TEDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffLevel_TEDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSP_TEDS)).EndInit();
            // The grids in this group end initialization after the group's own layout resumes; a
            // grid's column and cell setup is applied at EndInit.
            this.grbExceptions.ResumeLayout(false);
            this.grbExceptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSB_EX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvH3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEX)).EndInit();
            this.grbSwitchingTimes.ResumeLayout(false);
            this.grbSwitchingTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSB_ST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvST)).EndInit();
            this.grbPreset.ResumeLayout(false);
            this.grbPreset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSB_PR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPR)).EndInit();
            this.grbMotor.ResumeLayout(false);
            this.grbMotor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTKDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSafeMinSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKickstart)).EndInit();
            // This group and grbInstall, grbIO_SEEC, gbHexFile and gbProgram resume without an
            // explicit PerformLayout here, so they get no forced layout pass at this point.
            this.grbInput.ResumeLayout(false);
            this.grbCInput.ResumeLayout(false);
            this.grbCInput.PerformLayout();
            this.grbConfigAnInp.ResumeLayout(false);
            this.grbConfigAnInp.PerformLayout();
            this.grbAOConfig.ResumeLayout(false);
            this.grbAOConfig.PerformLayout();
            // The output and input panels inside this area are resumed right after it, each
            // followed by its own PerformLayout.
            this.grbIO_SEEC.ResumeLayout(false);
            this.pnlOutput.ResumeLayout(false);
            this.pnlOutput.PerformLayout();
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            // Each HLParams and SetRange group is resumed and laid out before its numeric boxes
            // call EndInit, the same order as the groups above.
            this.grbHLParams_DPDS.ResumeLayout(false);
            this.grbHLParams_DPDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleTime_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPkoef_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPropRange_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSP_DPDS)).EndInit();
            this.grbHLParams_RHDS.ResumeLayout(false);
            this.grbHLParams_RHDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHyst_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffLevel_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPropRange_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSP_RHDS)).EndInit();
            this.grbHLParams_CODS.ResumeLayout(false);
            this.grbHLParams_CODS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHyst_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffLevel_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPropRange_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSP_CODS)).EndInit();
            this.grbHLParams_TCDS.ResumeLayout(false);
            this.grbHLParams_TCDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxSpeed_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSpeed_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffLevel_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSPTE_TCDS)).EndInit();
            this.grbSetRange_DPDS.ResumeLayout(false);
            this.grbSetRange_DPDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_DPDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRange_DPDS)).EndInit();
            // This range group's temperature setpoint and hysteresis boxes end initialization
            // together with its minimum and maximum range boxes.
            this.grbSetRange_TCDS.ResumeLayout(false);
            this.grbSetRange_TCDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHyst_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSP_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_TCDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRange_TCDS)).EndInit();
            this.grbSetRange_RHDS.ResumeLayout(false);
            this.grbSetRange_RHDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_RHDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRange_RHDS)).EndInit();
            this.grbSetRange_CODS.ResumeLayout(false);
            this.grbSetRange_CODS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRange_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRange_CODS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.gbHexFile.ResumeLayout(false);
            this.gbProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSen4)).EndInit();
            // The device panel is laid out only after the docked picture box ends initialization,
            // so the right-dock position uses the box's final size.
            this.panelDevice.ResumeLayout(false);
            this.panelDevice.PerformLayout();
            // The menu strip lays out its items within the 100 by 25 maximum size set above.
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Logo_USB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo_IxviBex)).EndInit();
            // The form resumes last, and the final PerformLayout runs one pass over all top-level
            // children using the settled sizes of every inner container.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
