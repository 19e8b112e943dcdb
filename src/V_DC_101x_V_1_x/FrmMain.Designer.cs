namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            txtsoftwarename = new System.Windows.Forms.ToolStripTextBox();
            deviceIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripTxtDeviceID = new System.Windows.Forms.ToolStripTextBox();
            connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            SelectTool_Usb = new System.Windows.Forms.ToolStripMenuItem();
            toolusbPort = new System.Windows.Forms.ToolStripComboBox();
            toolusbBrate = new System.Windows.Forms.ToolStripComboBox();
            toolusbParity = new System.Windows.Forms.ToolStripComboBox();
            toolusbStopbit = new System.Windows.Forms.ToolStripComboBox();
            toolusbDATABIT = new System.Windows.Forms.ToolStripComboBox();
            selectUsbPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cloaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            rsdisptxt_CHGAltVolt = new System.Windows.Forms.TextBox();
            rsInstchk_saverecording = new System.Windows.Forms.CheckBox();
            label47 = new System.Windows.Forms.Label();
            rsdisplbl_signal = new System.Windows.Forms.Label();
            rsdisptxt_GRunHour = new System.Windows.Forms.TextBox();
            rsdisptxt_oiltemp = new System.Windows.Forms.TextBox();
            panel12 = new System.Windows.Forms.Panel();
            rsdisplbl_Fault_OilOpenWarn = new System.Windows.Forms.Label();
            label402 = new System.Windows.Forms.Label();
            rsdisplbl_Fault_FOwarn = new System.Windows.Forms.Label();
            rsdisplbl_Fault_HwtOwarn = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Fw = new System.Windows.Forms.Label();
            rsdisplbl_Fault_lowarn = new System.Windows.Forms.Label();
            rsdisplbl_Fault_serRunHourWarn = new System.Windows.Forms.Label();
            rsdisplbl_Fault_DGSensorCommanwarn = new System.Windows.Forms.Label();
            rsdisplbl_Fault_BVWarn = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            rsdisplbl_Fault_warn_Charger = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_RWL = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_GenUF = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_GenOF = new System.Windows.Forms.Label();
            rsdisplbl_warn_Fault_Oil_Temp = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_oil_level = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_hwttrip = new System.Windows.Forms.Label();
            rsdisplbl_Fault_warn_lloptrip = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Can_Comm = new System.Windows.Forms.Label();
            rsdisplbl_Fault_OilLevel = new System.Windows.Forms.Label();
            rsdisplbl_Fault_OiltTemp = new System.Windows.Forms.Label();
            rsdisplbl_Fault_OilOpen = new System.Windows.Forms.Label();
            rsdisplbl_Fault_HWT_Open = new System.Windows.Forms.Label();
            rsdisplbl_Fault_LLop_open = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Fuel_Open = new System.Windows.Forms.Label();
            rsdisplbl_Fault_FailtToStop = new System.Windows.Forms.Label();
            rsdisplbl_Fault_FailToStart = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Charger = new System.Windows.Forms.Label();
            rsdisplbl_Fault_RWL = new System.Windows.Forms.Label();
            rsdisplbl_Fault_GUF = new System.Windows.Forms.Label();
            rsdisplbl_Fault_GOF = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Emerg = new System.Windows.Forms.Label();
            rsdisplbl_Fault_HWTtrip = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Lt = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            rsdisplbl_Fault_Ft = new System.Windows.Forms.Label();
            label129 = new System.Windows.Forms.Label();
            rsdisptxt_Temp = new System.Windows.Forms.TextBox();
            Disp_btnRead = new System.Windows.Forms.Button();
            rsdisptxt_VBattery = new System.Windows.Forms.TextBox();
            rsdisptxt_Pressure = new System.Windows.Forms.TextBox();
            label105 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            rsdisptxt_RPM = new System.Windows.Forms.TextBox();
            label115 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            rsdisptxt_Fuellevel = new System.Windows.Forms.TextBox();
            rsdisptxt_DSHour = new System.Windows.Forms.TextBox();
            label113 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage10 = new System.Windows.Forms.TabPage();
            chk_LLOP_SENSOR_TYPE = new System.Windows.Forms.CheckBox();
            Edit_PULSE_PER_REV = new System.Windows.Forms.TextBox();
            label253 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            Edit_D_IN_8_POL = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            Edit_D_IN_8_TYPE = new System.Windows.Forms.ComboBox();
            label10 = new System.Windows.Forms.Label();
            Edit_D_IN_7_POL = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            Edit_D_IN_7_TYPE = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            Edit_D_IN_6_POL = new System.Windows.Forms.ComboBox();
            label249 = new System.Windows.Forms.Label();
            Edit_D_IN_6_TYPE = new System.Windows.Forms.ComboBox();
            label250 = new System.Windows.Forms.Label();
            Edit_D_IN_5_POL = new System.Windows.Forms.ComboBox();
            label247 = new System.Windows.Forms.Label();
            Edit_D_IN_5_TYPE = new System.Windows.Forms.ComboBox();
            label248 = new System.Windows.Forms.Label();
            Edit_D_IN_4_POL = new System.Windows.Forms.ComboBox();
            label245 = new System.Windows.Forms.Label();
            Edit_D_IN_4_TYPE = new System.Windows.Forms.ComboBox();
            label246 = new System.Windows.Forms.Label();
            Edit_D_IN_3_POL = new System.Windows.Forms.ComboBox();
            label243 = new System.Windows.Forms.Label();
            Edit_D_IN_3_TYPE = new System.Windows.Forms.ComboBox();
            label244 = new System.Windows.Forms.Label();
            Edit_D_IN_2_POL = new System.Windows.Forms.ComboBox();
            label241 = new System.Windows.Forms.Label();
            Edit_D_IN_2_TYPE = new System.Windows.Forms.ComboBox();
            label242 = new System.Windows.Forms.Label();
            Edit_D_IN_1_POL = new System.Windows.Forms.ComboBox();
            label240 = new System.Windows.Forms.Label();
            Edit_D_IN_1_TYPE = new System.Windows.Forms.ComboBox();
            label239 = new System.Windows.Forms.Label();
            Edit_CONFIG_RELAY1 = new System.Windows.Forms.ComboBox();
            LLOPpanel4 = new System.Windows.Forms.Panel();
            Edit_Unit_LLOP_V10 = new System.Windows.Forms.Label();
            Edit_LLOP_V10 = new System.Windows.Forms.TextBox();
            label118 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R10 = new System.Windows.Forms.Label();
            Edit_LLOP_R10 = new System.Windows.Forms.TextBox();
            label120 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V9 = new System.Windows.Forms.Label();
            Edit_LLOP_V9 = new System.Windows.Forms.TextBox();
            label130 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R9 = new System.Windows.Forms.Label();
            Edit_LLOP_R9 = new System.Windows.Forms.TextBox();
            label132 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V8 = new System.Windows.Forms.Label();
            Edit_LLOP_V8 = new System.Windows.Forms.TextBox();
            label134 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R8 = new System.Windows.Forms.Label();
            Edit_LLOP_R8 = new System.Windows.Forms.TextBox();
            label136 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V7 = new System.Windows.Forms.Label();
            Edit_LLOP_V7 = new System.Windows.Forms.TextBox();
            label138 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R7 = new System.Windows.Forms.Label();
            Edit_LLOP_R7 = new System.Windows.Forms.TextBox();
            label140 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V6 = new System.Windows.Forms.Label();
            Edit_LLOP_V6 = new System.Windows.Forms.TextBox();
            label142 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R6 = new System.Windows.Forms.Label();
            Edit_LLOP_R6 = new System.Windows.Forms.TextBox();
            label144 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V5 = new System.Windows.Forms.Label();
            Edit_LLOP_V5 = new System.Windows.Forms.TextBox();
            label109 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R5 = new System.Windows.Forms.Label();
            Edit_LLOP_R5 = new System.Windows.Forms.TextBox();
            label116 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V4 = new System.Windows.Forms.Label();
            Edit_LLOP_V4 = new System.Windows.Forms.TextBox();
            label70 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R4 = new System.Windows.Forms.Label();
            Edit_LLOP_R4 = new System.Windows.Forms.TextBox();
            label72 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V3 = new System.Windows.Forms.Label();
            Edit_LLOP_V3 = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R3 = new System.Windows.Forms.Label();
            Edit_LLOP_R3 = new System.Windows.Forms.TextBox();
            label68 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V2 = new System.Windows.Forms.Label();
            Edit_LLOP_V2 = new System.Windows.Forms.TextBox();
            label53 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R2 = new System.Windows.Forms.Label();
            Edit_LLOP_R2 = new System.Windows.Forms.TextBox();
            label56 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_V1 = new System.Windows.Forms.Label();
            Edit_LLOP_V1 = new System.Windows.Forms.TextBox();
            label45 = new System.Windows.Forms.Label();
            Edit_Unit_LLOP_R1 = new System.Windows.Forms.Label();
            Edit_LLOP_R1 = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            label234 = new System.Windows.Forms.Label();
            Edit_LLOP_4_20_RANGE = new System.Windows.Forms.TextBox();
            Edit_SENS_OPEN_FUNC = new System.Windows.Forms.ComboBox();
            label228 = new System.Windows.Forms.Label();
            label145 = new System.Windows.Forms.Label();
            Edit_FUEL_SOL_TYPE = new System.Windows.Forms.ComboBox();
            label40 = new System.Windows.Forms.Label();
            Edit_CAN_CONN = new System.Windows.Forms.ComboBox();
            label39 = new System.Windows.Forms.Label();
            Edit_LLOP_SENSOR_TYPE = new System.Windows.Forms.ComboBox();
            label41 = new System.Windows.Forms.Label();
            tabPage11 = new System.Windows.Forms.TabPage();
            chk_Oil_Sensor = new System.Windows.Forms.CheckBox();
            OILpanel3 = new System.Windows.Forms.Panel();
            Edit_Unit_OIL_V10 = new System.Windows.Forms.Label();
            Edit_OIL_V10 = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R10 = new System.Windows.Forms.Label();
            Edit_OIL_R10 = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V9 = new System.Windows.Forms.Label();
            Edit_OIL_V9 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R9 = new System.Windows.Forms.Label();
            Edit_OIL_R9 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V8 = new System.Windows.Forms.Label();
            Edit_OIL_V8 = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R8 = new System.Windows.Forms.Label();
            Edit_OIL_R8 = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V7 = new System.Windows.Forms.Label();
            Edit_OIL_V7 = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R7 = new System.Windows.Forms.Label();
            Edit_OIL_R7 = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V6 = new System.Windows.Forms.Label();
            Edit_OIL_V6 = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R6 = new System.Windows.Forms.Label();
            Edit_OIL_R6 = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V5 = new System.Windows.Forms.Label();
            Edit_OIL_V5 = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R5 = new System.Windows.Forms.Label();
            Edit_OIL_R5 = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V4 = new System.Windows.Forms.Label();
            Edit_OIL_V4 = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R4 = new System.Windows.Forms.Label();
            Edit_OIL_R4 = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V3 = new System.Windows.Forms.Label();
            Edit_OIL_V3 = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R3 = new System.Windows.Forms.Label();
            Edit_OIL_R3 = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V2 = new System.Windows.Forms.Label();
            Edit_OIL_V2 = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R2 = new System.Windows.Forms.Label();
            Edit_OIL_R2 = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_V1 = new System.Windows.Forms.Label();
            Edit_OIL_V1 = new System.Windows.Forms.TextBox();
            label46 = new System.Windows.Forms.Label();
            Edit_Unit_OIL_R1 = new System.Windows.Forms.Label();
            Edit_OIL_R1 = new System.Windows.Forms.TextBox();
            label49 = new System.Windows.Forms.Label();
            chk_FUEL_SENSOR_TYPE = new System.Windows.Forms.CheckBox();
            chk_HWT_SENSOR_TYPE = new System.Windows.Forms.CheckBox();
            Edit_OIL_SENSOR_TYPE = new System.Windows.Forms.ComboBox();
            label50 = new System.Windows.Forms.Label();
            HWTpanel6 = new System.Windows.Forms.Panel();
            Edit_Unit_HWT_V10 = new System.Windows.Forms.Label();
            Edit_HWT_V10 = new System.Windows.Forms.TextBox();
            label188 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R10 = new System.Windows.Forms.Label();
            Edit_HWT_R10 = new System.Windows.Forms.TextBox();
            label190 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V9 = new System.Windows.Forms.Label();
            Edit_HWT_V9 = new System.Windows.Forms.TextBox();
            label192 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R9 = new System.Windows.Forms.Label();
            Edit_HWT_R9 = new System.Windows.Forms.TextBox();
            label194 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V8 = new System.Windows.Forms.Label();
            Edit_HWT_V8 = new System.Windows.Forms.TextBox();
            label196 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R8 = new System.Windows.Forms.Label();
            Edit_HWT_R8 = new System.Windows.Forms.TextBox();
            label198 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V7 = new System.Windows.Forms.Label();
            Edit_HWT_V7 = new System.Windows.Forms.TextBox();
            label200 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R7 = new System.Windows.Forms.Label();
            Edit_HWT_R7 = new System.Windows.Forms.TextBox();
            label202 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V6 = new System.Windows.Forms.Label();
            Edit_HWT_V6 = new System.Windows.Forms.TextBox();
            label204 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R6 = new System.Windows.Forms.Label();
            Edit_HWT_R6 = new System.Windows.Forms.TextBox();
            label206 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V5 = new System.Windows.Forms.Label();
            Edit_HWT_V5 = new System.Windows.Forms.TextBox();
            label208 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R5 = new System.Windows.Forms.Label();
            Edit_HWT_R5 = new System.Windows.Forms.TextBox();
            label210 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V4 = new System.Windows.Forms.Label();
            Edit_HWT_V4 = new System.Windows.Forms.TextBox();
            label212 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R4 = new System.Windows.Forms.Label();
            Edit_HWT_R4 = new System.Windows.Forms.TextBox();
            label214 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V3 = new System.Windows.Forms.Label();
            Edit_HWT_V3 = new System.Windows.Forms.TextBox();
            label216 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R3 = new System.Windows.Forms.Label();
            Edit_HWT_R3 = new System.Windows.Forms.TextBox();
            label218 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V2 = new System.Windows.Forms.Label();
            Edit_HWT_V2 = new System.Windows.Forms.TextBox();
            label220 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R2 = new System.Windows.Forms.Label();
            Edit_HWT_R2 = new System.Windows.Forms.TextBox();
            label222 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_V1 = new System.Windows.Forms.Label();
            Edit_HWT_V1 = new System.Windows.Forms.TextBox();
            label224 = new System.Windows.Forms.Label();
            Edit_Unit_HWT_R1 = new System.Windows.Forms.Label();
            Edit_HWT_R1 = new System.Windows.Forms.TextBox();
            label226 = new System.Windows.Forms.Label();
            Fuelpanel5 = new System.Windows.Forms.Panel();
            Edit_Unit_FUEL_V10 = new System.Windows.Forms.Label();
            Edit_FUEL_V10 = new System.Windows.Forms.TextBox();
            label148 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R10 = new System.Windows.Forms.Label();
            Edit_FUEL_R10 = new System.Windows.Forms.TextBox();
            label150 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V9 = new System.Windows.Forms.Label();
            Edit_FUEL_V9 = new System.Windows.Forms.TextBox();
            label152 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R9 = new System.Windows.Forms.Label();
            Edit_FUEL_R9 = new System.Windows.Forms.TextBox();
            label154 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V8 = new System.Windows.Forms.Label();
            Edit_FUEL_V8 = new System.Windows.Forms.TextBox();
            label156 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R8 = new System.Windows.Forms.Label();
            Edit_FUEL_R8 = new System.Windows.Forms.TextBox();
            label158 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V7 = new System.Windows.Forms.Label();
            Edit_FUEL_V7 = new System.Windows.Forms.TextBox();
            label160 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R7 = new System.Windows.Forms.Label();
            Edit_FUEL_R7 = new System.Windows.Forms.TextBox();
            label162 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V6 = new System.Windows.Forms.Label();
            Edit_FUEL_V6 = new System.Windows.Forms.TextBox();
            label164 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R6 = new System.Windows.Forms.Label();
            Edit_FUEL_R6 = new System.Windows.Forms.TextBox();
            label166 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V5 = new System.Windows.Forms.Label();
            Edit_FUEL_V5 = new System.Windows.Forms.TextBox();
            label168 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R5 = new System.Windows.Forms.Label();
            Edit_FUEL_R5 = new System.Windows.Forms.TextBox();
            label170 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V4 = new System.Windows.Forms.Label();
            Edit_FUEL_V4 = new System.Windows.Forms.TextBox();
            label172 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R4 = new System.Windows.Forms.Label();
            Edit_FUEL_R4 = new System.Windows.Forms.TextBox();
            label174 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V3 = new System.Windows.Forms.Label();
            Edit_FUEL_V3 = new System.Windows.Forms.TextBox();
            label176 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R3 = new System.Windows.Forms.Label();
            Edit_FUEL_R3 = new System.Windows.Forms.TextBox();
            label178 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V2 = new System.Windows.Forms.Label();
            Edit_FUEL_V2 = new System.Windows.Forms.TextBox();
            label180 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R2 = new System.Windows.Forms.Label();
            Edit_FUEL_R2 = new System.Windows.Forms.TextBox();
            label182 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_V1 = new System.Windows.Forms.Label();
            Edit_FUEL_V1 = new System.Windows.Forms.TextBox();
            label184 = new System.Windows.Forms.Label();
            Edit_Unit_FUEL_R1 = new System.Windows.Forms.Label();
            Edit_FUEL_R1 = new System.Windows.Forms.TextBox();
            label186 = new System.Windows.Forms.Label();
            Edit_HWT_SENSOR_TYPE = new System.Windows.Forms.ComboBox();
            label227 = new System.Windows.Forms.Label();
            Edit_FUEL_SENSOR_TYPE = new System.Windows.Forms.ComboBox();
            label187 = new System.Windows.Forms.Label();
            tabPage6 = new System.Windows.Forms.TabPage();
            panel8 = new System.Windows.Forms.Panel();
            label14 = new System.Windows.Forms.Label();
            Edit_GEN_UNDER_RPM_Action = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            Edit_GEN_OVER_RPM_Action = new System.Windows.Forms.ComboBox();
            chk_GEN_UNDER_RPM = new System.Windows.Forms.CheckBox();
            chk_CHOKE_PRE_TIME = new System.Windows.Forms.CheckBox();
            chk_CHOKE_POST_TIME = new System.Windows.Forms.CheckBox();
            chk_GEN_C_DIS_ALT_VOL = new System.Windows.Forms.CheckBox();
            chk_GEN_OVER_RPM = new System.Windows.Forms.CheckBox();
            label396 = new System.Windows.Forms.Label();
            label266 = new System.Windows.Forms.Label();
            Edit_GEN_RPM_Source = new System.Windows.Forms.ComboBox();
            Edit_PUMP_PRE_START_TIME = new System.Windows.Forms.TextBox();
            label287 = new System.Windows.Forms.Label();
            label288 = new System.Windows.Forms.Label();
            Edit_CHOKE_POST_TIME = new System.Windows.Forms.TextBox();
            label289 = new System.Windows.Forms.Label();
            label290 = new System.Windows.Forms.Label();
            label268 = new System.Windows.Forms.Label();
            Edit_CHOKE_PRE_TIME = new System.Windows.Forms.TextBox();
            label267 = new System.Windows.Forms.Label();
            label291 = new System.Windows.Forms.Label();
            Edit_GEN_OVER_RPM = new System.Windows.Forms.TextBox();
            label292 = new System.Windows.Forms.Label();
            label270 = new System.Windows.Forms.Label();
            label269 = new System.Windows.Forms.Label();
            Edit_GEN_UNDER_RPM = new System.Windows.Forms.TextBox();
            label272 = new System.Windows.Forms.Label();
            label271 = new System.Windows.Forms.Label();
            Edit_GEN_RPM_DELAY = new System.Windows.Forms.TextBox();
            Edit_SERVICE_HOUR_TIME = new System.Windows.Forms.TextBox();
            label297 = new System.Windows.Forms.Label();
            label298 = new System.Windows.Forms.Label();
            Edit_GEN_C_DIS_ALT_VOL = new System.Windows.Forms.TextBox();
            label299 = new System.Windows.Forms.Label();
            label300 = new System.Windows.Forms.Label();
            Edit_GEN_C_DIS_LLOP_SENS = new System.Windows.Forms.ComboBox();
            label284 = new System.Windows.Forms.Label();
            Edit_GEN_C_DIS_LLOP_SW = new System.Windows.Forms.ComboBox();
            label280 = new System.Windows.Forms.Label();
            label283 = new System.Windows.Forms.Label();
            label279 = new System.Windows.Forms.Label();
            Edit_GEN_PICKUP_RPM = new System.Windows.Forms.TextBox();
            panel10 = new System.Windows.Forms.Panel();
            label52 = new System.Windows.Forms.Label();
            Edit_CHARGING_Action = new System.Windows.Forms.ComboBox();
            label44 = new System.Windows.Forms.Label();
            Edit_DIN_8_Action = new System.Windows.Forms.ComboBox();
            Edit_DIN_8_TIME_DELAY = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            Edit_DIN_7_Action = new System.Windows.Forms.ComboBox();
            Edit_DIN_7_TIME_DELAY = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            Edit_DIN_6_Action = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            Edit_DIN_5_Action = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            Edit_DIN_4_Action = new System.Windows.Forms.ComboBox();
            label26 = new System.Windows.Forms.Label();
            Edit_DIN_3_Action = new System.Windows.Forms.ComboBox();
            label24 = new System.Windows.Forms.Label();
            Edit_DIN_2_Action = new System.Windows.Forms.ComboBox();
            label22 = new System.Windows.Forms.Label();
            Edit_DIN_1_Action = new System.Windows.Forms.ComboBox();
            label20 = new System.Windows.Forms.Label();
            Edit_OIL_TIME_Action = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            Edit_HWT_Action = new System.Windows.Forms.ComboBox();
            label16 = new System.Windows.Forms.Label();
            Edit_LLOP_Action = new System.Windows.Forms.ComboBox();
            Edit_CONTRAST = new System.Windows.Forms.TextBox();
            label400 = new System.Windows.Forms.Label();
            label401 = new System.Windows.Forms.Label();
            chk_BATT_OVER_VOL = new System.Windows.Forms.CheckBox();
            chk_BATT_UNDER_VOL = new System.Windows.Forms.CheckBox();
            chk_CHARGING_VOL = new System.Windows.Forms.CheckBox();
            chk_OIL_HIGH_TEMP = new System.Windows.Forms.CheckBox();
            chk_HWT_HIGH_TEMP = new System.Windows.Forms.CheckBox();
            chk_LLOP_LOW_TRIP = new System.Windows.Forms.CheckBox();
            chk_FUEL_LEVEL_TRIP = new System.Windows.Forms.CheckBox();
            chk_FUEL_LEVEL_WARN = new System.Windows.Forms.CheckBox();
            label398 = new System.Windows.Forms.Label();
            label333 = new System.Windows.Forms.Label();
            Edit_BATT_OVER_VOL = new System.Windows.Forms.TextBox();
            label334 = new System.Windows.Forms.Label();
            label384 = new System.Windows.Forms.Label();
            Edit_FUEL_LEVEL_WARN = new System.Windows.Forms.TextBox();
            label385 = new System.Windows.Forms.Label();
            label336 = new System.Windows.Forms.Label();
            Edit_BATT_UNDER_VOL = new System.Windows.Forms.TextBox();
            label335 = new System.Windows.Forms.Label();
            label376 = new System.Windows.Forms.Label();
            Edit_FUEL_WARN_DELAY = new System.Windows.Forms.TextBox();
            label383 = new System.Windows.Forms.Label();
            label338 = new System.Windows.Forms.Label();
            Edit_AUTO_SCROLL = new System.Windows.Forms.ComboBox();
            label337 = new System.Windows.Forms.Label();
            Edit_BL_DIM = new System.Windows.Forms.TextBox();
            Edit_FUEL_LEVEL_TRIP = new System.Windows.Forms.TextBox();
            label373 = new System.Windows.Forms.Label();
            label340 = new System.Windows.Forms.Label();
            label374 = new System.Windows.Forms.Label();
            label339 = new System.Windows.Forms.Label();
            label375 = new System.Windows.Forms.Label();
            Edit_FUEL_TRIP_DELAY = new System.Windows.Forms.TextBox();
            Edit_FUEL_SOL_TIME = new System.Windows.Forms.TextBox();
            label342 = new System.Windows.Forms.Label();
            label377 = new System.Windows.Forms.Label();
            label341 = new System.Windows.Forms.Label();
            label378 = new System.Windows.Forms.Label();
            Edit_LLOP_LOW_TRIP = new System.Windows.Forms.TextBox();
            Edit_NO_OF_CRANK = new System.Windows.Forms.TextBox();
            label352 = new System.Windows.Forms.Label();
            label379 = new System.Windows.Forms.Label();
            label351 = new System.Windows.Forms.Label();
            label380 = new System.Windows.Forms.Label();
            Edit_LLOP_TRIP_DELAY = new System.Windows.Forms.TextBox();
            Edit_CRANK_OFF_TIME = new System.Windows.Forms.TextBox();
            label350 = new System.Windows.Forms.Label();
            label381 = new System.Windows.Forms.Label();
            label349 = new System.Windows.Forms.Label();
            label382 = new System.Windows.Forms.Label();
            Edit_HWT_HIGH_TEMP = new System.Windows.Forms.TextBox();
            Edit_CRANK_ON_TIME = new System.Windows.Forms.TextBox();
            label348 = new System.Windows.Forms.Label();
            label353 = new System.Windows.Forms.Label();
            label347 = new System.Windows.Forms.Label();
            label354 = new System.Windows.Forms.Label();
            Edit_HWT_TIME_DELAY = new System.Windows.Forms.TextBox();
            Edit_HOOTER_TIME = new System.Windows.Forms.TextBox();
            label346 = new System.Windows.Forms.Label();
            label355 = new System.Windows.Forms.Label();
            label345 = new System.Windows.Forms.Label();
            label356 = new System.Windows.Forms.Label();
            Edit_OIL_HIGH_TEMP = new System.Windows.Forms.TextBox();
            Edit_CHARGING_DELAY = new System.Windows.Forms.TextBox();
            label344 = new System.Windows.Forms.Label();
            label357 = new System.Windows.Forms.Label();
            label343 = new System.Windows.Forms.Label();
            label358 = new System.Windows.Forms.Label();
            Edit_OIL_TIME_DELAY = new System.Windows.Forms.TextBox();
            Edit_CHARGING_VOL = new System.Windows.Forms.TextBox();
            label372 = new System.Windows.Forms.Label();
            label359 = new System.Windows.Forms.Label();
            label371 = new System.Windows.Forms.Label();
            label360 = new System.Windows.Forms.Label();
            Edit_DIN_1_TIME_DELAY = new System.Windows.Forms.TextBox();
            Edit_DIN_6_TIME_DELAY = new System.Windows.Forms.TextBox();
            label370 = new System.Windows.Forms.Label();
            label361 = new System.Windows.Forms.Label();
            label369 = new System.Windows.Forms.Label();
            label362 = new System.Windows.Forms.Label();
            Edit_DIN_2_TIME_DELAY = new System.Windows.Forms.TextBox();
            Edit_DIN_5_TIME_DELAY = new System.Windows.Forms.TextBox();
            label368 = new System.Windows.Forms.Label();
            label363 = new System.Windows.Forms.Label();
            label367 = new System.Windows.Forms.Label();
            label364 = new System.Windows.Forms.Label();
            Edit_DIN_3_TIME_DELAY = new System.Windows.Forms.TextBox();
            Edit_DIN_4_TIME_DELAY = new System.Windows.Forms.TextBox();
            label366 = new System.Windows.Forms.Label();
            label365 = new System.Windows.Forms.Label();
            tabPage8 = new System.Windows.Forms.TabPage();
            panel3 = new System.Windows.Forms.Panel();
            Edit_ANN_ENGINE_RUNNING = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            Edit_ANN_UNIT_OK = new System.Windows.Forms.ComboBox();
            label60 = new System.Windows.Forms.Label();
            Edit_ANN_OIL_LEVEL = new System.Windows.Forms.ComboBox();
            label61 = new System.Windows.Forms.Label();
            Edit_ANN_RWL = new System.Windows.Forms.ComboBox();
            label62 = new System.Windows.Forms.Label();
            Edit_ANN_RPM = new System.Windows.Forms.ComboBox();
            label63 = new System.Windows.Forms.Label();
            Edit_ANN_FUEL = new System.Windows.Forms.ComboBox();
            label55 = new System.Windows.Forms.Label();
            Edit_ANN_OIL = new System.Windows.Forms.ComboBox();
            label58 = new System.Windows.Forms.Label();
            Edit_ANN_LLOP = new System.Windows.Forms.ComboBox();
            label54 = new System.Windows.Forms.Label();
            Edit_ANN_HWT = new System.Windows.Forms.ComboBox();
            label57 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            Edit_STOP_BIT = new System.Windows.Forms.ComboBox();
            label389 = new System.Windows.Forms.Label();
            Edit_PARITY = new System.Windows.Forms.ComboBox();
            label388 = new System.Windows.Forms.Label();
            Edit_BAUD_RATE = new System.Windows.Forms.ComboBox();
            label386 = new System.Windows.Forms.Label();
            Edit_DEVICE_ID = new System.Windows.Forms.TextBox();
            label387 = new System.Windows.Forms.Label();
            label399 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            Edit_btnSaveinPC = new System.Windows.Forms.Button();
            Edit_btnSelect_Bin = new System.Windows.Forms.Button();
            Edit_btnClear = new System.Windows.Forms.Button();
            edit_btnImport = new System.Windows.Forms.Button();
            Edit_btnupload = new System.Windows.Forms.Button();
            tabPage3 = new System.Windows.Forms.TabPage();
            Event_btnread = new System.Windows.Forms.Button();
            Event_lbl_total = new System.Windows.Forms.Label();
            fault_btnread = new System.Windows.Forms.Button();
            fault_lbl_total = new System.Windows.Forms.Label();
            dgvEventHistory = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvFaultHistory = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage4 = new System.Windows.Forms.TabPage();
            rtc_Btn_clearall = new System.Windows.Forms.Button();
            groupBox5 = new System.Windows.Forms.GroupBox();
            divconfg_btn_Updateserialno = new System.Windows.Forms.Button();
            divconfg_btn_Update = new System.Windows.Forms.Button();
            divconfg_btn_import = new System.Windows.Forms.Button();
            divconfg_txt_Location = new System.Windows.Forms.TextBox();
            label395 = new System.Windows.Forms.Label();
            divconfg_txt_Version = new System.Windows.Forms.TextBox();
            label394 = new System.Windows.Forms.Label();
            divconfg_txt_productName = new System.Windows.Forms.TextBox();
            label393 = new System.Windows.Forms.Label();
            divconfg_txt_serialno = new System.Windows.Forms.TextBox();
            label390 = new System.Windows.Forms.Label();
            label391 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            pass_txtPasswordchange = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pass_btn_update = new System.Windows.Forms.Button();
            RTCnPass_GroupBox1 = new System.Windows.Forms.GroupBox();
            rtc_txtTime = new System.Windows.Forms.TextBox();
            rtc_txtDate = new System.Windows.Forms.TextBox();
            RTCnPass_lbltime = new System.Windows.Forms.Label();
            RTCnPass_lbldate = new System.Windows.Forms.Label();
            RTCnPass_rtclblhead = new System.Windows.Forms.Label();
            RTCnPass_btnSystemsettimne = new System.Windows.Forms.Button();
            RTCnPass_Buttonread = new System.Windows.Forms.Button();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            panel12.SuspendLayout();
            panel2.SuspendLayout();
            tabPage2.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage5.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage10.SuspendLayout();
            panel7.SuspendLayout();
            LLOPpanel4.SuspendLayout();
            tabPage11.SuspendLayout();
            OILpanel3.SuspendLayout();
            HWTpanel6.SuspendLayout();
            Fuelpanel5.SuspendLayout();
            tabPage6.SuspendLayout();
            panel8.SuspendLayout();
            panel10.SuspendLayout();
            tabPage8.SuspendLayout();
            panel3.SuspendLayout();
            panel11.SuspendLayout();
            panel1.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvEventHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvFaultHistory)).BeginInit();
            tabPage4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox1.SuspendLayout();
            RTCnPass_GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.AutoSize = false;
            menuStrip1.BackColor = System.Drawing.Color.PeachPuff;
            menuStrip1.Font = new System.Drawing.Font("Cambria", 14F, System.Drawing.FontStyle.Bold);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripComboBox1,
            txtsoftwarename,
            deviceIDToolStripMenuItem,
            toolStripTxtDeviceID,
            connectionToolStripMenuItem,
            SelectTool_Usb,
            selectUsbPortToolStripMenuItem,
            cloaseToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1348, 29);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolStripComboBox1
            // 
            toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolStripComboBox1.Font = new System.Drawing.Font("Calibri", 9.75F);
            toolStripComboBox1.Items.AddRange(new object[] {
            "USB Cable",
            "Rs485 Cable"});
            toolStripComboBox1.Name = "toolStripComboBox1";
            toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(toolStripComboBox1_SelectedIndexChanged);
            // 
            // txtsoftwarename
            // 
            txtsoftwarename.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            txtsoftwarename.Name = "txtsoftwarename";
            txtsoftwarename.ReadOnly = true;
            txtsoftwarename.Size = new System.Drawing.Size(250, 25);
            txtsoftwarename.Text = "Software : ";
            // 
            // deviceIDToolStripMenuItem
            // 
            deviceIDToolStripMenuItem.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            deviceIDToolStripMenuItem.Name = "deviceIDToolStripMenuItem";
            deviceIDToolStripMenuItem.Size = new System.Drawing.Size(86, 25);
            deviceIDToolStripMenuItem.Text = "Device ID";
            // 
            // toolStripTxtDeviceID
            // 
            toolStripTxtDeviceID.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Bold);
            toolStripTxtDeviceID.Name = "toolStripTxtDeviceID";
            toolStripTxtDeviceID.Size = new System.Drawing.Size(40, 25);
            toolStripTxtDeviceID.Text = "1";
            toolStripTxtDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(toolStripTxtDeviceID_KeyPress);
            toolStripTxtDeviceID.TextChanged += new System.EventHandler(toolStripTxtDeviceID_TextChanged);
            // 
            // connectionToolStripMenuItem
            // 
            connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripSeparator1 });
            connectionToolStripMenuItem.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            connectionToolStripMenuItem.Size = new System.Drawing.Size(111, 25);
            connectionToolStripMenuItem.Text = "   USB Port : -  ";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(57, 6);
            // 
            // SelectTool_Usb
            // 
            SelectTool_Usb.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            SelectTool_Usb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolusbPort, toolusbBrate, toolusbParity, toolusbStopbit, toolusbDATABIT });
            SelectTool_Usb.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            SelectTool_Usb.ForeColor = System.Drawing.Color.White;
            SelectTool_Usb.Name = "SelectTool_Usb";
            SelectTool_Usb.Size = new System.Drawing.Size(123, 25);
            SelectTool_Usb.Text = "Select Usb Port";
            // 
            // toolusbPort
            // 
            toolusbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolusbPort.Name = "toolusbPort";
            toolusbPort.Size = new System.Drawing.Size(121, 21);
            toolusbPort.SelectedIndexChanged += new System.EventHandler(toolStripusbport_SelectedIndexChanged);
            // 
            // toolusbBrate
            // 
            toolusbBrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolusbBrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200"});
            toolusbBrate.Name = "toolusbBrate";
            toolusbBrate.Size = new System.Drawing.Size(121, 21);
            toolusbBrate.SelectedIndexChanged += new System.EventHandler(toolStripbaurdrate_SelectedIndexChanged);
            // 
            // toolusbParity
            // 
            toolusbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolusbParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            toolusbParity.Name = "toolusbParity";
            toolusbParity.Size = new System.Drawing.Size(121, 21);
            toolusbParity.SelectedIndexChanged += new System.EventHandler(toolStripparitybit_SelectedIndexChanged);
            // 
            // toolusbStopbit
            // 
            toolusbStopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolusbStopbit.Items.AddRange(new object[] {
            "One",
            "Two"});
            toolusbStopbit.Name = "toolusbStopbit";
            toolusbStopbit.Size = new System.Drawing.Size(121, 21);
            toolusbStopbit.SelectedIndexChanged += new System.EventHandler(toolStripStopbit_SelectedIndexChanged);
            // 
            // toolusbDATABIT
            // 
            toolusbDATABIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            toolusbDATABIT.Items.AddRange(new object[] {
            "7",
            "8"});
            toolusbDATABIT.Name = "toolusbDATABIT";
            toolusbDATABIT.Size = new System.Drawing.Size(121, 21);
            toolusbDATABIT.SelectedIndexChanged += new System.EventHandler(toolStripDatabit_SelectedIndexChanged);
            // 
            // selectUsbPortToolStripMenuItem
            // 
            selectUsbPortToolStripMenuItem.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            selectUsbPortToolStripMenuItem.Name = "selectUsbPortToolStripMenuItem";
            selectUsbPortToolStripMenuItem.Size = new System.Drawing.Size(134, 25);
            selectUsbPortToolStripMenuItem.Text = "Generate Report";
            selectUsbPortToolStripMenuItem.Click += new System.EventHandler(selectUsbPortToolStripMenuItem_Click);
            // 
            // cloaseToolStripMenuItem
            // 
            cloaseToolStripMenuItem.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            cloaseToolStripMenuItem.Name = "cloaseToolStripMenuItem";
            cloaseToolStripMenuItem.Size = new System.Drawing.Size(58, 25);
            cloaseToolStripMenuItem.Text = "Close";
            cloaseToolStripMenuItem.Click += new System.EventHandler(cloaseToolStripMenuItem_Click);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(250, 21);
            // 
            // statusStrip1
            // 
            statusStrip1.AutoSize = false;
            statusStrip1.BackColor = System.Drawing.Color.Black;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripProgressBar1, lblMessage });
            statusStrip1.Location = new System.Drawing.Point(0, 682);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1348, 27);
            statusStrip1.TabIndex = 328;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            lblMessage.Font = new System.Drawing.Font("Cambria", 12.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            lblMessage.ForeColor = System.Drawing.Color.White;
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(58, 22);
            lblMessage.Text = "Status";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("Calibri", 11.25F);
            tabControl1.Location = new System.Drawing.Point(0, 29);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1348, 653);
            tabControl1.TabIndex = 329;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.BackColor = System.Drawing.Color.White;
            tabPage1.Controls.Add(rsdisptxt_CHGAltVolt);
            tabPage1.Controls.Add(rsInstchk_saverecording);
            tabPage1.Controls.Add(label47);
            tabPage1.Controls.Add(rsdisplbl_signal);
            tabPage1.Controls.Add(rsdisptxt_GRunHour);
            tabPage1.Controls.Add(rsdisptxt_oiltemp);
            tabPage1.Controls.Add(panel12);
            tabPage1.Controls.Add(label125);
            tabPage1.Controls.Add(panel2);
            tabPage1.Controls.Add(label129);
            tabPage1.Controls.Add(rsdisptxt_Temp);
            tabPage1.Controls.Add(Disp_btnRead);
            tabPage1.Controls.Add(rsdisptxt_VBattery);
            tabPage1.Controls.Add(rsdisptxt_Pressure);
            tabPage1.Controls.Add(label105);
            tabPage1.Controls.Add(label112);
            tabPage1.Controls.Add(rsdisptxt_RPM);
            tabPage1.Controls.Add(label115);
            tabPage1.Controls.Add(label107);
            tabPage1.Controls.Add(label103);
            tabPage1.Controls.Add(rsdisptxt_Fuellevel);
            tabPage1.Controls.Add(rsdisptxt_DSHour);
            tabPage1.Controls.Add(label113);
            tabPage1.Location = new System.Drawing.Point(4, 27);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1340, 622);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "     Display Records       ";
            // 
            // rsdisptxt_CHGAltVolt
            // 
            rsdisptxt_CHGAltVolt.Font = new System.Drawing.Font("Cambria", 9.75F);
            rsdisptxt_CHGAltVolt.Location = new System.Drawing.Point(908, 96);
            rsdisptxt_CHGAltVolt.Name = "rsdisptxt_CHGAltVolt";
            rsdisptxt_CHGAltVolt.ReadOnly = true;
            rsdisptxt_CHGAltVolt.Size = new System.Drawing.Size(136, 23);
            rsdisptxt_CHGAltVolt.TabIndex = 575;
            // 
            // rsInstchk_saverecording
            // 
            rsInstchk_saverecording.AutoSize = true;
            rsInstchk_saverecording.Location = new System.Drawing.Point(708, 197);
            rsInstchk_saverecording.Name = "rsInstchk_saverecording";
            rsInstchk_saverecording.Size = new System.Drawing.Size(121, 22);
            rsInstchk_saverecording.TabIndex = 536;
            rsInstchk_saverecording.Text = "Save Recording";
            rsInstchk_saverecording.UseVisualStyleBackColor = true;
            rsInstchk_saverecording.CheckedChanged += new System.EventHandler(rsInstchk_saverecording_CheckedChanged);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Calibri", 9.75F);
            label47.Location = new System.Drawing.Point(829, 100);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(74, 15);
            label47.TabIndex = 574;
            label47.Text = "CHG ALT Volt";
            // 
            // rsdisplbl_signal
            // 
            rsdisplbl_signal.AutoSize = true;
            rsdisplbl_signal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            rsdisplbl_signal.Font = new System.Drawing.Font("Calibri", 9.75F);
            rsdisplbl_signal.Location = new System.Drawing.Point(601, 28);
            rsdisplbl_signal.Name = "rsdisplbl_signal";
            rsdisplbl_signal.Size = new System.Drawing.Size(43, 17);
            rsdisplbl_signal.TabIndex = 535;
            rsdisplbl_signal.Text = "Signal";
            // 
            // rsdisptxt_GRunHour
            // 
            rsdisptxt_GRunHour.Font = new System.Drawing.Font("Cambria", 9.75F);
            rsdisptxt_GRunHour.Location = new System.Drawing.Point(908, 128);
            rsdisptxt_GRunHour.Name = "rsdisptxt_GRunHour";
            rsdisptxt_GRunHour.ReadOnly = true;
            rsdisptxt_GRunHour.Size = new System.Drawing.Size(136, 23);
            rsdisptxt_GRunHour.TabIndex = 614;
            // 
            // rsdisptxt_oiltemp
            // 
            rsdisptxt_oiltemp.Font = new System.Drawing.Font("Cambria", 9.75F);
            rsdisptxt_oiltemp.Location = new System.Drawing.Point(581, 68);
            rsdisptxt_oiltemp.Name = "rsdisptxt_oiltemp";
            rsdisptxt_oiltemp.ReadOnly = true;
            rsdisptxt_oiltemp.Size = new System.Drawing.Size(133, 23);
            rsdisptxt_oiltemp.TabIndex = 620;
            // 
            // panel12
            // 
            panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel12.Controls.Add(rsdisplbl_Fault_OilOpenWarn);
            panel12.Controls.Add(label402);
            panel12.Controls.Add(rsdisplbl_Fault_FOwarn);
            panel12.Controls.Add(rsdisplbl_Fault_HwtOwarn);
            panel12.Controls.Add(rsdisplbl_Fault_Fw);
            panel12.Controls.Add(rsdisplbl_Fault_lowarn);
            panel12.Controls.Add(rsdisplbl_Fault_serRunHourWarn);
            panel12.Controls.Add(rsdisplbl_Fault_DGSensorCommanwarn);
            panel12.Controls.Add(rsdisplbl_Fault_BVWarn);
            panel12.Location = new System.Drawing.Point(9, 329);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(1300, 69);
            panel12.TabIndex = 510;
            // 
            // rsdisplbl_Fault_OilOpenWarn
            // 
            rsdisplbl_Fault_OilOpenWarn.AutoSize = true;
            rsdisplbl_Fault_OilOpenWarn.BackColor = System.Drawing.Color.Transparent;
            rsdisplbl_Fault_OilOpenWarn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            rsdisplbl_Fault_OilOpenWarn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            rsdisplbl_Fault_OilOpenWarn.Location = new System.Drawing.Point(392, 28);
            rsdisplbl_Fault_OilOpenWarn.Name = "rsdisplbl_Fault_OilOpenWarn";
            rsdisplbl_Fault_OilOpenWarn.Size = new System.Drawing.Size(112, 19);
            rsdisplbl_Fault_OilOpenWarn.TabIndex = 535;
            rsdisplbl_Fault_OilOpenWarn.Text = "OIL Open Warn";
            // 
            // label402
            // 
            label402.BackColor = System.Drawing.Color.PeachPuff;
            label402.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label402.Dock = System.Windows.Forms.DockStyle.Top;
            label402.Font = new System.Drawing.Font("Cambria", 12.75F, System.Drawing.FontStyle.Italic);
            label402.Location = new System.Drawing.Point(0, 0);
            label402.Name = "label402";
            label402.Size = new System.Drawing.Size(1298, 24);
            label402.TabIndex = 499;
            label402.Text = "Warning Status";
            label402.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rsdisplbl_Fault_FOwarn
            // 
            rsdisplbl_Fault_FOwarn.AutoSize = true;
            rsdisplbl_Fault_FOwarn.BackColor = System.Drawing.Color.Transparent;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
