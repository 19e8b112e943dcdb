using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using OfficeOpenXml;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Lays out fuel calibration and engine protection controls; "&amp;&amp;" displays one
        /// ampersand.
        /// </summary>
        private void InitializeFuelGridEngineTab()
        {
            Edit_Unit_FUEL_V6.Name = "Edit_Unit_FUEL_V6";
            Edit_Unit_FUEL_V6.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V6.TabIndex = 43;
            Edit_Unit_FUEL_V6.Text = "%";
            // 
            // Edit_FUEL_V6
            // 
            Edit_FUEL_V6.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V6.Location = new System.Drawing.Point(252, 130);
            Edit_FUEL_V6.Name = "Edit_FUEL_V6";
            Edit_FUEL_V6.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V6.TabIndex = 42;
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label164.Location = new System.Drawing.Point(199, 135);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(50, 15);
            label164.TabIndex = 41;
            label164.Text = "User V6";
            // 
            // Edit_Unit_FUEL_R6
            // 
            Edit_Unit_FUEL_R6.AutoSize = true;
            Edit_Unit_FUEL_R6.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R6.Location = new System.Drawing.Point(160, 136);
            Edit_Unit_FUEL_R6.Name = "Edit_Unit_FUEL_R6";
            Edit_Unit_FUEL_R6.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R6.TabIndex = 40;
            Edit_Unit_FUEL_R6.Text = "%";
            // 
            // Edit_FUEL_R6
            // 
            Edit_FUEL_R6.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R6.Location = new System.Drawing.Point(80, 128);
            Edit_FUEL_R6.Name = "Edit_FUEL_R6";
            Edit_FUEL_R6.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R6.TabIndex = 39;
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label166.Location = new System.Drawing.Point(27, 133);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(50, 15);
            label166.TabIndex = 38;
            label166.Text = "User R6";
            // 
            // Edit_Unit_FUEL_V5
            // 
            Edit_Unit_FUEL_V5.AutoSize = true;
            Edit_Unit_FUEL_V5.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_V5.Location = new System.Drawing.Point(332, 114);
            Edit_Unit_FUEL_V5.Name = "Edit_Unit_FUEL_V5";
            Edit_Unit_FUEL_V5.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V5.TabIndex = 37;
            Edit_Unit_FUEL_V5.Text = "%";
            // 
            // Edit_FUEL_V5
            // 
            Edit_FUEL_V5.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V5.Location = new System.Drawing.Point(252, 106);
            Edit_FUEL_V5.Name = "Edit_FUEL_V5";
            Edit_FUEL_V5.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V5.TabIndex = 36;
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label168.Location = new System.Drawing.Point(199, 111);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(50, 15);
            label168.TabIndex = 35;
            label168.Text = "User V5";
            // 
            // Edit_Unit_FUEL_R5
            // 
            Edit_Unit_FUEL_R5.AutoSize = true;
            Edit_Unit_FUEL_R5.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R5.Location = new System.Drawing.Point(160, 112);
            Edit_Unit_FUEL_R5.Name = "Edit_Unit_FUEL_R5";
            Edit_Unit_FUEL_R5.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R5.TabIndex = 34;
            Edit_Unit_FUEL_R5.Text = "%";
            // 
            // Edit_FUEL_R5
            // 
            Edit_FUEL_R5.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R5.Location = new System.Drawing.Point(80, 104);
            Edit_FUEL_R5.Name = "Edit_FUEL_R5";
            Edit_FUEL_R5.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R5.TabIndex = 33;
            // 
            // label170
            // 
            label170.AutoSize = true;
            label170.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label170.Location = new System.Drawing.Point(27, 109);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(50, 15);
            label170.TabIndex = 32;
            label170.Text = "User R5";
            // 
            // Edit_Unit_FUEL_V4
            // 
            Edit_Unit_FUEL_V4.AutoSize = true;
            Edit_Unit_FUEL_V4.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_V4.Location = new System.Drawing.Point(332, 90);
            Edit_Unit_FUEL_V4.Name = "Edit_Unit_FUEL_V4";
            Edit_Unit_FUEL_V4.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V4.TabIndex = 31;
            Edit_Unit_FUEL_V4.Text = "%";
            // 
            // Edit_FUEL_V4
            // 
            Edit_FUEL_V4.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V4.Location = new System.Drawing.Point(252, 82);
            Edit_FUEL_V4.Name = "Edit_FUEL_V4";
            Edit_FUEL_V4.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V4.TabIndex = 30;
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label172.Location = new System.Drawing.Point(199, 87);
            label172.Name = "label172";
            label172.Size = new System.Drawing.Size(50, 15);
            label172.TabIndex = 29;
            label172.Text = "User V4";
            // 
            // Edit_Unit_FUEL_R4
            // 
            Edit_Unit_FUEL_R4.AutoSize = true;
            Edit_Unit_FUEL_R4.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R4.Location = new System.Drawing.Point(160, 88);
            Edit_Unit_FUEL_R4.Name = "Edit_Unit_FUEL_R4";
            Edit_Unit_FUEL_R4.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R4.TabIndex = 28;
            Edit_Unit_FUEL_R4.Text = "%";
            // 
            // Edit_FUEL_R4
            // 
            Edit_FUEL_R4.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R4.Location = new System.Drawing.Point(80, 80);
            Edit_FUEL_R4.Name = "Edit_FUEL_R4";
            Edit_FUEL_R4.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R4.TabIndex = 27;
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label174.Location = new System.Drawing.Point(27, 85);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(50, 15);
            label174.TabIndex = 26;
            label174.Text = "User R4";
            // 
            // Edit_Unit_FUEL_V3
            // 
            Edit_Unit_FUEL_V3.AutoSize = true;
            Edit_Unit_FUEL_V3.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_V3.Location = new System.Drawing.Point(332, 66);
            Edit_Unit_FUEL_V3.Name = "Edit_Unit_FUEL_V3";
            Edit_Unit_FUEL_V3.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V3.TabIndex = 25;
            Edit_Unit_FUEL_V3.Text = "%";
            // 
            // Edit_FUEL_V3
            // 
            Edit_FUEL_V3.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V3.Location = new System.Drawing.Point(252, 58);
            Edit_FUEL_V3.Name = "Edit_FUEL_V3";
            Edit_FUEL_V3.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V3.TabIndex = 24;
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label176.Location = new System.Drawing.Point(199, 63);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(50, 15);
            label176.TabIndex = 23;
            label176.Text = "User V3";
            // 
            // Edit_Unit_FUEL_R3
            // 
            Edit_Unit_FUEL_R3.AutoSize = true;
            Edit_Unit_FUEL_R3.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R3.Location = new System.Drawing.Point(160, 64);
            Edit_Unit_FUEL_R3.Name = "Edit_Unit_FUEL_R3";
            Edit_Unit_FUEL_R3.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R3.TabIndex = 22;
            Edit_Unit_FUEL_R3.Text = "%";
            // 
            // Edit_FUEL_R3
            // 
            Edit_FUEL_R3.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R3.Location = new System.Drawing.Point(80, 56);
            Edit_FUEL_R3.Name = "Edit_FUEL_R3";
            Edit_FUEL_R3.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R3.TabIndex = 21;
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label178.Location = new System.Drawing.Point(27, 61);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(50, 15);
            label178.TabIndex = 20;
            label178.Text = "User R3";
            // 
            // Edit_Unit_FUEL_V2
            // 
            Edit_Unit_FUEL_V2.AutoSize = true;
            Edit_Unit_FUEL_V2.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_V2.Location = new System.Drawing.Point(332, 42);
            Edit_Unit_FUEL_V2.Name = "Edit_Unit_FUEL_V2";
            Edit_Unit_FUEL_V2.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V2.TabIndex = 19;
            Edit_Unit_FUEL_V2.Text = "%";
            // 
            // Edit_FUEL_V2
            // 
            Edit_FUEL_V2.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V2.Location = new System.Drawing.Point(252, 34);
            Edit_FUEL_V2.Name = "Edit_FUEL_V2";
            Edit_FUEL_V2.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V2.TabIndex = 18;
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label180.Location = new System.Drawing.Point(199, 39);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(50, 15);
            label180.TabIndex = 17;
            label180.Text = "User V2";
            // 
            // Edit_Unit_FUEL_R2
            // 
            Edit_Unit_FUEL_R2.AutoSize = true;
            Edit_Unit_FUEL_R2.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R2.Location = new System.Drawing.Point(160, 40);
            Edit_Unit_FUEL_R2.Name = "Edit_Unit_FUEL_R2";
            Edit_Unit_FUEL_R2.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R2.TabIndex = 16;
            Edit_Unit_FUEL_R2.Text = "%";
            // 
            // Edit_FUEL_R2
            // 
            Edit_FUEL_R2.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R2.Location = new System.Drawing.Point(80, 32);
            Edit_FUEL_R2.Name = "Edit_FUEL_R2";
            Edit_FUEL_R2.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R2.TabIndex = 15;
            // 
            // label182
            // 
            label182.AutoSize = true;
            label182.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label182.Location = new System.Drawing.Point(27, 37);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(50, 15);
            label182.TabIndex = 14;
            label182.Text = "User R2";
            // 
            // Edit_Unit_FUEL_V1
            // 
            Edit_Unit_FUEL_V1.AutoSize = true;
            Edit_Unit_FUEL_V1.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_V1.Location = new System.Drawing.Point(332, 18);
            Edit_Unit_FUEL_V1.Name = "Edit_Unit_FUEL_V1";
            Edit_Unit_FUEL_V1.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_V1.TabIndex = 13;
            Edit_Unit_FUEL_V1.Text = "%";
            // 
            // Edit_FUEL_V1
            // 
            Edit_FUEL_V1.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_V1.Location = new System.Drawing.Point(252, 10);
            Edit_FUEL_V1.Name = "Edit_FUEL_V1";
            Edit_FUEL_V1.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_V1.TabIndex = 12;
            // 
            // label184
            // 
            label184.AutoSize = true;
            label184.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label184.Location = new System.Drawing.Point(199, 15);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(50, 15);
            label184.TabIndex = 11;
            label184.Text = "User V1";
            // 
            // Edit_Unit_FUEL_R1
            // 
            Edit_Unit_FUEL_R1.AutoSize = true;
            Edit_Unit_FUEL_R1.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_Unit_FUEL_R1.Location = new System.Drawing.Point(160, 16);
            Edit_Unit_FUEL_R1.Name = "Edit_Unit_FUEL_R1";
            Edit_Unit_FUEL_R1.Size = new System.Drawing.Size(15, 12);
            Edit_Unit_FUEL_R1.TabIndex = 10;
            Edit_Unit_FUEL_R1.Text = "%";
            // 
            // Edit_FUEL_R1
            // 
            Edit_FUEL_R1.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_R1.Location = new System.Drawing.Point(80, 8);
            Edit_FUEL_R1.Name = "Edit_FUEL_R1";
            Edit_FUEL_R1.Size = new System.Drawing.Size(77, 23);
            Edit_FUEL_R1.TabIndex = 9;
            // 
            // label186
            // 
            label186.AutoSize = true;
            label186.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label186.Location = new System.Drawing.Point(27, 13);
            label186.Name = "label186";
            label186.Size = new System.Drawing.Size(50, 15);
            label186.TabIndex = 8;
            label186.Text = "User R1";
            // 
            // Edit_HWT_SENSOR_TYPE
            // 
            Edit_HWT_SENSOR_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_HWT_SENSOR_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_HWT_SENSOR_TYPE.FormattingEnabled = true;
            Edit_HWT_SENSOR_TYPE.Location = new System.Drawing.Point(170, 84);
            Edit_HWT_SENSOR_TYPE.Name = "Edit_HWT_SENSOR_TYPE";
            Edit_HWT_SENSOR_TYPE.Size = new System.Drawing.Size(141, 23);
            Edit_HWT_SENSOR_TYPE.TabIndex = 7;
            // 
            // label227
            // 
            label227.AutoSize = true;
            label227.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label227.Location = new System.Drawing.Point(91, 88);
            label227.Name = "label227";
            label227.Size = new System.Drawing.Size(76, 15);
            label227.TabIndex = 6;
            label227.Text = "HWT Sensor";
            // 
            // Edit_FUEL_SENSOR_TYPE
            // 
            Edit_FUEL_SENSOR_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_FUEL_SENSOR_TYPE.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_FUEL_SENSOR_TYPE.FormattingEnabled = true;
            Edit_FUEL_SENSOR_TYPE.Location = new System.Drawing.Point(523, 85);
            Edit_FUEL_SENSOR_TYPE.Name = "Edit_FUEL_SENSOR_TYPE";
            Edit_FUEL_SENSOR_TYPE.Size = new System.Drawing.Size(141, 23);
            Edit_FUEL_SENSOR_TYPE.TabIndex = 7;
            // 
            // label187
            // 
            label187.AutoSize = true;
            label187.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label187.Location = new System.Drawing.Point(448, 89);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(71, 15);
            label187.TabIndex = 6;
            label187.Text = "Fuel Sensor";
            // 
            // tabPage6
            // 
            tabPage6.AutoScroll = true;
            tabPage6.Controls.Add(panel8);
            tabPage6.Controls.Add(panel10);
            tabPage6.Location = new System.Drawing.Point(4, 28);
            tabPage6.Name = "tabPage6";
            tabPage6.Size = new System.Drawing.Size(1326, 542);
            tabPage6.TabIndex = 1;
            tabPage6.Text = "           Engine && Protection  Block           ";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(label14);
            panel8.Controls.Add(Edit_GEN_UNDER_RPM_Action);
            panel8.Controls.Add(label12);
            panel8.Controls.Add(Edit_GEN_OVER_RPM_Action);
            panel8.Controls.Add(chk_GEN_UNDER_RPM);
            panel8.Controls.Add(chk_CHOKE_PRE_TIME);
            panel8.Controls.Add(chk_CHOKE_POST_TIME);
            panel8.Controls.Add(chk_GEN_C_DIS_ALT_VOL);
            panel8.Controls.Add(chk_GEN_OVER_RPM);
            panel8.Controls.Add(label396);
            panel8.Controls.Add(label266);
            panel8.Controls.Add(Edit_GEN_RPM_Source);
            panel8.Controls.Add(Edit_PUMP_PRE_START_TIME);
            panel8.Controls.Add(label287);
            panel8.Controls.Add(label288);
            panel8.Controls.Add(Edit_CHOKE_POST_TIME);
            panel8.Controls.Add(label289);
            panel8.Controls.Add(label290);
            panel8.Controls.Add(label268);
            panel8.Controls.Add(Edit_CHOKE_PRE_TIME);
            panel8.Controls.Add(label267);
            panel8.Controls.Add(label291);
            panel8.Controls.Add(Edit_GEN_OVER_RPM);
            panel8.Controls.Add(label292);
            panel8.Controls.Add(label270);
            panel8.Controls.Add(label269);
            panel8.Controls.Add(Edit_GEN_UNDER_RPM);
            panel8.Controls.Add(label272);
            panel8.Controls.Add(label271);
            panel8.Controls.Add(Edit_GEN_RPM_DELAY);
            panel8.Controls.Add(Edit_SERVICE_HOUR_TIME);
            panel8.Controls.Add(label297);
            panel8.Controls.Add(label298);
            panel8.Controls.Add(Edit_GEN_C_DIS_ALT_VOL);
            panel8.Controls.Add(label299);
            panel8.Controls.Add(label300);
            panel8.Controls.Add(Edit_GEN_C_DIS_LLOP_SENS);
            panel8.Controls.Add(label284);
            panel8.Controls.Add(Edit_GEN_C_DIS_LLOP_SW);
            panel8.Controls.Add(label280);
            panel8.Controls.Add(label283);
            panel8.Controls.Add(label279);
            panel8.Controls.Add(Edit_GEN_PICKUP_RPM);
            panel8.Location = new System.Drawing.Point(24, 17);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(369, 459);
            panel8.TabIndex = 134;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label14.Location = new System.Drawing.Point(24, 138);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(108, 15);
            label14.TabIndex = 142;
            label14.Text = "Under RPM Action";
            // 
            // Edit_GEN_UNDER_RPM_Action
            // 
            Edit_GEN_UNDER_RPM_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_GEN_UNDER_RPM_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_UNDER_RPM_Action.FormattingEnabled = true;
            Edit_GEN_UNDER_RPM_Action.Location = new System.Drawing.Point(136, 134);
            Edit_GEN_UNDER_RPM_Action.Name = "Edit_GEN_UNDER_RPM_Action";
            Edit_GEN_UNDER_RPM_Action.Size = new System.Drawing.Size(141, 23);
            Edit_GEN_UNDER_RPM_Action.TabIndex = 143;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label12.Location = new System.Drawing.Point(31, 86);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(102, 15);
            label12.TabIndex = 140;
            label12.Text = "Over RPM Action";
            // 
            // Edit_GEN_OVER_RPM_Action
            // 
            Edit_GEN_OVER_RPM_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_GEN_OVER_RPM_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_OVER_RPM_Action.FormattingEnabled = true;
            Edit_GEN_OVER_RPM_Action.Location = new System.Drawing.Point(136, 82);
            Edit_GEN_OVER_RPM_Action.Name = "Edit_GEN_OVER_RPM_Action";
            Edit_GEN_OVER_RPM_Action.Size = new System.Drawing.Size(141, 23);
            Edit_GEN_OVER_RPM_Action.TabIndex = 141;
            // 
            // chk_GEN_UNDER_RPM
            // 
            chk_GEN_UNDER_RPM.AutoSize = true;
            chk_GEN_UNDER_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            chk_GEN_UNDER_RPM.Location = new System.Drawing.Point(277, 112);
            chk_GEN_UNDER_RPM.Name = "chk_GEN_UNDER_RPM";
            chk_GEN_UNDER_RPM.Size = new System.Drawing.Size(68, 19);
            chk_GEN_UNDER_RPM.TabIndex = 139;
            chk_GEN_UNDER_RPM.Text = "Disable";
            chk_GEN_UNDER_RPM.UseVisualStyleBackColor = true;
            // 
            // chk_CHOKE_PRE_TIME
            // 
            chk_CHOKE_PRE_TIME.AutoSize = true;
            chk_CHOKE_PRE_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            chk_CHOKE_PRE_TIME.Location = new System.Drawing.Point(271, 341);
            chk_CHOKE_PRE_TIME.Name = "chk_CHOKE_PRE_TIME";
            chk_CHOKE_PRE_TIME.Size = new System.Drawing.Size(68, 19);
            chk_CHOKE_PRE_TIME.TabIndex = 138;
            chk_CHOKE_PRE_TIME.Text = "Disable";
            chk_CHOKE_PRE_TIME.UseVisualStyleBackColor = true;
            // 
            // chk_CHOKE_POST_TIME
            // 
            chk_CHOKE_POST_TIME.AutoSize = true;
            chk_CHOKE_POST_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            chk_CHOKE_POST_TIME.Location = new System.Drawing.Point(271, 367);
            chk_CHOKE_POST_TIME.Name = "chk_CHOKE_POST_TIME";
            chk_CHOKE_POST_TIME.Size = new System.Drawing.Size(68, 19);
            chk_CHOKE_POST_TIME.TabIndex = 137;
            chk_CHOKE_POST_TIME.Text = "Disable";
            chk_CHOKE_POST_TIME.UseVisualStyleBackColor = true;
            // 
            // chk_GEN_C_DIS_ALT_VOL
            // 
            chk_GEN_C_DIS_ALT_VOL.AutoSize = true;
            chk_GEN_C_DIS_ALT_VOL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            chk_GEN_C_DIS_ALT_VOL.Location = new System.Drawing.Point(277, 293);
            chk_GEN_C_DIS_ALT_VOL.Name = "chk_GEN_C_DIS_ALT_VOL";
            chk_GEN_C_DIS_ALT_VOL.Size = new System.Drawing.Size(68, 19);
            chk_GEN_C_DIS_ALT_VOL.TabIndex = 136;
            chk_GEN_C_DIS_ALT_VOL.Text = "Disable";
            chk_GEN_C_DIS_ALT_VOL.UseVisualStyleBackColor = true;
            // 
            // chk_GEN_OVER_RPM
            // 
            chk_GEN_OVER_RPM.AutoSize = true;
            chk_GEN_OVER_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            chk_GEN_OVER_RPM.Location = new System.Drawing.Point(277, 61);
            chk_GEN_OVER_RPM.Name = "chk_GEN_OVER_RPM";
            chk_GEN_OVER_RPM.Size = new System.Drawing.Size(68, 19);
            chk_GEN_OVER_RPM.TabIndex = 134;
            chk_GEN_OVER_RPM.Text = "Disable";
            chk_GEN_OVER_RPM.UseVisualStyleBackColor = true;
            // 
            // label396
            // 
            label396.BackColor = System.Drawing.Color.PeachPuff;
            label396.Dock = System.Windows.Forms.DockStyle.Top;
            label396.Location = new System.Drawing.Point(0, 0);
            label396.Name = "label396";
            label396.Size = new System.Drawing.Size(367, 30);
            label396.TabIndex = 0;
            label396.Text = "Engine Block";
            label396.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label266
            // 
            label266.AutoSize = true;
            label266.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label266.Location = new System.Drawing.Point(15, 190);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(118, 15);
            label266.TabIndex = 70;
            label266.Text = "Pick Up Rpm Source";
            // 
            // Edit_GEN_RPM_Source
            // 
            Edit_GEN_RPM_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_GEN_RPM_Source.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_RPM_Source.FormattingEnabled = true;
            Edit_GEN_RPM_Source.Location = new System.Drawing.Point(136, 186);
            Edit_GEN_RPM_Source.Name = "Edit_GEN_RPM_Source";
            Edit_GEN_RPM_Source.Size = new System.Drawing.Size(141, 23);
            Edit_GEN_RPM_Source.TabIndex = 71;
            // 
            // Edit_PUMP_PRE_START_TIME
            // 
            Edit_PUMP_PRE_START_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_PUMP_PRE_START_TIME.Location = new System.Drawing.Point(136, 390);
            Edit_PUMP_PRE_START_TIME.Name = "Edit_PUMP_PRE_START_TIME";
            Edit_PUMP_PRE_START_TIME.Size = new System.Drawing.Size(108, 23);
            Edit_PUMP_PRE_START_TIME.TabIndex = 130;
            // 
            // label287
            // 
            label287.AutoSize = true;
            label287.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label287.Location = new System.Drawing.Point(49, 394);
            label287.Name = "label287";
            label287.Size = new System.Drawing.Size(83, 15);
            label287.TabIndex = 129;
            label287.Text = "Pump/Sol Pre";
            // 
            // label288
            // 
            label288.AutoSize = true;
            label288.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label288.Location = new System.Drawing.Point(247, 398);
            label288.Name = "label288";
            label288.Size = new System.Drawing.Size(20, 12);
            label288.TabIndex = 128;
            label288.Text = "Sec";
            // 
            // Edit_CHOKE_POST_TIME
            // 
            Edit_CHOKE_POST_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_CHOKE_POST_TIME.Location = new System.Drawing.Point(136, 365);
            Edit_CHOKE_POST_TIME.Name = "Edit_CHOKE_POST_TIME";
            Edit_CHOKE_POST_TIME.Size = new System.Drawing.Size(108, 23);
            Edit_CHOKE_POST_TIME.TabIndex = 127;
            // 
            // label289
            // 
            label289.AutoSize = true;
            label289.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label289.Location = new System.Drawing.Point(32, 369);
            label289.Name = "label289";
            label289.Size = new System.Drawing.Size(100, 15);
            label289.TabIndex = 126;
            label289.Text = "Choke Post Time";
            // 
            // label290
            // 
            label290.AutoSize = true;
            label290.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label290.Location = new System.Drawing.Point(247, 373);
            label290.Name = "label290";
            label290.Size = new System.Drawing.Size(20, 12);
            label290.TabIndex = 125;
            label290.Text = "Sec";
            // 
            // label268
            // 
            label268.AutoSize = true;
            label268.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label268.Location = new System.Drawing.Point(247, 64);
            label268.Name = "label268";
            label268.Size = new System.Drawing.Size(27, 12);
            label268.TabIndex = 82;
            label268.Text = "RPM";
            // 
            // Edit_CHOKE_PRE_TIME
            // 
            Edit_CHOKE_PRE_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_CHOKE_PRE_TIME.Location = new System.Drawing.Point(136, 340);
            Edit_CHOKE_PRE_TIME.Name = "Edit_CHOKE_PRE_TIME";
            Edit_CHOKE_PRE_TIME.Size = new System.Drawing.Size(108, 23);
            Edit_CHOKE_PRE_TIME.TabIndex = 124;
            // 
            // label267
            // 
            label267.AutoSize = true;
            label267.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label267.Location = new System.Drawing.Point(69, 60);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(63, 15);
            label267.TabIndex = 83;
            label267.Text = "Over RPM";
            // 
            // label291
            // 
            label291.AutoSize = true;
            label291.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label291.Location = new System.Drawing.Point(38, 344);
            label291.Name = "label291";
            label291.Size = new System.Drawing.Size(94, 15);
            label291.TabIndex = 123;
            label291.Text = "Choke Pre Time";
            // 
            // Edit_GEN_OVER_RPM
            // 
            Edit_GEN_OVER_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_OVER_RPM.Location = new System.Drawing.Point(136, 56);
            Edit_GEN_OVER_RPM.Name = "Edit_GEN_OVER_RPM";
            Edit_GEN_OVER_RPM.Size = new System.Drawing.Size(108, 23);
            Edit_GEN_OVER_RPM.TabIndex = 84;
            // 
            // label292
            // 
            label292.AutoSize = true;
            label292.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label292.Location = new System.Drawing.Point(247, 348);
            label292.Name = "label292";
            label292.Size = new System.Drawing.Size(20, 12);
            label292.TabIndex = 122;
            label292.Text = "Sec";
            // 
            // label270
            // 
            label270.AutoSize = true;
            label270.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label270.Location = new System.Drawing.Point(247, 116);
            label270.Name = "label270";
            label270.Size = new System.Drawing.Size(27, 12);
            label270.TabIndex = 85;
            label270.Text = "RPM";
            // 
            // label269
            // 
            label269.AutoSize = true;
            label269.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label269.Location = new System.Drawing.Point(64, 112);
            label269.Name = "label269";
            label269.Size = new System.Drawing.Size(69, 15);
            label269.TabIndex = 86;
            label269.Text = "Under RPM";
            // 
            // Edit_GEN_UNDER_RPM
            // 
            Edit_GEN_UNDER_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_UNDER_RPM.Location = new System.Drawing.Point(136, 108);
            Edit_GEN_UNDER_RPM.Name = "Edit_GEN_UNDER_RPM";
            Edit_GEN_UNDER_RPM.Size = new System.Drawing.Size(108, 23);
            Edit_GEN_UNDER_RPM.TabIndex = 87;
            // 
            // label272
            // 
            label272.AutoSize = true;
            label272.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label272.Location = new System.Drawing.Point(247, 167);
            label272.Name = "label272";
            label272.Size = new System.Drawing.Size(20, 12);
            label272.TabIndex = 88;
            label272.Text = "Sec";
            // 
            // label271
            // 
            label271.AutoSize = true;
            label271.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label271.Location = new System.Drawing.Point(42, 164);
            label271.Name = "label271";
            label271.Size = new System.Drawing.Size(90, 15);
            label271.TabIndex = 89;
            label271.Text = "Gen RPM delay";
            // 
            // Edit_GEN_RPM_DELAY
            // 
            Edit_GEN_RPM_DELAY.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_RPM_DELAY.Location = new System.Drawing.Point(136, 160);
            Edit_GEN_RPM_DELAY.Name = "Edit_GEN_RPM_DELAY";
            Edit_GEN_RPM_DELAY.Size = new System.Drawing.Size(108, 23);
            Edit_GEN_RPM_DELAY.TabIndex = 90;
            // 
            // Edit_SERVICE_HOUR_TIME
            // 
            Edit_SERVICE_HOUR_TIME.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_SERVICE_HOUR_TIME.Location = new System.Drawing.Point(136, 314);
            Edit_SERVICE_HOUR_TIME.Name = "Edit_SERVICE_HOUR_TIME";
            Edit_SERVICE_HOUR_TIME.Size = new System.Drawing.Size(108, 23);
            Edit_SERVICE_HOUR_TIME.TabIndex = 115;
            // 
            // label297
            // 
            label297.AutoSize = true;
            label297.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label297.Location = new System.Drawing.Point(43, 318);
            label297.Name = "label297";
            label297.Size = new System.Drawing.Size(89, 15);
            label297.TabIndex = 114;
            label297.Text = "Service Due Hr";
            // 
            // label298
            // 
            label298.AutoSize = true;
            label298.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label298.Location = new System.Drawing.Point(247, 322);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(35, 12);
            label298.TabIndex = 113;
            label298.Text = "Hours";
            // 
            // Edit_GEN_C_DIS_ALT_VOL
            // 
            Edit_GEN_C_DIS_ALT_VOL.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_C_DIS_ALT_VOL.Location = new System.Drawing.Point(136, 288);
            Edit_GEN_C_DIS_ALT_VOL.Name = "Edit_GEN_C_DIS_ALT_VOL";
            Edit_GEN_C_DIS_ALT_VOL.Size = new System.Drawing.Size(108, 23);
            Edit_GEN_C_DIS_ALT_VOL.TabIndex = 112;
            // 
            // label299
            // 
            label299.AutoSize = true;
            label299.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label299.Location = new System.Drawing.Point(40, 292);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(92, 15);
            label299.TabIndex = 111;
            label299.Text = "Cnk Dsc Alt Vol";
            // 
            // label300
            // 
            label300.AutoSize = true;
            label300.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label300.Location = new System.Drawing.Point(247, 296);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(24, 12);
            label300.TabIndex = 110;
            label300.Text = "Volt";
            // 
            // Edit_GEN_C_DIS_LLOP_SENS
            // 
            Edit_GEN_C_DIS_LLOP_SENS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_GEN_C_DIS_LLOP_SENS.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_C_DIS_LLOP_SENS.FormattingEnabled = true;
            Edit_GEN_C_DIS_LLOP_SENS.Location = new System.Drawing.Point(136, 262);
            Edit_GEN_C_DIS_LLOP_SENS.Name = "Edit_GEN_C_DIS_LLOP_SENS";
            Edit_GEN_C_DIS_LLOP_SENS.Size = new System.Drawing.Size(141, 23);
            Edit_GEN_C_DIS_LLOP_SENS.TabIndex = 109;
            // 
            // label284
            // 
            label284.AutoSize = true;
            label284.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label284.Location = new System.Drawing.Point(30, 266);
            label284.Name = "label284";
            label284.Size = new System.Drawing.Size(103, 15);
            label284.TabIndex = 108;
            label284.Text = "Cnk Dsc LLOP SN";
            // 
            // Edit_GEN_C_DIS_LLOP_SW
            // 
            Edit_GEN_C_DIS_LLOP_SW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_GEN_C_DIS_LLOP_SW.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_C_DIS_LLOP_SW.FormattingEnabled = true;
            Edit_GEN_C_DIS_LLOP_SW.Location = new System.Drawing.Point(136, 237);
            Edit_GEN_C_DIS_LLOP_SW.Name = "Edit_GEN_C_DIS_LLOP_SW";
            Edit_GEN_C_DIS_LLOP_SW.Size = new System.Drawing.Size(141, 23);
            Edit_GEN_C_DIS_LLOP_SW.TabIndex = 107;
            // 
            // label280
            // 
            label280.AutoSize = true;
            label280.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label280.Location = new System.Drawing.Point(247, 221);
            label280.Name = "label280";
            label280.Size = new System.Drawing.Size(27, 12);
            label280.TabIndex = 100;
            label280.Text = "RPM";
            // 
            // label283
            // 
            label283.AutoSize = true;
            label283.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label283.Location = new System.Drawing.Point(29, 241);
            label283.Name = "label283";
            label283.Size = new System.Drawing.Size(104, 15);
            label283.TabIndex = 106;
            label283.Text = "Cnk Dsc LLOP Sw";
            // 
            // label279
            // 
            label279.AutoSize = true;
            label279.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label279.Location = new System.Drawing.Point(54, 216);
            label279.Name = "label279";
            label279.Size = new System.Drawing.Size(78, 15);
            label279.TabIndex = 101;
            label279.Text = "Pick Up RPM";
            // 
            // Edit_GEN_PICKUP_RPM
            // 
            Edit_GEN_PICKUP_RPM.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_GEN_PICKUP_RPM.Location = new System.Drawing.Point(136, 212);
            Edit_GEN_PICKUP_RPM.Name = "Edit_GEN_PICKUP_RPM";
            Edit_GEN_PICKUP_RPM.Size = new System.Drawing.Size(108, 23);
            Edit_GEN_PICKUP_RPM.TabIndex = 102;
            // 
            // panel10
            // 
            panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel10.Controls.Add(label52);
            panel10.Controls.Add(Edit_CHARGING_Action);
            panel10.Controls.Add(label44);
            panel10.Controls.Add(Edit_DIN_8_Action);
            panel10.Controls.Add(Edit_DIN_8_TIME_DELAY);
            panel10.Controls.Add(label48);
            panel10.Controls.Add(label51);
            panel10.Controls.Add(label34);
            panel10.Controls.Add(Edit_DIN_7_Action);
            panel10.Controls.Add(Edit_DIN_7_TIME_DELAY);
            panel10.Controls.Add(label36);
            panel10.Controls.Add(label38);
            panel10.Controls.Add(label32);
            panel10.Controls.Add(Edit_DIN_6_Action);
            panel10.Controls.Add(label30);
            panel10.Controls.Add(Edit_DIN_5_Action);
            panel10.Controls.Add(label28);
            panel10.Controls.Add(Edit_DIN_4_Action);
            panel10.Controls.Add(label26);
            panel10.Controls.Add(Edit_DIN_3_Action);
            panel10.Controls.Add(label24);
            panel10.Controls.Add(Edit_DIN_2_Action);
            panel10.Controls.Add(label22);
            panel10.Controls.Add(Edit_DIN_1_Action);
            panel10.Controls.Add(label20);
            panel10.Controls.Add(Edit_OIL_TIME_Action);
            panel10.Controls.Add(label18);
            panel10.Controls.Add(Edit_HWT_Action);
            panel10.Controls.Add(label16);
            panel10.Controls.Add(Edit_LLOP_Action);
            panel10.Controls.Add(Edit_CONTRAST);
            panel10.Controls.Add(label400);
            panel10.Controls.Add(label401);
            panel10.Controls.Add(chk_BATT_OVER_VOL);
            panel10.Controls.Add(chk_BATT_UNDER_VOL);
            panel10.Controls.Add(chk_CHARGING_VOL);
            panel10.Controls.Add(chk_OIL_HIGH_TEMP);
            panel10.Controls.Add(chk_HWT_HIGH_TEMP);
            panel10.Controls.Add(chk_LLOP_LOW_TRIP);
            panel10.Controls.Add(chk_FUEL_LEVEL_TRIP);
            panel10.Controls.Add(chk_FUEL_LEVEL_WARN);
            panel10.Controls.Add(label398);
            panel10.Controls.Add(label333);
            panel10.Controls.Add(Edit_BATT_OVER_VOL);
            panel10.Controls.Add(label334);
            panel10.Controls.Add(label384);
            panel10.Controls.Add(Edit_FUEL_LEVEL_WARN);
            panel10.Controls.Add(label385);
            panel10.Controls.Add(label336);
            panel10.Controls.Add(Edit_BATT_UNDER_VOL);
            panel10.Controls.Add(label335);
            panel10.Controls.Add(label376);
            panel10.Controls.Add(Edit_FUEL_WARN_DELAY);
            panel10.Controls.Add(label383);
            panel10.Controls.Add(label338);
            panel10.Controls.Add(Edit_AUTO_SCROLL);
            panel10.Controls.Add(label337);
            panel10.Controls.Add(Edit_BL_DIM);
            panel10.Controls.Add(Edit_FUEL_LEVEL_TRIP);
            panel10.Controls.Add(label373);
            panel10.Controls.Add(label340);
            panel10.Controls.Add(label374);
            panel10.Controls.Add(label339);
            panel10.Controls.Add(label375);
            panel10.Controls.Add(Edit_FUEL_TRIP_DELAY);
            panel10.Controls.Add(Edit_FUEL_SOL_TIME);
            panel10.Controls.Add(label342);
            panel10.Controls.Add(label377);
            panel10.Controls.Add(label341);
            panel10.Controls.Add(label378);
            panel10.Controls.Add(Edit_LLOP_LOW_TRIP);
            panel10.Controls.Add(Edit_NO_OF_CRANK);
            panel10.Controls.Add(label352);
            panel10.Controls.Add(label379);
            panel10.Controls.Add(label351);
            panel10.Controls.Add(label380);
            panel10.Controls.Add(Edit_LLOP_TRIP_DELAY);
            panel10.Controls.Add(Edit_CRANK_OFF_TIME);
            panel10.Controls.Add(label350);
            panel10.Controls.Add(label381);
            panel10.Controls.Add(label349);
            panel10.Controls.Add(label382);
            panel10.Controls.Add(Edit_HWT_HIGH_TEMP);
            panel10.Controls.Add(Edit_CRANK_ON_TIME);
            panel10.Controls.Add(label348);
            panel10.Controls.Add(label353);
            panel10.Controls.Add(label347);
            panel10.Controls.Add(label354);
            panel10.Controls.Add(Edit_HWT_TIME_DELAY);
            panel10.Controls.Add(Edit_HOOTER_TIME);
            panel10.Controls.Add(label346);
            panel10.Controls.Add(label355);
            panel10.Controls.Add(label345);
            panel10.Controls.Add(label356);
            panel10.Controls.Add(Edit_OIL_HIGH_TEMP);
            panel10.Controls.Add(Edit_CHARGING_DELAY);
            panel10.Controls.Add(label344);
            panel10.Controls.Add(label357);
            panel10.Controls.Add(label343);
            panel10.Controls.Add(label358);
            panel10.Controls.Add(Edit_OIL_TIME_DELAY);
            panel10.Controls.Add(Edit_CHARGING_VOL);
            panel10.Controls.Add(label372);
            panel10.Controls.Add(label359);
            panel10.Controls.Add(label371);
            panel10.Controls.Add(label360);
            panel10.Controls.Add(Edit_DIN_1_TIME_DELAY);
            panel10.Controls.Add(Edit_DIN_6_TIME_DELAY);
            panel10.Controls.Add(label370);
            panel10.Controls.Add(label361);
            panel10.Controls.Add(label369);
            panel10.Controls.Add(label362);
            panel10.Controls.Add(Edit_DIN_2_TIME_DELAY);
            panel10.Controls.Add(Edit_DIN_5_TIME_DELAY);
            panel10.Controls.Add(label368);
            panel10.Controls.Add(label363);
            panel10.Controls.Add(label367);
            panel10.Controls.Add(label364);
            panel10.Controls.Add(Edit_DIN_3_TIME_DELAY);
            panel10.Controls.Add(Edit_DIN_4_TIME_DELAY);
            panel10.Controls.Add(label366);
            panel10.Controls.Add(label365);
            panel10.Location = new System.Drawing.Point(396, 18);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(923, 458);
            panel10.TabIndex = 164;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label52.Location = new System.Drawing.Point(608, 108);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(103, 15);
            label52.TabIndex = 203;
            label52.Text = "ChgAlt Vol Action";
            // 
            // Edit_CHARGING_Action
            // 
            Edit_CHARGING_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_CHARGING_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_CHARGING_Action.FormattingEnabled = true;
            Edit_CHARGING_Action.Location = new System.Drawing.Point(714, 105);
            Edit_CHARGING_Action.Name = "Edit_CHARGING_Action";
            Edit_CHARGING_Action.Size = new System.Drawing.Size(139, 23);
            Edit_CHARGING_Action.TabIndex = 204;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label44.Location = new System.Drawing.Point(326, 379);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(97, 15);
            label44.TabIndex = 201;
            label44.Text = "D Input 8 Action";
            // 
            // Edit_DIN_8_Action
            // 
            Edit_DIN_8_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_DIN_8_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_8_Action.FormattingEnabled = true;
            Edit_DIN_8_Action.Location = new System.Drawing.Point(426, 376);
            Edit_DIN_8_Action.Name = "Edit_DIN_8_Action";
            Edit_DIN_8_Action.Size = new System.Drawing.Size(139, 23);
            Edit_DIN_8_Action.TabIndex = 202;
            // 
            // Edit_DIN_8_TIME_DELAY
            // 
            Edit_DIN_8_TIME_DELAY.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_8_TIME_DELAY.Location = new System.Drawing.Point(426, 351);
            Edit_DIN_8_TIME_DELAY.Name = "Edit_DIN_8_TIME_DELAY";
            Edit_DIN_8_TIME_DELAY.Size = new System.Drawing.Size(81, 23);
            Edit_DIN_8_TIME_DELAY.TabIndex = 200;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label48.Location = new System.Drawing.Point(331, 355);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(93, 15);
            label48.TabIndex = 199;
            label48.Text = "D input 8 Delay";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label51.Location = new System.Drawing.Point(510, 359);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(20, 12);
            label51.TabIndex = 198;
            label51.Text = "Sec";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label34.Location = new System.Drawing.Point(326, 329);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(97, 15);
            label34.TabIndex = 196;
            label34.Text = "D Input 7 Action";
            // 
            // Edit_DIN_7_Action
            // 
            Edit_DIN_7_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_DIN_7_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_7_Action.FormattingEnabled = true;
            Edit_DIN_7_Action.Location = new System.Drawing.Point(426, 326);
            Edit_DIN_7_Action.Name = "Edit_DIN_7_Action";
            Edit_DIN_7_Action.Size = new System.Drawing.Size(139, 23);
            Edit_DIN_7_Action.TabIndex = 197;
            // 
            // Edit_DIN_7_TIME_DELAY
            // 
            Edit_DIN_7_TIME_DELAY.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_7_TIME_DELAY.Location = new System.Drawing.Point(426, 301);
            Edit_DIN_7_TIME_DELAY.Name = "Edit_DIN_7_TIME_DELAY";
            Edit_DIN_7_TIME_DELAY.Size = new System.Drawing.Size(81, 23);
            Edit_DIN_7_TIME_DELAY.TabIndex = 195;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label36.Location = new System.Drawing.Point(331, 305);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(93, 15);
            label36.TabIndex = 194;
            label36.Text = "D input 7 Delay";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label38.Location = new System.Drawing.Point(510, 309);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(20, 12);
            label38.TabIndex = 193;
            label38.Text = "Sec";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label32.Location = new System.Drawing.Point(326, 279);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(97, 15);
            label32.TabIndex = 191;
            label32.Text = "D Input 6 Action";
            // 
            // Edit_DIN_6_Action
            // 
            Edit_DIN_6_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_DIN_6_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_6_Action.FormattingEnabled = true;
            Edit_DIN_6_Action.Location = new System.Drawing.Point(426, 276);
            Edit_DIN_6_Action.Name = "Edit_DIN_6_Action";
            Edit_DIN_6_Action.Size = new System.Drawing.Size(139, 23);
            Edit_DIN_6_Action.TabIndex = 192;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            label30.Location = new System.Drawing.Point(326, 229);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(97, 15);
            label30.TabIndex = 189;
            label30.Text = "D Input 5 Action";
            // 
            // Edit_DIN_5_Action
            // 
            Edit_DIN_5_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Edit_DIN_5_Action.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            Edit_DIN_5_Action.FormattingEnabled = true;
            Edit_DIN_5_Action.Location = new System.Drawing.Point(426, 226);
            Edit_DIN_5_Action.Name = "Edit_DIN_5_Action";
            Edit_DIN_5_Action.Size = new System.Drawing.Size(139, 23);
        }
    }
}
