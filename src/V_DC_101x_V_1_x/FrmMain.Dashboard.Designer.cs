namespace V_DC_101x_V_1_x
{

    partial class FrmMain : System.Windows.Forms.Form
    {
        private void InitializeDashboardLayout()
        {this.rsdisplbl_Fault_FOwarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_FOwarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_FOwarn.Location = new System.Drawing.Point(10, 28);
            this.rsdisplbl_Fault_FOwarn.Name = "rsdisplbl_Fault_FOwarn";
            this.rsdisplbl_Fault_FOwarn.Size = new System.Drawing.Size(119, 19);
            this.rsdisplbl_Fault_FOwarn.TabIndex = 526;
            this.rsdisplbl_Fault_FOwarn.Text = "Fuel Open Warn";
            // 
            // rsdisplbl_Fault_HwtOwarn
            // 
            this.rsdisplbl_Fault_HwtOwarn.AutoSize = true;
            this.rsdisplbl_Fault_HwtOwarn.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_HwtOwarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_HwtOwarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_HwtOwarn.Location = new System.Drawing.Point(263, 28);
            this.rsdisplbl_Fault_HwtOwarn.Name = "rsdisplbl_Fault_HwtOwarn";
            this.rsdisplbl_Fault_HwtOwarn.Size = new System.Drawing.Size(124, 19);
            this.rsdisplbl_Fault_HwtOwarn.TabIndex = 534;
            this.rsdisplbl_Fault_HwtOwarn.Text = "HWT Open Warn";
            // 
            // rsdisplbl_Fault_Fw
            // 
            this.rsdisplbl_Fault_Fw.AutoSize = true;
            this.rsdisplbl_Fault_Fw.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Fw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Fw.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Fw.Location = new System.Drawing.Point(508, 28);
            this.rsdisplbl_Fault_Fw.Name = "rsdisplbl_Fault_Fw";
            this.rsdisplbl_Fault_Fw.Size = new System.Drawing.Size(79, 19);
            this.rsdisplbl_Fault_Fw.TabIndex = 527;
            this.rsdisplbl_Fault_Fw.Text = "Feul Warn";
            // 
            // rsdisplbl_Fault_lowarn
            // 
            this.rsdisplbl_Fault_lowarn.AutoSize = true;
            this.rsdisplbl_Fault_lowarn.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_lowarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_lowarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_lowarn.Location = new System.Drawing.Point(134, 28);
            this.rsdisplbl_Fault_lowarn.Name = "rsdisplbl_Fault_lowarn";
            this.rsdisplbl_Fault_lowarn.Size = new System.Drawing.Size(124, 19);
            this.rsdisplbl_Fault_lowarn.TabIndex = 533;
            this.rsdisplbl_Fault_lowarn.Text = "LLOP Open Warn";
            // 
            // rsdisplbl_Fault_serRunHourWarn
            // 
            this.rsdisplbl_Fault_serRunHourWarn.AutoSize = true;
            this.rsdisplbl_Fault_serRunHourWarn.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_serRunHourWarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_serRunHourWarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_serRunHourWarn.Location = new System.Drawing.Point(593, 28);
            this.rsdisplbl_Fault_serRunHourWarn.Name = "rsdisplbl_Fault_serRunHourWarn";
            this.rsdisplbl_Fault_serRunHourWarn.Size = new System.Drawing.Size(171, 19);
            this.rsdisplbl_Fault_serRunHourWarn.TabIndex = 528;
            this.rsdisplbl_Fault_serRunHourWarn.Text = "Service Run Hour Warn";
            // 
            // rsdisplbl_Fault_DGSensorCommanwarn
            // 
            this.rsdisplbl_Fault_DGSensorCommanwarn.AutoSize = true;
            this.rsdisplbl_Fault_DGSensorCommanwarn.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_DGSensorCommanwarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_DGSensorCommanwarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_DGSensorCommanwarn.Location = new System.Drawing.Point(909, 28);
            this.rsdisplbl_Fault_DGSensorCommanwarn.Name = "rsdisplbl_Fault_DGSensorCommanwarn";
            this.rsdisplbl_Fault_DGSensorCommanwarn.Size = new System.Drawing.Size(145, 19);
            this.rsdisplbl_Fault_DGSensorCommanwarn.TabIndex = 532;
            this.rsdisplbl_Fault_DGSensorCommanwarn.Text = "Sensor Comm Warn";
            // 
            // rsdisplbl_Fault_BVWarn
            // 
            this.rsdisplbl_Fault_BVWarn.AutoSize = true;
            this.rsdisplbl_Fault_BVWarn.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_BVWarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_BVWarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_BVWarn.Location = new System.Drawing.Point(770, 28);
            this.rsdisplbl_Fault_BVWarn.Name = "rsdisplbl_Fault_BVWarn";
            this.rsdisplbl_Fault_BVWarn.Size = new System.Drawing.Size(132, 19);
            this.rsdisplbl_Fault_BVWarn.TabIndex = 529;
            this.rsdisplbl_Fault_BVWarn.Text = "Battery Volt Warn";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(798, 132);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(110, 15);
            this.label125.TabIndex = 613;
            this.label125.Text = "Genrator Run Hour";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_Charger);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_RWL);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_GenUF);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_GenOF);
            this.panel2.Controls.Add(this.rsdisplbl_warn_Fault_Oil_Temp);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_oil_level);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_hwttrip);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_warn_lloptrip);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Can_Comm);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_OilLevel);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_OiltTemp);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_OilOpen);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_HWT_Open);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_LLop_open);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Fuel_Open);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_FailtToStop);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_FailToStart);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Charger);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_RWL);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_GUF);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_GOF);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Emerg);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_HWTtrip);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Lt);
            this.panel2.Controls.Add(this.label126);
            this.panel2.Controls.Add(this.rsdisplbl_Fault_Ft);
            this.panel2.Location = new System.Drawing.Point(8, 238);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1302, 87);
            this.panel2.TabIndex = 508;
            // 
            // rsdisplbl_Fault_warn_Charger
            // 
            this.rsdisplbl_Fault_warn_Charger.AutoSize = true;
            this.rsdisplbl_Fault_warn_Charger.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_Charger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_Charger.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_Charger.Location = new System.Drawing.Point(1087, 60);
            this.rsdisplbl_Fault_warn_Charger.Name = "rsdisplbl_Fault_warn_Charger";
            this.rsdisplbl_Fault_warn_Charger.Size = new System.Drawing.Size(160, 19);
            this.rsdisplbl_Fault_warn_Charger.TabIndex = 543;
            this.rsdisplbl_Fault_warn_Charger.Text = "Warn Charger Alt Volt";
            this.rsdisplbl_Fault_warn_Charger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_RWL
            // 
            this.rsdisplbl_Fault_warn_RWL.AutoSize = true;
            this.rsdisplbl_Fault_warn_RWL.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_RWL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_RWL.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_RWL.Location = new System.Drawing.Point(1000, 60);
            this.rsdisplbl_Fault_warn_RWL.Name = "rsdisplbl_Fault_warn_RWL";
            this.rsdisplbl_Fault_warn_RWL.Size = new System.Drawing.Size(81, 19);
            this.rsdisplbl_Fault_warn_RWL.TabIndex = 542;
            this.rsdisplbl_Fault_warn_RWL.Text = "Warn RWL";
            this.rsdisplbl_Fault_warn_RWL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_GenUF
            // 
            this.rsdisplbl_Fault_warn_GenUF.AutoSize = true;
            this.rsdisplbl_Fault_warn_GenUF.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_GenUF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_GenUF.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_GenUF.Location = new System.Drawing.Point(866, 60);
            this.rsdisplbl_Fault_warn_GenUF.Name = "rsdisplbl_Fault_warn_GenUF";
            this.rsdisplbl_Fault_warn_GenUF.Size = new System.Drawing.Size(128, 19);
            this.rsdisplbl_Fault_warn_GenUF.TabIndex = 541;
            this.rsdisplbl_Fault_warn_GenUF.Text = "Warn Under RPM";
            this.rsdisplbl_Fault_warn_GenUF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_GenOF
            // 
            this.rsdisplbl_Fault_warn_GenOF.AutoSize = true;
            this.rsdisplbl_Fault_warn_GenOF.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_GenOF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_GenOF.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_GenOF.Location = new System.Drawing.Point(746, 60);
            this.rsdisplbl_Fault_warn_GenOF.Name = "rsdisplbl_Fault_warn_GenOF";
            this.rsdisplbl_Fault_warn_GenOF.Size = new System.Drawing.Size(118, 19);
            this.rsdisplbl_Fault_warn_GenOF.TabIndex = 540;
            this.rsdisplbl_Fault_warn_GenOF.Text = "Warn Over RPM";
            this.rsdisplbl_Fault_warn_GenOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_warn_Fault_Oil_Temp
            // 
            this.rsdisplbl_warn_Fault_Oil_Temp.AutoSize = true;
            this.rsdisplbl_warn_Fault_Oil_Temp.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_warn_Fault_Oil_Temp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_warn_Fault_Oil_Temp.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_warn_Fault_Oil_Temp.Location = new System.Drawing.Point(625, 60);
            this.rsdisplbl_warn_Fault_Oil_Temp.Name = "rsdisplbl_warn_Fault_Oil_Temp";
            this.rsdisplbl_warn_Fault_Oil_Temp.Size = new System.Drawing.Size(115, 19);
            this.rsdisplbl_warn_Fault_Oil_Temp.TabIndex = 539;
            this.rsdisplbl_warn_Fault_Oil_Temp.Text = "Warn OIL Temp";
            this.rsdisplbl_warn_Fault_Oil_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_oil_level
            // 
            this.rsdisplbl_Fault_warn_oil_level.AutoSize = true;
            this.rsdisplbl_Fault_warn_oil_level.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_oil_level.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_oil_level.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_oil_level.Location = new System.Drawing.Point(506, 60);
            this.rsdisplbl_Fault_warn_oil_level.Name = "rsdisplbl_Fault_warn_oil_level";
            this.rsdisplbl_Fault_warn_oil_level.Size = new System.Drawing.Size(113, 19);
            this.rsdisplbl_Fault_warn_oil_level.TabIndex = 538;
            this.rsdisplbl_Fault_warn_oil_level.Text = "Warn OIL Level";
            this.rsdisplbl_Fault_warn_oil_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_hwttrip
            // 
            this.rsdisplbl_Fault_warn_hwttrip.AutoSize = true;
            this.rsdisplbl_Fault_warn_hwttrip.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_hwttrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_hwttrip.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_hwttrip.Location = new System.Drawing.Point(382, 60);
            this.rsdisplbl_Fault_warn_hwttrip.Name = "rsdisplbl_Fault_warn_hwttrip";
            this.rsdisplbl_Fault_warn_hwttrip.Size = new System.Drawing.Size(118, 19);
            this.rsdisplbl_Fault_warn_hwttrip.TabIndex = 537;
            this.rsdisplbl_Fault_warn_hwttrip.Text = "Warn HWT Trip";
            this.rsdisplbl_Fault_warn_hwttrip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_warn_lloptrip
            // 
            this.rsdisplbl_Fault_warn_lloptrip.AutoSize = true;
            this.rsdisplbl_Fault_warn_lloptrip.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_warn_lloptrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_warn_lloptrip.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_warn_lloptrip.Location = new System.Drawing.Point(258, 60);
            this.rsdisplbl_Fault_warn_lloptrip.Name = "rsdisplbl_Fault_warn_lloptrip";
            this.rsdisplbl_Fault_warn_lloptrip.Size = new System.Drawing.Size(118, 19);
            this.rsdisplbl_Fault_warn_lloptrip.TabIndex = 536;
            this.rsdisplbl_Fault_warn_lloptrip.Text = "Warn LLOP Trip";
            this.rsdisplbl_Fault_warn_lloptrip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rsdisplbl_Fault_Can_Comm
            // 
            this.rsdisplbl_Fault_Can_Comm.AutoSize = true;
            this.rsdisplbl_Fault_Can_Comm.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Can_Comm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Can_Comm.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Can_Comm.Location = new System.Drawing.Point(165, 60);
            this.rsdisplbl_Fault_Can_Comm.Name = "rsdisplbl_Fault_Can_Comm";
            this.rsdisplbl_Fault_Can_Comm.Size = new System.Drawing.Size(86, 19);
            this.rsdisplbl_Fault_Can_Comm.TabIndex = 535;
            this.rsdisplbl_Fault_Can_Comm.Text = "CAN Comm";
            // 
            // rsdisplbl_Fault_OilLevel
            // 
            this.rsdisplbl_Fault_OilLevel.AutoSize = true;
            this.rsdisplbl_Fault_OilLevel.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_OilLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_OilLevel.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_OilLevel.Location = new System.Drawing.Point(7, 60);
            this.rsdisplbl_Fault_OilLevel.Name = "rsdisplbl_Fault_OilLevel";
            this.rsdisplbl_Fault_OilLevel.Size = new System.Drawing.Size(70, 19);
            this.rsdisplbl_Fault_OilLevel.TabIndex = 523;
            this.rsdisplbl_Fault_OilLevel.Text = "Oil Level";
            // 
            // rsdisplbl_Fault_OiltTemp
            // 
            this.rsdisplbl_Fault_OiltTemp.AutoSize = true;
            this.rsdisplbl_Fault_OiltTemp.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_OiltTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_OiltTemp.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_OiltTemp.Location = new System.Drawing.Point(81, 60);
            this.rsdisplbl_Fault_OiltTemp.Name = "rsdisplbl_Fault_OiltTemp";
            this.rsdisplbl_Fault_OiltTemp.Size = new System.Drawing.Size(72, 19);
            this.rsdisplbl_Fault_OiltTemp.TabIndex = 522;
            this.rsdisplbl_Fault_OiltTemp.Text = "Oil Temp";
            // 
            // rsdisplbl_Fault_OilOpen
            // 
            this.rsdisplbl_Fault_OilOpen.AutoSize = true;
            this.rsdisplbl_Fault_OilOpen.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_OilOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_OilOpen.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_OilOpen.Location = new System.Drawing.Point(1209, 27);
            this.rsdisplbl_Fault_OilOpen.Name = "rsdisplbl_Fault_OilOpen";
            this.rsdisplbl_Fault_OilOpen.Size = new System.Drawing.Size(69, 19);
            this.rsdisplbl_Fault_OilOpen.TabIndex = 520;
            this.rsdisplbl_Fault_OilOpen.Text = "Oil Open";
            // 
            // rsdisplbl_Fault_HWT_Open
            // 
            this.rsdisplbl_Fault_HWT_Open.AutoSize = true;
            this.rsdisplbl_Fault_HWT_Open.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_HWT_Open.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_HWT_Open.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_HWT_Open.Location = new System.Drawing.Point(1119, 27);
            this.rsdisplbl_Fault_HWT_Open.Name = "rsdisplbl_Fault_HWT_Open";
            this.rsdisplbl_Fault_HWT_Open.Size = new System.Drawing.Size(84, 19);
            this.rsdisplbl_Fault_HWT_Open.TabIndex = 519;
            this.rsdisplbl_Fault_HWT_Open.Text = "HWT Open";
            // 
            // rsdisplbl_Fault_LLop_open
            // 
            this.rsdisplbl_Fault_LLop_open.AutoSize = true;
            this.rsdisplbl_Fault_LLop_open.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_LLop_open.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_LLop_open.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_LLop_open.Location = new System.Drawing.Point(1029, 27);
            this.rsdisplbl_Fault_LLop_open.Name = "rsdisplbl_Fault_LLop_open";
            this.rsdisplbl_Fault_LLop_open.Size = new System.Drawing.Size(84, 19);
            this.rsdisplbl_Fault_LLop_open.TabIndex = 518;
            this.rsdisplbl_Fault_LLop_open.Text = "LLOP Open";
            // 
            // rsdisplbl_Fault_Fuel_Open
            // 
            this.rsdisplbl_Fault_Fuel_Open.AutoSize = true;
            this.rsdisplbl_Fault_Fuel_Open.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Fuel_Open.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Fuel_Open.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Fuel_Open.Location = new System.Drawing.Point(944, 27);
            this.rsdisplbl_Fault_Fuel_Open.Name = "rsdisplbl_Fault_Fuel_Open";
            this.rsdisplbl_Fault_Fuel_Open.Size = new System.Drawing.Size(79, 19);
            this.rsdisplbl_Fault_Fuel_Open.TabIndex = 517;
            this.rsdisplbl_Fault_Fuel_Open.Text = "Fuel Open";
            // 
            // rsdisplbl_Fault_FailtToStop
            // 
            this.rsdisplbl_Fault_FailtToStop.AutoSize = true;
            this.rsdisplbl_Fault_FailtToStop.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_FailtToStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_FailtToStop.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_FailtToStop.Location = new System.Drawing.Point(852, 27);
            this.rsdisplbl_Fault_FailtToStop.Name = "rsdisplbl_Fault_FailtToStop";
            this.rsdisplbl_Fault_FailtToStop.Size = new System.Drawing.Size(86, 19);
            this.rsdisplbl_Fault_FailtToStop.TabIndex = 515;
            this.rsdisplbl_Fault_FailtToStop.Text = "Fail to Stop";
            // 
            // rsdisplbl_Fault_FailToStart
            // 
            this.rsdisplbl_Fault_FailToStart.AutoSize = true;
            this.rsdisplbl_Fault_FailToStart.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_FailToStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_FailToStart.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_FailToStart.Location = new System.Drawing.Point(759, 27);
            this.rsdisplbl_Fault_FailToStart.Name = "rsdisplbl_Fault_FailToStart";
            this.rsdisplbl_Fault_FailToStart.Size = new System.Drawing.Size(88, 19);
            this.rsdisplbl_Fault_FailToStart.TabIndex = 514;
            this.rsdisplbl_Fault_FailToStart.Text = "Fail to Start";
            // 
            // rsdisplbl_Fault_Charger
            // 
            this.rsdisplbl_Fault_Charger.AutoSize = true;
            this.rsdisplbl_Fault_Charger.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Charger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Charger.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Charger.Location = new System.Drawing.Point(627, 27);
            this.rsdisplbl_Fault_Charger.Name = "rsdisplbl_Fault_Charger";
            this.rsdisplbl_Fault_Charger.Size = new System.Drawing.Size(126, 19);
            this.rsdisplbl_Fault_Charger.TabIndex = 513;
            this.rsdisplbl_Fault_Charger.Text = "Charger ALT Volt";
            // 
            // rsdisplbl_Fault_RWL
            // 
            this.rsdisplbl_Fault_RWL.AutoSize = true;
            this.rsdisplbl_Fault_RWL.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_RWL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_RWL.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_RWL.Location = new System.Drawing.Point(581, 27);
            this.rsdisplbl_Fault_RWL.Name = "rsdisplbl_Fault_RWL";
            this.rsdisplbl_Fault_RWL.Size = new System.Drawing.Size(41, 19);
            this.rsdisplbl_Fault_RWL.TabIndex = 512;
            this.rsdisplbl_Fault_RWL.Text = "RWL";
            // 
            // rsdisplbl_Fault_GUF
            // 
            this.rsdisplbl_Fault_GUF.AutoSize = true;
            this.rsdisplbl_Fault_GUF.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_GUF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_GUF.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_GUF.Location = new System.Drawing.Point(458, 27);
            this.rsdisplbl_Fault_GUF.Name = "rsdisplbl_Fault_GUF";
            this.rsdisplbl_Fault_GUF.Size = new System.Drawing.Size(118, 19);
            this.rsdisplbl_Fault_GUF.TabIndex = 511;
            this.rsdisplbl_Fault_GUF.Text = "Gen Under Freq";
            // 
            // rsdisplbl_Fault_GOF
            // 
            this.rsdisplbl_Fault_GOF.AutoSize = true;
            this.rsdisplbl_Fault_GOF.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_GOF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_GOF.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_GOF.Location = new System.Drawing.Point(345, 27);
            this.rsdisplbl_Fault_GOF.Name = "rsdisplbl_Fault_GOF";
            this.rsdisplbl_Fault_GOF.Size = new System.Drawing.Size(108, 19);
            this.rsdisplbl_Fault_GOF.TabIndex = 510;
            this.rsdisplbl_Fault_GOF.Text = "Gen Over Freq";
            // 
            // rsdisplbl_Fault_Emerg
            // 
            this.rsdisplbl_Fault_Emerg.AutoSize = true;
            this.rsdisplbl_Fault_Emerg.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Emerg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Emerg.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Emerg.Location = new System.Drawing.Point(252, 27);
            this.rsdisplbl_Fault_Emerg.Name = "rsdisplbl_Fault_Emerg";
            this.rsdisplbl_Fault_Emerg.Size = new System.Drawing.Size(87, 19);
            this.rsdisplbl_Fault_Emerg.TabIndex = 508;
            this.rsdisplbl_Fault_Emerg.Text = "Emergency";
            // 
            // rsdisplbl_Fault_HWTtrip
            // 
            this.rsdisplbl_Fault_HWTtrip.AutoSize = true;
            this.rsdisplbl_Fault_HWTtrip.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_HWTtrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_HWTtrip.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_HWTtrip.Location = new System.Drawing.Point(168, 27);
            this.rsdisplbl_Fault_HWTtrip.Name = "rsdisplbl_Fault_HWTtrip";
            this.rsdisplbl_Fault_HWTtrip.Size = new System.Drawing.Size(78, 19);
            this.rsdisplbl_Fault_HWTtrip.TabIndex = 505;
            this.rsdisplbl_Fault_HWTtrip.Text = "HWT Trip";
            // 
            // rsdisplbl_Fault_Lt
            // 
            this.rsdisplbl_Fault_Lt.AutoSize = true;
            this.rsdisplbl_Fault_Lt.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Lt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Lt.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Lt.Location = new System.Drawing.Point(86, 27);
            this.rsdisplbl_Fault_Lt.Name = "rsdisplbl_Fault_Lt";
            this.rsdisplbl_Fault_Lt.Size = new System.Drawing.Size(78, 19);
            this.rsdisplbl_Fault_Lt.TabIndex = 504;
            this.rsdisplbl_Fault_Lt.Text = "LLOP Trip";
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.Color.PeachPuff;
            this.label126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label126.Dock = System.Windows.Forms.DockStyle.Top;
            this.label126.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Italic);
            this.label126.Location = new System.Drawing.Point(0, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(1300, 24);
            this.label126.TabIndex = 498;
            this.label126.Text = "Faults Status";
            this.label126.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rsdisplbl_Fault_Ft
            // 
            this.rsdisplbl_Fault_Ft.AutoSize = true;
            this.rsdisplbl_Fault_Ft.BackColor = System.Drawing.Color.Transparent;
            this.rsdisplbl_Fault_Ft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rsdisplbl_Fault_Ft.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisplbl_Fault_Ft.Location = new System.Drawing.Point(5, 27);
            this.rsdisplbl_Fault_Ft.Name = "rsdisplbl_Fault_Ft";
            this.rsdisplbl_Fault_Ft.Size = new System.Drawing.Size(73, 19);
            this.rsdisplbl_Fault_Ft.TabIndex = 503;
            this.rsdisplbl_Fault_Ft.Text = "Fuel Trip";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.Location = new System.Drawing.Point(523, 72);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(53, 15);
            this.label129.TabIndex = 619;
            this.label129.Text = "oil Temp";
            // 
            // rsdisptxt_Temp
            // 
            this.rsdisptxt_Temp.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_Temp.Location = new System.Drawing.Point(293, 99);
            this.rsdisptxt_Temp.Name = "rsdisptxt_Temp";
            this.rsdisptxt_Temp.ReadOnly = true;
            this.rsdisptxt_Temp.Size = new System.Drawing.Size(133, 23);
            this.rsdisptxt_Temp.TabIndex = 585;
            // 
            // Disp_btnRead
            // 
            this.Disp_btnRead.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disp_btnRead.Location = new System.Drawing.Point(581, 188);
            this.Disp_btnRead.Name = "Disp_btnRead";
            this.Disp_btnRead.Size = new System.Drawing.Size(121, 34);
            this.Disp_btnRead.TabIndex = 0;
            this.Disp_btnRead.Text = "Start";
            this.Disp_btnRead.UseVisualStyleBackColor = true;
            this.Disp_btnRead.Click += new System.EventHandler(this.Disp_btnRead_Click);
            // 
            // rsdisptxt_VBattery
            // 
            this.rsdisptxt_VBattery.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_VBattery.Location = new System.Drawing.Point(908, 64);
            this.rsdisptxt_VBattery.Name = "rsdisptxt_VBattery";
            this.rsdisptxt_VBattery.ReadOnly = true;
            this.rsdisptxt_VBattery.Size = new System.Drawing.Size(136, 23);
            this.rsdisptxt_VBattery.TabIndex = 599;
            // 
            // rsdisptxt_Pressure
            // 
            this.rsdisptxt_Pressure.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_Pressure.Location = new System.Drawing.Point(293, 69);
            this.rsdisptxt_Pressure.Name = "rsdisptxt_Pressure";
            this.rsdisptxt_Pressure.ReadOnly = true;
            this.rsdisptxt_Pressure.Size = new System.Drawing.Size(133, 23);
            this.rsdisptxt_Pressure.TabIndex = 582;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(221, 102);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(64, 15);
            this.label105.TabIndex = 584;
            this.label105.Text = "HWT Temp";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(523, 102);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(56, 15);
            this.label112.TabIndex = 593;
            this.label112.Text = "Gen RPM";
            // 
            // rsdisptxt_RPM
            // 
            this.rsdisptxt_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_RPM.Location = new System.Drawing.Point(581, 98);
            this.rsdisptxt_RPM.Name = "rsdisptxt_RPM";
            this.rsdisptxt_RPM.ReadOnly = true;
            this.rsdisptxt_RPM.Size = new System.Drawing.Size(136, 23);
            this.rsdisptxt_RPM.TabIndex = 594;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(836, 68);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(70, 15);
            this.label115.TabIndex = 598;
            this.label115.Text = "Battery Volt";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(224, 132);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(60, 15);
            this.label107.TabIndex = 587;
            this.label107.Text = "Fuel Level";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(198, 73);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(92, 15);
            this.label103.TabIndex = 581;
            this.label103.Text = "LLOP (Pressuer)";
            // 
            // rsdisptxt_Fuellevel
            // 
            this.rsdisptxt_Fuellevel.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_Fuellevel.Location = new System.Drawing.Point(293, 128);
            this.rsdisptxt_Fuellevel.Name = "rsdisptxt_Fuellevel";
            this.rsdisptxt_Fuellevel.ReadOnly = true;
            this.rsdisptxt_Fuellevel.Size = new System.Drawing.Size(136, 23);
            this.rsdisptxt_Fuellevel.TabIndex = 588;
            // 
            // rsdisptxt_DSHour
            // 
            this.rsdisptxt_DSHour.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsdisptxt_DSHour.Location = new System.Drawing.Point(581, 129);
            this.rsdisptxt_DSHour.Name = "rsdisptxt_DSHour";
            this.rsdisptxt_DSHour.ReadOnly = true;
            this.rsdisptxt_DSHour.Size = new System.Drawing.Size(136, 23);
            this.rsdisptxt_DSHour.TabIndex = 596;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(479, 133);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(100, 15);
            this.label113.TabIndex = 595;
            this.label113.Text = "Service Hour Due";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1340, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "     Edit Setting       ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl2.Location = new System.Drawing.Point(3, 45);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1334, 574);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.tabControl3);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1326, 542);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "           System Parameter Block           ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabPage11);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1320, 536);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Controls.Add(this.chk_LLOP_SENSOR_TYPE);
            this.tabPage10.Controls.Add(this.Edit_PULSE_PER_REV);
            this.tabPage10.Controls.Add(this.label253);
            this.tabPage10.Controls.Add(this.panel7);
            this.tabPage10.Controls.Add(this.Edit_CONFIG_RELAY1);
            this.tabPage10.Controls.Add(this.LLOPpanel4);
            this.tabPage10.Controls.Add(this.label234);
            this.tabPage10.Controls.Add(this.Edit_LLOP_4_20_RANGE);
            this.tabPage10.Controls.Add(this.Edit_SENS_OPEN_FUNC);
            this.tabPage10.Controls.Add(this.label228);
            this.tabPage10.Controls.Add(this.label145);
            this.tabPage10.Controls.Add(this.Edit_FUEL_SOL_TYPE);
            this.tabPage10.Controls.Add(this.label40);
            this.tabPage10.Controls.Add(this.Edit_CAN_CONN);
            this.tabPage10.Controls.Add(this.label39);
            this.tabPage10.Controls.Add(this.Edit_LLOP_SENSOR_TYPE);
            this.tabPage10.Controls.Add(this.label41);
            this.tabPage10.Location = new System.Drawing.Point(4, 28);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1312, 504);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "              System Config              ";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chk_LLOP_SENSOR_TYPE
            // 
            this.chk_LLOP_SENSOR_TYPE.AutoSize = true;
            this.chk_LLOP_SENSOR_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_LLOP_SENSOR_TYPE.Location = new System.Drawing.Point(1142, 27);
            this.chk_LLOP_SENSOR_TYPE.Name = "chk_LLOP_SENSOR_TYPE";
            this.chk_LLOP_SENSOR_TYPE.Size = new System.Drawing.Size(68, 19);
            this.chk_LLOP_SENSOR_TYPE.TabIndex = 69;
            this.chk_LLOP_SENSOR_TYPE.Text = "Disable";
            this.chk_LLOP_SENSOR_TYPE.UseVisualStyleBackColor = true;
            // 
            // Edit_PULSE_PER_REV
            // 
            this.Edit_PULSE_PER_REV.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_PULSE_PER_REV.Location = new System.Drawing.Point(140, 179);
            this.Edit_PULSE_PER_REV.Name = "Edit_PULSE_PER_REV";
            this.Edit_PULSE_PER_REV.Size = new System.Drawing.Size(108, 23);
            this.Edit_PULSE_PER_REV.TabIndex = 92;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.Location = new System.Drawing.Point(47, 184);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(90, 15);
            this.label253.TabIndex = 91;
            this.label253.Text = "Pulses In a Rev";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.Edit_D_IN_8_POL);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.Edit_D_IN_8_TYPE);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.Edit_D_IN_7_POL);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.Edit_D_IN_7_TYPE);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.Edit_D_IN_6_POL);
            this.panel7.Controls.Add(this.label249);
            this.panel7.Controls.Add(this.Edit_D_IN_6_TYPE);
            this.panel7.Controls.Add(this.label250);
            this.panel7.Controls.Add(this.Edit_D_IN_5_POL);
            this.panel7.Controls.Add(this.label247);
            this.panel7.Controls.Add(this.Edit_D_IN_5_TYPE);
            this.panel7.Controls.Add(this.label248);
            this.panel7.Controls.Add(this.Edit_D_IN_4_POL);
            this.panel7.Controls.Add(this.label245);
            this.panel7.Controls.Add(this.Edit_D_IN_4_TYPE);
            this.panel7.Controls.Add(this.label246);
            this.panel7.Controls.Add(this.Edit_D_IN_3_POL);
            this.panel7.Controls.Add(this.label243);
            this.panel7.Controls.Add(this.Edit_D_IN_3_TYPE);
            this.panel7.Controls.Add(this.label244);
            this.panel7.Controls.Add(this.Edit_D_IN_2_POL);
            this.panel7.Controls.Add(this.label241);
            this.panel7.Controls.Add(this.Edit_D_IN_2_TYPE);
            this.panel7.Controls.Add(this.label242);
            this.panel7.Controls.Add(this.Edit_D_IN_1_POL);
            this.panel7.Controls.Add(this.label240);
            this.panel7.Controls.Add(this.Edit_D_IN_1_TYPE);
            this.panel7.Controls.Add(this.label239);
            this.panel7.Location = new System.Drawing.Point(287, 75);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(568, 270);
            this.panel7.TabIndex = 88;
            // 
            // Edit_D_IN_8_POL
            // 
            this.Edit_D_IN_8_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_8_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_8_POL.FormattingEnabled = true;
            this.Edit_D_IN_8_POL.Location = new System.Drawing.Point(399, 213);
            this.Edit_D_IN_8_POL.Name = "Edit_D_IN_8_POL";
            this.Edit_D_IN_8_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_8_POL.TabIndex = 39;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(291, 218);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 15);
            this.label8.TabIndex = 38;
            this.label8.Text = "D Input 8 Polarity";
            // 
            // Edit_D_IN_8_TYPE
            // 
            this.Edit_D_IN_8_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_8_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_8_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_8_TYPE.Location = new System.Drawing.Point(90, 213);
            this.Edit_D_IN_8_TYPE.Name = "Edit_D_IN_8_TYPE";
            this.Edit_D_IN_8_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_8_TYPE.TabIndex = 37;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(28, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 36;
            this.label10.Text = "D Input 8";
            // 
            // Edit_D_IN_7_POL
            // 
            this.Edit_D_IN_7_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_7_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_7_POL.FormattingEnabled = true;
            this.Edit_D_IN_7_POL.Location = new System.Drawing.Point(399, 185);
            this.Edit_D_IN_7_POL.Name = "Edit_D_IN_7_POL";
            this.Edit_D_IN_7_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_7_POL.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(291, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 15);
            this.label4.TabIndex = 34;
            this.label4.Text = "D Input 7 Polarity";
            // 
            // Edit_D_IN_7_TYPE
            // 
            this.Edit_D_IN_7_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_7_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_7_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_7_TYPE.Location = new System.Drawing.Point(90, 185);
            this.Edit_D_IN_7_TYPE.Name = "Edit_D_IN_7_TYPE";
            this.Edit_D_IN_7_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_7_TYPE.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 15);
            this.label6.TabIndex = 32;
            this.label6.Text = "D Input 7";
            // 
            // Edit_D_IN_6_POL
            // 
            this.Edit_D_IN_6_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_6_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_6_POL.FormattingEnabled = true;
            this.Edit_D_IN_6_POL.Location = new System.Drawing.Point(399, 156);
            this.Edit_D_IN_6_POL.Name = "Edit_D_IN_6_POL";
            this.Edit_D_IN_6_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_6_POL.TabIndex = 31;
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.Location = new System.Drawing.Point(291, 161);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(105, 15);
            this.label249.TabIndex = 30;
            this.label249.Text = "D Input 6 Polarity";
            // 
            // Edit_D_IN_6_TYPE
            // 
            this.Edit_D_IN_6_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_6_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_6_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_6_TYPE.Location = new System.Drawing.Point(90, 156);
            this.Edit_D_IN_6_TYPE.Name = "Edit_D_IN_6_TYPE";
            this.Edit_D_IN_6_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_6_TYPE.TabIndex = 29;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.Location = new System.Drawing.Point(28, 161);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(58, 15);
            this.label250.TabIndex = 28;
            this.label250.Text = "D Input 6";
            // 
            // Edit_D_IN_5_POL
            // 
            this.Edit_D_IN_5_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_5_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_5_POL.FormattingEnabled = true;
            this.Edit_D_IN_5_POL.Location = new System.Drawing.Point(399, 129);
            this.Edit_D_IN_5_POL.Name = "Edit_D_IN_5_POL";
            this.Edit_D_IN_5_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_5_POL.TabIndex = 27;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.Location = new System.Drawing.Point(291, 134);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(105, 15);
            this.label247.TabIndex = 26;
            this.label247.Text = "D Input 5 Polarity";
            // 
            // Edit_D_IN_5_TYPE
            // 
            this.Edit_D_IN_5_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_5_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_5_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_5_TYPE.Location = new System.Drawing.Point(90, 129);
            this.Edit_D_IN_5_TYPE.Name = "Edit_D_IN_5_TYPE";
            this.Edit_D_IN_5_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_5_TYPE.TabIndex = 25;
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.Location = new System.Drawing.Point(28, 134);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(58, 15);
            this.label248.TabIndex = 24;
            this.label248.Text = "D Input 5";
            // 
            // Edit_D_IN_4_POL
            // 
            this.Edit_D_IN_4_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_4_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_4_POL.FormattingEnabled = true;
            this.Edit_D_IN_4_POL.Location = new System.Drawing.Point(399, 101);
            this.Edit_D_IN_4_POL.Name = "Edit_D_IN_4_POL";
            this.Edit_D_IN_4_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_4_POL.TabIndex = 23;
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(291, 106);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(105, 15);
            this.label245.TabIndex = 22;
            this.label245.Text = "D Input 4 Polarity";
            // 
            // Edit_D_IN_4_TYPE
            // 
            this.Edit_D_IN_4_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_4_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_4_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_4_TYPE.Location = new System.Drawing.Point(90, 101);
            this.Edit_D_IN_4_TYPE.Name = "Edit_D_IN_4_TYPE";
            this.Edit_D_IN_4_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_4_TYPE.TabIndex = 21;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(28, 106);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(58, 15);
            this.label246.TabIndex = 20;
            this.label246.Text = "D Input 4";
            // 
            // Edit_D_IN_3_POL
            // 
            this.Edit_D_IN_3_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_3_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_3_POL.FormattingEnabled = true;
            this.Edit_D_IN_3_POL.Location = new System.Drawing.Point(399, 73);
            this.Edit_D_IN_3_POL.Name = "Edit_D_IN_3_POL";
            this.Edit_D_IN_3_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_3_POL.TabIndex = 19;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(291, 78);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(105, 15);
            this.label243.TabIndex = 18;
            this.label243.Text = "D Input 3 Polarity";
            // 
            // Edit_D_IN_3_TYPE
            // 
            this.Edit_D_IN_3_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_3_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_3_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_3_TYPE.Location = new System.Drawing.Point(90, 73);
            this.Edit_D_IN_3_TYPE.Name = "Edit_D_IN_3_TYPE";
            this.Edit_D_IN_3_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_3_TYPE.TabIndex = 17;
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.Location = new System.Drawing.Point(28, 78);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(58, 15);
            this.label244.TabIndex = 16;
            this.label244.Text = "D Input 3";
            // 
            // Edit_D_IN_2_POL
            // 
            this.Edit_D_IN_2_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_2_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_2_POL.FormattingEnabled = true;
            this.Edit_D_IN_2_POL.Location = new System.Drawing.Point(399, 45);
            this.Edit_D_IN_2_POL.Name = "Edit_D_IN_2_POL";
            this.Edit_D_IN_2_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_2_POL.TabIndex = 15;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(291, 50);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(105, 15);
            this.label241.TabIndex = 14;
            this.label241.Text = "D Input 2 Polarity";
            // 
            // Edit_D_IN_2_TYPE
            // 
            this.Edit_D_IN_2_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_2_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_2_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_2_TYPE.Location = new System.Drawing.Point(90, 45);
            this.Edit_D_IN_2_TYPE.Name = "Edit_D_IN_2_TYPE";
            this.Edit_D_IN_2_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_2_TYPE.TabIndex = 13;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(28, 50);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(58, 15);
            this.label242.TabIndex = 12;
            this.label242.Text = "D Input 2";
            // 
            // Edit_D_IN_1_POL
            // 
            this.Edit_D_IN_1_POL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_1_POL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_1_POL.FormattingEnabled = true;
            this.Edit_D_IN_1_POL.Location = new System.Drawing.Point(399, 17);
            this.Edit_D_IN_1_POL.Name = "Edit_D_IN_1_POL";
            this.Edit_D_IN_1_POL.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_1_POL.TabIndex = 11;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(291, 22);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(105, 15);
            this.label240.TabIndex = 10;
            this.label240.Text = "D Input 1 Polarity";
            // 
            // Edit_D_IN_1_TYPE
            // 
            this.Edit_D_IN_1_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_D_IN_1_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_D_IN_1_TYPE.FormattingEnabled = true;
            this.Edit_D_IN_1_TYPE.Location = new System.Drawing.Point(90, 17);
            this.Edit_D_IN_1_TYPE.Name = "Edit_D_IN_1_TYPE";
            this.Edit_D_IN_1_TYPE.Size = new System.Drawing.Size(141, 23);
            this.Edit_D_IN_1_TYPE.TabIndex = 9;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(28, 22);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(58, 15);
            this.label239.TabIndex = 8;
            this.label239.Text = "D Input 1";
            // 
            // Edit_CONFIG_RELAY1
            // 
            this.Edit_CONFIG_RELAY1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edit_CONFIG_RELAY1.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edit_CONFIG_RELAY1.FormattingEnabled = true;
            this.Edit_CONFIG_RELAY1.Location = new System.Drawing.Point(140, 151);
            this.Edit_CONFIG_RELAY1.Name = "Edit_CONFIG_RELAY1";
            this.Edit_CONFIG_RELAY1.Size = new System.Drawing.Size(141, 23);
            this.Edit_CONFIG_RELAY1.TabIndex = 81;
            // 
            // LLOPpanel4
            // 
            this.LLOPpanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
