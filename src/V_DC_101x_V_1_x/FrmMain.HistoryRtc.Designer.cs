using System;
using System.Drawing;
using System.Windows.Forms;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Runs last, since it resumes suspended layout and finishes both grids' initialisation.
        /// </summary>
        private void InitializeHistoryRtcTabs()
        {

            this.label59.Text = "Annuciation Block";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.Edit_STOP_BIT);
            this.panel11.Controls.Add(this.label389);
            this.panel11.Controls.Add(this.Edit_PARITY);
            this.panel11.Controls.Add(this.label388);
            this.panel11.Controls.Add(this.Edit_BAUD_RATE);
            this.panel11.Controls.Add(this.label386);
            this.panel11.Controls.Add(this.Edit_DEVICE_ID);
            this.panel11.Controls.Add(this.label387);
            this.panel11.Controls.Add(this.label399);
            this.panel11.Location = new System.Drawing.Point(689, 50);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(305, 188);
            this.panel11.TabIndex = 165;


            this.Edit_STOP_BIT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Edit_STOP_BIT.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_STOP_BIT.FormattingEnabled = true;
            this.Edit_STOP_BIT.Location = new System.Drawing.Point(105, 137);
            this.Edit_STOP_BIT.Name = "Edit_STOP_BIT";
            this.Edit_STOP_BIT.Size = new System.Drawing.Size(141, 23);
            this.Edit_STOP_BIT.TabIndex = 174;

            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.Location = new System.Drawing.Point(51, 141);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(50, 15);
            this.label389.TabIndex = 173;
            this.label389.Text = "Stop Bit";

            this.Edit_PARITY.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Edit_PARITY.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_PARITY.FormattingEnabled = true;
            this.Edit_PARITY.Location = new System.Drawing.Point(105, 108);
            this.Edit_PARITY.Name = "Edit_PARITY";
            this.Edit_PARITY.Size = new System.Drawing.Size(141, 23);
            this.Edit_PARITY.TabIndex = 172;

            this.label388.AutoSize = true;
            this.label388.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label388.Location = new System.Drawing.Point(61, 112);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(40, 15);
            this.label388.TabIndex = 171;
            this.label388.Text = "Parity";

            this.Edit_BAUD_RATE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Edit_BAUD_RATE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_BAUD_RATE.FormattingEnabled = true;
            this.Edit_BAUD_RATE.Location = new System.Drawing.Point(105, 79);
            this.Edit_BAUD_RATE.Name = "Edit_BAUD_RATE";
            this.Edit_BAUD_RATE.Size = new System.Drawing.Size(141, 23);
            this.Edit_BAUD_RATE.TabIndex = 170;

            this.label386.AutoSize = true;
            this.label386.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label386.Location = new System.Drawing.Point(34, 83);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(67, 15);
            this.label386.TabIndex = 169;
            this.label386.Text = "Baurd Rate";

            this.Edit_DEVICE_ID.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_DEVICE_ID.Location = new System.Drawing.Point(105, 50);
            this.Edit_DEVICE_ID.Name = "Edit_DEVICE_ID";
            this.Edit_DEVICE_ID.Size = new System.Drawing.Size(108, 23);
            this.Edit_DEVICE_ID.TabIndex = 168;

            this.label387.AutoSize = true;
            this.label387.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label387.Location = new System.Drawing.Point(39, 54);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(61, 15);
            this.label387.TabIndex = 167;
            this.label387.Text = "Device ID";

            this.label399.BackColor = System.Drawing.Color.PeachPuff;
            this.label399.Dock = DockStyle.Top;
            this.label399.Location = new System.Drawing.Point(0, 0);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(303, 30);
            this.label399.TabIndex = 1;
            this.label399.Text = "Communication Block";
            this.label399.TextAlign = ContentAlignment.MiddleCenter;

         
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.Edit_btnSaveinPC);
            this.panel1.Controls.Add(this.Edit_btnSelect_Bin);
            this.panel1.Controls.Add(this.Edit_btnClear);
            this.panel1.Controls.Add(this.edit_btnImport);
            this.panel1.Controls.Add(this.Edit_btnupload);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1334, 42);
            this.panel1.TabIndex = 0;

            this.Edit_btnSaveinPC.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_btnSaveinPC.Location = new System.Drawing.Point(167, 4);
            this.Edit_btnSaveinPC.Name = "Edit_btnSaveinPC";
            this.Edit_btnSaveinPC.Size = new System.Drawing.Size(139, 32);
            this.Edit_btnSaveinPC.TabIndex = 862;
            this.Edit_btnSaveinPC.Text = "Save Setting in PC";
            this.Edit_btnSaveinPC.UseVisualStyleBackColor = true;
            this.Edit_btnSaveinPC.Click += new System.EventHandler(this.Edit_btnSaveinPC_Click);

            this.Edit_btnSelect_Bin.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_btnSelect_Bin.Location = new System.Drawing.Point(11, 4);
            this.Edit_btnSelect_Bin.Name = "Edit_btnSelect_Bin";
            this.Edit_btnSelect_Bin.Size = new System.Drawing.Size(151, 32);
            this.Edit_btnSelect_Bin.TabIndex = 861;
            this.Edit_btnSelect_Bin.Text = "Select Existing File";
            this.Edit_btnSelect_Bin.UseVisualStyleBackColor = true;
            this.Edit_btnSelect_Bin.Click += new System.EventHandler(this.Edit_btnSelect_Bin_Click);

            this.Edit_btnClear.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_btnClear.Location = new System.Drawing.Point(557, 4);
            this.Edit_btnClear.Name = "Edit_btnClear";
            this.Edit_btnClear.Size = new System.Drawing.Size(87, 32);
            this.Edit_btnClear.TabIndex = 860;
            this.Edit_btnClear.Text = "Clear";
            this.Edit_btnClear.UseVisualStyleBackColor = true;
            this.Edit_btnClear.Click += new System.EventHandler(this.Edit_btnClear_Click);

            this.edit_btnImport.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edit_btnImport.Location = new System.Drawing.Point(650, 4);
            this.edit_btnImport.Name = "edit_btnImport";
            this.edit_btnImport.Size = new System.Drawing.Size(143, 32);
            this.edit_btnImport.TabIndex = 858;
            this.edit_btnImport.Text = "Import from Device";
            this.edit_btnImport.UseVisualStyleBackColor = true;
            this.edit_btnImport.Click += new System.EventHandler(this.edit_btnImport_Click);

            this.Edit_btnupload.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_btnupload.Location = new System.Drawing.Point(797, 4);
            this.Edit_btnupload.Name = "Edit_btnupload";
            this.Edit_btnupload.Size = new System.Drawing.Size(105, 32);
            this.Edit_btnupload.TabIndex = 859;
            this.Edit_btnupload.Text = "Upload";
            this.Edit_btnupload.UseVisualStyleBackColor = true;
            this.Edit_btnupload.Click += new System.EventHandler(this.Edit_btnupload_Click);

            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.Event_btnread);
            this.tabPage3.Controls.Add(this.Event_lbl_total);
            this.tabPage3.Controls.Add(this.fault_btnread);
            this.tabPage3.Controls.Add(this.fault_lbl_total);
            this.tabPage3.Controls.Add(this.dgvEventHistory);
            this.tabPage3.Controls.Add(this.dgvFaultHistory);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1340, 622);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "     Fault && Event History       ";
            this.tabPage3.UseVisualStyleBackColor = true;

            this.Event_btnread.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Event_btnread.Location = new System.Drawing.Point(656, 439);
            this.Event_btnread.Name = "Event_btnread";
            this.Event_btnread.Size = new System.Drawing.Size(134, 33);
            this.Event_btnread.TabIndex = 17;
            this.Event_btnread.Text = "Event History";
            this.Event_btnread.UseVisualStyleBackColor = true;
            this.Event_btnread.Click += new System.EventHandler(this.Event_btnread_Click);

            this.Event_lbl_total.AutoSize = true;
            this.Event_lbl_total.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Event_lbl_total.Location = new System.Drawing.Point(500, 409);
            this.Event_lbl_total.Name = "Event_lbl_total";
            this.Event_lbl_total.Size = new System.Drawing.Size(86, 17);
            this.Event_lbl_total.TabIndex = 18;
            this.Event_lbl_total.Text = "Total Events";

            this.fault_btnread.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fault_btnread.Location = new System.Drawing.Point(130, 439);
            this.fault_btnread.Name = "fault_btnread";
            this.fault_btnread.Size = new System.Drawing.Size(135, 33);
            this.fault_btnread.TabIndex = 15;
            this.fault_btnread.Text = "Fault History";
            this.fault_btnread.UseVisualStyleBackColor = true;
            this.fault_btnread.Click += new System.EventHandler(this.fault_btnread_Click);

            this.fault_lbl_total.AutoSize = true;
            this.fault_lbl_total.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fault_lbl_total.Location = new System.Drawing.Point(8, 409);
            this.fault_lbl_total.Name = "fault_lbl_total";
            this.fault_lbl_total.Size = new System.Drawing.Size(80, 17);
            this.fault_lbl_total.TabIndex = 16;
            this.fault_lbl_total.Text = "Total Faults";


            this.dgvEventHistory.AllowUserToAddRows = false;
            this.dgvEventHistory.AllowUserToDeleteRows = false;
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvEventHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEventHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEventHistory.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvEventHistory.Location = new System.Drawing.Point(503, 6);
            this.dgvEventHistory.Name = "dgvEventHistory";
            this.dgvEventHistory.ReadOnly = true;
            this.dgvEventHistory.Size = new System.Drawing.Size(409, 388);
            this.dgvEventHistory.TabIndex = 14;
            this.dgvEventHistory.SelectionChanged += new System.EventHandler(this.dgvEventHistory_SelectionChanged);

            //
            // dataGridViewTextBoxColumn4
            //
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.HeaderText = "Sno";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 35;
            //
            // dataGridViewTextBoxColumn5
            //
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn5.HeaderText = "Event";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 160;
            //
            // dataGridViewTextBoxColumn6
            //
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn6.HeaderText = "Recording Time";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 160;
            //
            // dgvFaultHistory
            //
            this.dgvFaultHistory.AllowUserToAddRows = false;
            this.dgvFaultHistory.AllowUserToDeleteRows = false;
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvFaultHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFaultHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaultHistory.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvFaultHistory.Location = new System.Drawing.Point(8, 6);
            this.dgvFaultHistory.Name = "dgvFaultHistory";
            this.dgvFaultHistory.ReadOnly = true;
            this.dgvFaultHistory.Size = new System.Drawing.Size(415, 388);
            this.dgvFaultHistory.TabIndex = 13;
            this.dgvFaultHistory.SelectionChanged += new System.EventHandler(this.dgvFaultHistory_SelectionChanged_1);
            //
            // dataGridViewTextBoxColumn1
            //
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.HeaderText = "Sno";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 35;
            //
            // dataGridViewTextBoxColumn2
            //
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fault";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 160;
            //
            // dataGridViewTextBoxColumn3
            //
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "Recording Time";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 160;

            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.rtc_Btn_clearall);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.RTCnPass_GroupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1340, 622);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "     RTC && Password     ";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.rtc_Btn_clearall.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtc_Btn_clearall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rtc_Btn_clearall.Location = new System.Drawing.Point(578, 60);
            this.rtc_Btn_clearall.Name = "rtc_Btn_clearall";
            this.rtc_Btn_clearall.Size = new System.Drawing.Size(235, 27);
            this.rtc_Btn_clearall.TabIndex = 506;
            this.rtc_Btn_clearall.Text = "Clear of all input Box";
            this.rtc_Btn_clearall.UseVisualStyleBackColor = true;
            this.rtc_Btn_clearall.Click += new System.EventHandler(rtc_Btn_clearall_Click);

            this.groupBox5.Controls.Add(this.divconfg_btn_Updateserialno);
            this.groupBox5.Controls.Add(this.divconfg_btn_Update);
            this.groupBox5.Controls.Add(this.divconfg_btn_import);
            this.groupBox5.Controls.Add(this.divconfg_txt_Location);
            this.groupBox5.Controls.Add(this.label395);
            this.groupBox5.Controls.Add(this.divconfg_txt_Version);
            this.groupBox5.Controls.Add(this.label394);
            this.groupBox5.Controls.Add(this.divconfg_txt_productName);
            this.groupBox5.Controls.Add(this.label393);
            this.groupBox5.Controls.Add(this.divconfg_txt_serialno);
            this.groupBox5.Controls.Add(this.label390);
            this.groupBox5.Controls.Add(this.label391);
            this.groupBox5.Location = new System.Drawing.Point(708, 93);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(464, 256);
            this.groupBox5.TabIndex = 501;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;

            this.divconfg_btn_Updateserialno.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.divconfg_btn_Updateserialno.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.divconfg_btn_Updateserialno.Location = new System.Drawing.Point(350, 80);
            this.divconfg_btn_Updateserialno.Name = "divconfg_btn_Updateserialno";
            this.divconfg_btn_Updateserialno.Size = new System.Drawing.Size(76, 27);
            this.divconfg_btn_Updateserialno.TabIndex = 506;
            this.divconfg_btn_Updateserialno.Text = "Update";
            this.divconfg_btn_Updateserialno.UseVisualStyleBackColor = true;
            this.divconfg_btn_Updateserialno.Click += new System.EventHandler(this.divconfg_btn_Updateserialno_Click);

            this.divconfg_btn_Update.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.divconfg_btn_Update.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.divconfg_btn_Update.Location = new System.Drawing.Point(350, 165);
            this.divconfg_btn_Update.Name = "divconfg_btn_Update";
            this.divconfg_btn_Update.Size = new System.Drawing.Size(76, 27);
            this.divconfg_btn_Update.TabIndex = 505;
            this.divconfg_btn_Update.Text = "Update";
            this.divconfg_btn_Update.UseVisualStyleBackColor = true;
            this.divconfg_btn_Update.Click += new System.EventHandler(this.divconfg_btn_Update_Click);

            this.divconfg_btn_import.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.divconfg_btn_import.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.divconfg_btn_import.Location = new System.Drawing.Point(226, 198);
            this.divconfg_btn_import.Name = "divconfg_btn_import";
            this.divconfg_btn_import.Size = new System.Drawing.Size(114, 31);
            this.divconfg_btn_import.TabIndex = 504;
            this.divconfg_btn_import.Text = "Import";
            this.divconfg_btn_import.UseVisualStyleBackColor = true;
            this.divconfg_btn_import.Click += new System.EventHandler(this.divconfg_btn_import_Click);

            this.divconfg_txt_Location.Location = new System.Drawing.Point(181, 166);
            this.divconfg_txt_Location.MaxLength = 20;
            this.divconfg_txt_Location.Name = "divconfg_txt_Location";
            this.divconfg_txt_Location.Size = new System.Drawing.Size(159, 26);
            this.divconfg_txt_Location.TabIndex = 503;

            this.label395.AutoSize = true;
            this.label395.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label395.Location = new System.Drawing.Point(114, 172);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(63, 17);
            this.label395.TabIndex = 502;
            this.label395.Text = "Location";

            this.divconfg_txt_Version.Location = new System.Drawing.Point(181, 138);
            this.divconfg_txt_Version.MaxLength = 20;
            this.divconfg_txt_Version.Name = "divconfg_txt_Version";
            this.divconfg_txt_Version.Size = new System.Drawing.Size(159, 26);
            this.divconfg_txt_Version.TabIndex = 501;

            this.label394.AutoSize = true;
            this.label394.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label394.Location = new System.Drawing.Point(122, 143);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(55, 17);
            this.label394.TabIndex = 500;
            this.label394.Text = "Version";

            this.divconfg_txt_productName.Location = new System.Drawing.Point(181, 110);
            this.divconfg_txt_productName.MaxLength = 20;
            this.divconfg_txt_productName.Name = "divconfg_txt_productName";
            this.divconfg_txt_productName.Size = new System.Drawing.Size(159, 26);
            this.divconfg_txt_productName.TabIndex = 499;

            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.Location = new System.Drawing.Point(79, 115);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(98, 17);
            this.label393.TabIndex = 498;
            this.label393.Text = "Product Name";

            this.divconfg_txt_serialno.Location = new System.Drawing.Point(181, 82);
            this.divconfg_txt_serialno.MaxLength = 20;
            this.divconfg_txt_serialno.Name = "divconfg_txt_serialno";
            this.divconfg_txt_serialno.Size = new System.Drawing.Size(159, 26);
            this.divconfg_txt_serialno.TabIndex = 497;

            this.label390.AutoSize = true;
            this.label390.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label390.Location = new System.Drawing.Point(43, 87);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(134, 17);
            this.label390.TabIndex = 496;
            this.label390.Text = "Controller Serial No.";

            this.label391.BackColor = System.Drawing.Color.PeachPuff;
            this.label391.Dock = DockStyle.Top;
            this.label391.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label391.ForeColor = System.Drawing.Color.Black;
            this.label391.Location = new System.Drawing.Point(3, 22);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(458, 39);
            this.label391.TabIndex = 495;
            this.label391.Text = "Device Config";
            this.label391.TextAlign = ContentAlignment.MiddleCenter;

            this.groupBox1.Controls.Add(this.pass_txtPasswordchange);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pass_btn_update);
            this.groupBox1.Location = new System.Drawing.Point(163, 267);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 144);
            this.groupBox1.TabIndex = 499;
            this.groupBox1.TabStop = false;

            this.pass_txtPasswordchange.Location = new System.Drawing.Point(241, 86);
            this.pass_txtPasswordchange.Name = "pass_txtPasswordchange";
            this.pass_txtPasswordchange.Size = new System.Drawing.Size(113, 26);
            this.pass_txtPasswordchange.TabIndex = 497;

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.label2.Location = new System.Drawing.Point(80, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 19);
            this.label2.TabIndex = 496;
            this.label2.Text = "Enter new Password";

            this.label3.BackColor = System.Drawing.Color.PeachPuff;
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(533, 39);
            this.label3.TabIndex = 495;
            this.label3.Text = "Password Change";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;

            this.pass_btn_update.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pass_btn_update.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pass_btn_update.Location = new System.Drawing.Point(361, 82);
            this.pass_btn_update.Name = "pass_btn_update";
            this.pass_btn_update.Size = new System.Drawing.Size(83, 32);
            this.pass_btn_update.TabIndex = 494;
            this.pass_btn_update.Text = "Update";
            this.pass_btn_update.UseVisualStyleBackColor = true;
            this.pass_btn_update.Click += new System.EventHandler(this.pass_btn_update_Click);

            this.RTCnPass_GroupBox1.Controls.Add(this.rtc_txtTime);
            this.RTCnPass_GroupBox1.Controls.Add(this.rtc_txtDate);
            this.RTCnPass_GroupBox1.Controls.Add(this.RTCnPass_lbltime);
            this.RTCnPass_GroupBox1.Controls.Add(this.RTCnPass_lbldate);
            this.RTCnPass_GroupBox1.Controls.Add(this.RTCnPass_rtclblhead);
            this.RTCnPass_GroupBox1.Controls.Add(this.RTCnPass_btnSystemsettimne);
            this.RTCnPass_GroupBox1.Controls.Add(this.RTCnPass_Buttonread);
            this.RTCnPass_GroupBox1.Location = new System.Drawing.Point(166, 93);
            this.RTCnPass_GroupBox1.Name = "RTCnPass_GroupBox1";
            this.RTCnPass_GroupBox1.Size = new System.Drawing.Size(536, 172);
            this.RTCnPass_GroupBox1.TabIndex = 498;
            this.RTCnPass_GroupBox1.TabStop = false;

            this.rtc_txtTime.Location = new System.Drawing.Point(112, 119);
            this.rtc_txtTime.Name = "rtc_txtTime";
            this.rtc_txtTime.Size = new System.Drawing.Size(113, 26);
            this.rtc_txtTime.TabIndex = 501;

            this.rtc_txtDate.Location = new System.Drawing.Point(112, 87);
            this.rtc_txtDate.Name = "rtc_txtDate";
            this.rtc_txtDate.Size = new System.Drawing.Size(113, 26);
            this.rtc_txtDate.TabIndex = 500;

            this.RTCnPass_lbltime.AutoSize = true;
            this.RTCnPass_lbltime.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.RTCnPass_lbltime.Location = new System.Drawing.Point(61, 124);
            this.RTCnPass_lbltime.Name = "RTCnPass_lbltime";
            this.RTCnPass_lbltime.Size = new System.Drawing.Size(46, 19);
            this.RTCnPass_lbltime.TabIndex = 499;
            this.RTCnPass_lbltime.Text = "Time";

            this.RTCnPass_lbldate.AutoSize = true;
            this.RTCnPass_lbldate.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.RTCnPass_lbldate.Location = new System.Drawing.Point(63, 94);
            this.RTCnPass_lbldate.Name = "RTCnPass_lbldate";
            this.RTCnPass_lbldate.Size = new System.Drawing.Size(43, 19);
            this.RTCnPass_lbldate.TabIndex = 496;
            this.RTCnPass_lbldate.Text = "Date";

            this.RTCnPass_rtclblhead.BackColor = System.Drawing.Color.PeachPuff;
            this.RTCnPass_rtclblhead.Dock = DockStyle.Top;
            this.RTCnPass_rtclblhead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTCnPass_rtclblhead.ForeColor = System.Drawing.Color.Black;
            this.RTCnPass_rtclblhead.Location = new System.Drawing.Point(3, 22);
            this.RTCnPass_rtclblhead.Name = "RTCnPass_rtclblhead";
            this.RTCnPass_rtclblhead.Size = new System.Drawing.Size(530, 39);
            this.RTCnPass_rtclblhead.TabIndex = 495;
            this.RTCnPass_rtclblhead.Text = "R.T.C. Change";
            this.RTCnPass_rtclblhead.TextAlign = ContentAlignment.MiddleCenter;

            this.RTCnPass_btnSystemsettimne.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTCnPass_btnSystemsettimne.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RTCnPass_btnSystemsettimne.Location = new System.Drawing.Point(260, 115);
            this.RTCnPass_btnSystemsettimne.Name = "RTCnPass_btnSystemsettimne";
            this.RTCnPass_btnSystemsettimne.Size = new System.Drawing.Size(251, 32);
            this.RTCnPass_btnSystemsettimne.TabIndex = 494;
            this.RTCnPass_btnSystemsettimne.Text = "Send System DateTime to Device";
            this.RTCnPass_btnSystemsettimne.UseVisualStyleBackColor = true;
            this.RTCnPass_btnSystemsettimne.Click += new System.EventHandler(this.RTCnPass_btnSystemsettimne_Click);

            this.RTCnPass_Buttonread.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTCnPass_Buttonread.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.RTCnPass_Buttonread.Location = new System.Drawing.Point(260, 85);
            this.RTCnPass_Buttonread.Name = "RTCnPass_Buttonread";
            this.RTCnPass_Buttonread.Size = new System.Drawing.Size(114, 28);
            this.RTCnPass_Buttonread.TabIndex = 422;
            this.RTCnPass_Buttonread.Text = "Device Read";
            this.RTCnPass_Buttonread.UseVisualStyleBackColor = true;
            this.RTCnPass_Buttonread.Click += new System.EventHandler(this.RTCnPass_Buttonread_Click);


            //
            // FrmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1348, 709);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "FrmMain";
            this.ShowIcon = false;
            this.Text = "DGC";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.LLOPpanel4.ResumeLayout(false);
            this.LLOPpanel4.PerformLayout();

            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.OILpanel3.ResumeLayout(false);
            this.OILpanel3.PerformLayout();
            this.HWTpanel6.ResumeLayout(false);
            this.HWTpanel6.PerformLayout();
            this.Fuelpanel5.ResumeLayout(false);
            this.Fuelpanel5.PerformLayout();


            this.tabPage6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvEventHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvFaultHistory).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.RTCnPass_GroupBox1.ResumeLayout(false);
            this.RTCnPass_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
