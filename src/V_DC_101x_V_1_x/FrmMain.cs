/*
 * The main window keeps the chosen link and runs each device exchange off the UI thread. A button
 * click starts a thread, which locks the form with ForStillworking(1). It then calls Usb_Class or
 * Rs485_Class, chosen by SelOption, which fill an object passed by ref. A fill method then moves
 * the result onto the controls through Invoke, and finally Status and ForStillworking(0) run.
 * Every step returns a string: "" means success, and any other text is the message shown, so each
 * step runs only while the previous one returned "". The dashboard instead loops under a volatile
 * flag until it is stopped. The menu's link settings are written into Connection as soon as they
 * change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Device_parameter;
using Communicate;
using CreateFile;
using V_DC_101x_V_1_x.Usb___Modbus_of_Device;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The link chosen in toolStripComboBox1: 0 is the USB cable, any other value RS-485.
        /// </summary>
        private int SelOption = 0;
        /// <summary>
        /// Both link objects live as long as the form. Their progress events are attached once, in
        /// the constructor.
        /// </summary>
        private Usb_Class _UsbClass = new Usb_Class();
        private Rs485_Class _Rs485Class = new Rs485_Class();
        /// <summary>
        /// The file class reports progress to the same bar as the two links.
        /// </summary>
        private CreateFileClass _cFile = new CreateFileClass();
        private Device_detail _device_details = new Device_detail();
        /// <summary>
        /// Path of the dashboard recording; empty while recording is off.
        /// </summary>
        private string _saveInstrecording = "";
        /// <summary>
        /// These painters are built in the constructor because they need Owner set to this form.
        /// </summary>
        private PortListRefresher _portList;
        private SignalBorderPainter _signalPainter;
        /// <summary>
        /// There is one painter per flag label, created the first time MarkFlag sees that label, so
        /// each label's Paint handler is attached only once.
        /// </summary>
        private Dictionary<Label, LabelBorderPainter> _flagPainters = new Dictionary<Label, LabelBorderPainter>();
        /// <summary>
        /// The flag is volatile because the UI thread writes it and the dashboard worker reads it
        /// on every pass.
        /// </summary>
        private volatile bool _dispReading = false;

        public FrmMain()
        {
            InitializeComponent();
            // The limits are bound before any CheckedChanged handler is attached below. Changes
            // made while the form is being set up therefore do not run those handlers.
            SetLimitsSetting();
            Selection_Disable();

            // One EditHandlers object receives every check box and selection event below. It
            // shares its EditClass_para across all of them.
            EditHandlers handlers = new EditHandlers { ep = new EditClass_para(), Owner = this };
            chk_HWT_SENSOR_TYPE.CheckedChanged += handlers.HwtSensorTypeChanged;
            chk_FUEL_SENSOR_TYPE.CheckedChanged += handlers.FuelSensorTypeChanged;
            chk_LLOP_SENSOR_TYPE.CheckedChanged += handlers.LlopSensorTypeChanged;
            Edit_LLOP_SENSOR_TYPE.SelectedIndexChanged += handlers.LlopSensorSelectionChanged;
            chk_Oil_Sensor.CheckedChanged += handlers.OilSensorTypeChanged;
            chk_GEN_OVER_RPM.CheckedChanged += handlers.GenOverRpmChanged;
            chk_GEN_UNDER_RPM.CheckedChanged += handlers.GenUnderRpmChanged;
            chk_GEN_C_DIS_ALT_VOL.CheckedChanged += handlers.GenAltVolChanged;
            chk_CHOKE_PRE_TIME.CheckedChanged += handlers.ChokePreTimeChanged;
            chk_CHOKE_POST_TIME.CheckedChanged += handlers.ChokePostTimeChanged;
            chk_FUEL_LEVEL_WARN.CheckedChanged += handlers.FuelLevelWarnChanged;
            chk_FUEL_LEVEL_TRIP.CheckedChanged += handlers.FuelLevelTripChanged;
            chk_LLOP_LOW_TRIP.CheckedChanged += handlers.LlopLowTripChanged;
            chk_HWT_HIGH_TEMP.CheckedChanged += handlers.HwtHighTempChanged;
            chk_OIL_HIGH_TEMP.CheckedChanged += handlers.OilHighTempChanged;
            chk_CHARGING_VOL.CheckedChanged += handlers.ChargingVolChanged;
            chk_BATT_UNDER_VOL.CheckedChanged += handlers.BattUnderVolChanged;
            chk_BATT_OVER_VOL.CheckedChanged += handlers.BattOverVolChanged;

            // The signal border starts grey and LBLSignal turns it green or red after each
            // dashboard pass.
            _signalPainter = new SignalBorderPainter { borderColor = Color.Gray, Owner = this };
            rsdisplbl_signal.Paint += _signalPainter.Paint;

            _portList = new PortListRefresher { Comm = new Communication(), Owner = this };
            // The port list is refreshed each time the drop-down opens, and once more in
            // frmMain_Load.
            SelectTool_Usb.DropDownOpening += (s, e) => _portList.RefreshPorts();

            // All three sources drive the same single progress bar, so overlapping jobs would
            // overwrite each other's percentage.
            _UsbClass._UpdateProgressEventHandler += UpdateProgress;
            _Rs485Class._UpdateProgressEventHandler += UpdateProgress;
            _cFile._UpdateProgressEventHandler += UpdateProgress;
        }

        /// <summary>
        /// Default link settings, so that a first exchange can open the port, then the port list.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            toolStripComboBox1.SelectedIndex = 0;
            // IndexOf returns -1 when the item is absent, and setting SelectedIndex to -1 leaves
            // the combo with no selection.
            toolusbBrate.SelectedIndex = toolusbBrate.Items.IndexOf("9600");
            toolusbParity.SelectedIndex = 0;
            toolusbStopbit.SelectedIndex = 0;
            toolusbDATABIT.SelectedIndex = toolusbDATABIT.Items.IndexOf("8");
            _portList.RefreshPorts();
        }

        /// <summary>
        /// Raised by the link and file classes on their worker threads.
        /// </summary>
        private void UpdateProgress(object sender, UpdateProgressEventArgs e)
        {
            try
            {
                // BeginInvoke posts the update and returns at once, so the worker does not wait
                // for the UI thread. Exceptions thrown while posting, such as after the form's
                // handle is gone, are swallowed.
                BeginInvoke((MethodInvoker)delegate
                {
                    toolStripProgressBar1.Value = e.Percentage;
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a result or an error in the status line; may be called from any thread.
        /// </summary>
        private void Status(string message)
        {
            try
            {
                // Invoke waits until the label is set, so messages from one worker appear in the
                // order they were sent.
                if (InvokeRequired)
                    Invoke(new _Status(Status), message);
                else
                    lblMessage.Text = message;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 1 marks the form busy while a job runs (menu and the tabs' buttons locked), 0 frees it
        /// again. The tabs stay enabled: the Edit tab's rules read their inputs' Enabled while a
        /// job fills them.
        /// </summary>
        private void ForStillworking(int busy)
        {
            try
            {
                if (InvokeRequired)
                {
                    // The method calls itself again on the UI thread and returns, so the code
                    // below touches controls only on that thread.
                    Invoke((MethodInvoker)delegate { ForStillworking(busy); });
                    return;
                }
                // Only 0 frees the form; any other value, not just 1, marks it busy.
                bool idle = busy == 0;
                menuStrip1.Enabled = idle;
                // These fifteen buttons are the only ones locked. An action button missing from
                // this array stays clickable while a job runs, and Disp_btnRead is locked too.
                foreach (Button b in new Button[] { Disp_btnRead, edit_btnImport, Edit_btnupload, Edit_btnClear, Edit_btnSaveinPC,
                    Edit_btnSelect_Bin, fault_btnread, Event_btnread, RTCnPass_Buttonread, RTCnPass_btnSystemsettimne,
                    pass_btn_update, divconfg_btn_import, divconfg_btn_Update, divconfg_btn_Updateserialno, rtc_Btn_clearall })
                    b.Enabled = idle;
                Cursor = idle ? Cursors.Default : Cursors.WaitCursor;
            }
            catch
            {
            }
        }

        #region Connection menu

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Workers read SelOption at each exchange, so changing the link while the dashboard
            // runs switches it on the next pass.
            SelOption = toolStripComboBox1.SelectedIndex;
        }

        private void toolStripusbport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a port stores it, shows it in the menu, and at once runs the device
            // configuration import through its click handler.
            Connection.Pname = toolusbPort.Text;
            SelectTool_Usb.Text = Connection.Pname;
            divconfg_btn_import_Click(sender, e);
        }

        private void toolStripbaurdrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Connection fields hold the menu text exactly as displayed.
            Connection.Brate = toolusbBrate.Text;
        }

        private void toolStripparitybit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Connection.Pbit = toolusbParity.Text;
        }

        private void toolStripStopbit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Connection.Sbit = toolusbStopbit.Text;
        }

        private void toolStripDatabit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Connection.Dbit = toolusbDATABIT.Text;
        }

        private void toolStripTxtDeviceID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass. Any other key is dropped and a
            // message is shown. Pasted text bypasses this filter, which is why TextChanged parses
            // again.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.Handled)
                Status("Device ID takes digits only.");
        }

        private void toolStripTxtDeviceID_TextChanged(object sender, EventArgs e)
        {
            int id;
            // TryParse fails on empty, non-numeric or out-of-range text, and DeviceID then keeps
            // its last value. For example, "12" sets 12, and clearing the box leaves 12.
            if (int.TryParse(toolStripTxtDeviceID.Text, out id))
                Connection.DeviceID = id;
        }

        private void cloaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Dashboard

        /// <summary>
        /// Start reads the dashboard again and again on a worker thread until Stop is pressed.
        /// </summary>
        private void Disp_btnRead_Click(object sender, EventArgs e)
        {
            // Stop only clears the flag. The loop ends when it next tests the flag, so one more
            // reading can still appear after the button says Start.
            if (_dispReading)
            {
                _dispReading = false;
                Disp_btnRead.Text = "Start";
                return;
            }
            _dispReading = true;
            Disp_btnRead.Text = "Stop";
            Thread th = new Thread(delegate()
            {
                while (_dispReading)
                {
                    // A fresh Display_para for each pass keeps values from an earlier reading out
                    // of this one.
                    Display_para disp = new Display_para();
                    string err;
                    if (SelOption == 0)
                        err = _UsbClass.Dashboard(ref disp);
                    else
                        err = _Rs485Class.Dashboard(ref disp);
                    // The values are shown only when the read succeeded. A display error then
                    // replaces the empty result.
                    if (err == "") err = Import_Display(disp);
                    // The signal turns green only when both the read and the display returned "".
                    LBLSignal(err == "" ? 1 : 0);
                    // DashboardGenerator gets this pass's reading on every pass, whether or not
                    // the read succeeded.
                    new DashboardGenerator { Owner = this, _disp = disp }.Generate();
                    Status(err == "" ? "Reading Dashboard from Device." : err);
                    // The one-second pause is added to the exchange time, so readings are at least
                    // one second apart.
                    Thread.Sleep(1000);
                }
            });
            // A background thread does not keep the process alive when the form closes with the
            // loop still running.
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Shows one dashboard reading: the values with their units and every fault and warning
        /// flag on its label.
        /// </summary>
        private string Import_Display(Display_para _disp)
        {
            try
            {
                // Off the UI thread, the method calls itself through Invoke and hands back the
                // string that call returns.
                if (InvokeRequired)
                    return (string)Invoke(new _Import_Display(Import_Display), _disp);

                // The nine values are written into their text boxes, each with its unit.
                _disp.Pressure.Fill_Float_with_Unit(ref rsdisptxt_Pressure);
                _disp.Temperature.Fill_Float_with_Unit(ref rsdisptxt_Temp);
                _disp.Fuellevel.Fill_Float_with_Unit(ref rsdisptxt_Fuellevel);
                _disp.oiltemp.Fill_Float_with_Unit(ref rsdisptxt_oiltemp);
                _disp.RPM.Fill_Float_with_Unit(ref rsdisptxt_RPM);
                _disp.DueServiceHour.Fill_Float_with_Unit(ref rsdisptxt_DSHour);
                _disp.VolBattery.Fill_Float_with_Unit(ref rsdisptxt_VBattery);
                _disp.chgaltvolt.Fill_Float_with_Unit(ref rsdisptxt_CHGAltVolt);
                _disp.GenRunHour.Fill_Float_with_Unit(ref rsdisptxt_GRunHour);

                // The fault flags are set first. The warning flags follow after a blank line.
                MarkFlag(rsdisplbl_Fault_Ft, _disp.Fault_Fueltrip);
                MarkFlag(rsdisplbl_Fault_Lt, _disp.Fault_LLOPtrip);
                MarkFlag(rsdisplbl_Fault_HWTtrip, _disp.Fault_HWTtrip);
                MarkFlag(rsdisplbl_Fault_Emerg, _disp.Fault_Emergency);
                MarkFlag(rsdisplbl_Fault_GOF, _disp.Fault_GenOverFreq);
                MarkFlag(rsdisplbl_Fault_GUF, _disp.Fault_GenUnderFreq);
                MarkFlag(rsdisplbl_Fault_RWL, _disp.Fault_RWL);
                MarkFlag(rsdisplbl_Fault_Charger, _disp.Fault_Charger);
                MarkFlag(rsdisplbl_Fault_FailToStart, _disp.Fault_FailToStart);
                MarkFlag(rsdisplbl_Fault_FailtToStop, _disp.Fault_FailtToStop);
                MarkFlag(rsdisplbl_Fault_Fuel_Open, _disp.FAULT_FUEL_OPEN);
                MarkFlag(rsdisplbl_Fault_LLop_open, _disp.FAULT_LLOP_OPEN);
                MarkFlag(rsdisplbl_Fault_HWT_Open, _disp.FAULT_HWT_OPEN);
                MarkFlag(rsdisplbl_Fault_OilOpen, _disp.FAULT_OIL_OPEN);
                MarkFlag(rsdisplbl_Fault_OilLevel, _disp.FAULT_OIL_LEVEL);
                MarkFlag(rsdisplbl_Fault_OiltTemp, _disp.FAULT_OIL_TEMP);
                MarkFlag(rsdisplbl_Fault_Can_Comm, _disp.FAULT_CAN_COMM);
                MarkFlag(rsdisplbl_Fault_warn_lloptrip, _disp.FAULT_Warn_LLOP_Trip);
                MarkFlag(rsdisplbl_Fault_warn_hwttrip, _disp.FAULT_Warn_HWT_Trip);
                MarkFlag(rsdisplbl_Fault_warn_oil_level, _disp.FAULT_Warn_OIL_LEVEL);
                MarkFlag(rsdisplbl_warn_Fault_Oil_Temp, _disp.FAULT_Warn_OIL_TEMP);
                MarkFlag(rsdisplbl_Fault_warn_GenOF, _disp.FAULT_Warn_Gen_OF);
                MarkFlag(rsdisplbl_Fault_warn_GenUF, _disp.FAULT_Warn_Gen_UF);
                MarkFlag(rsdisplbl_Fault_warn_RWL, _disp.FAULT_Warn_RWL);
                MarkFlag(rsdisplbl_Fault_warn_Charger, _disp.FAULT_Warn_Charger);

                MarkFlag(rsdisplbl_Fault_FOwarn, _disp.Warn_FuelOpenwarn);
                MarkFlag(rsdisplbl_Fault_lowarn, _disp.Warn_llopopenwarn);
                MarkFlag(rsdisplbl_Fault_HwtOwarn, _disp.Warn_HwtOpenwarn);
                MarkFlag(rsdisplbl_Fault_OilOpenWarn, _disp.Warn_OILOpenwarn);
                MarkFlag(rsdisplbl_Fault_Fw, _disp.Warn_Fuelwarn);
                MarkFlag(rsdisplbl_Fault_serRunHourWarn, _disp.Warn_ServicerunWarning);
                MarkFlag(rsdisplbl_Fault_BVWarn, _disp.Warn_BatteryVoltwarn);
                MarkFlag(rsdisplbl_Fault_DGSensorCommanwarn, _disp.Warn_SENSOR_COMMON_WARN);
            }
            catch (Exception X)
            {
                // The first exception stops the fill. Labels after that point keep their state
                // from the previous reading.
                return X.Message;
            }
            return "";
        }

        /// <summary>
        /// A set flag fills its label red inside a red border; a clear one leaves a grey border.
        /// </summary>
        private void MarkFlag(Label lbl, Para_Dis flag)
        {
            LabelBorderPainter painter;
            // The painter is created lazily, so a label gets its Paint handler on its first use
            // here.
            if (!_flagPainters.TryGetValue(lbl, out painter))
            {
                painter = new LabelBorderPainter { lbl = lbl };
                lbl.Paint += painter.Paint;
                _flagPainters.Add(lbl, painter);
            }
            // Only exactly 1 counts as set; any other value, such as 2, shows the flag as clear.
            bool on = flag.Presentlong == 1;
            painter.borderColor = on ? Color.Red : Color.Gray;
            lbl.BackColor = on ? Color.Red : Color.Transparent;
            lbl.ForeColor = on ? Color.White : Color.Black;
            // Invalidate makes Paint run again, so the painter draws the new border colour.
            lbl.Invalidate();
        }

        /// <summary>
        /// 1 marks the signal label green (last reading answered), 0 red.
        /// </summary>
        private void LBLSignal(int state)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new _LBLSignal(LBLSignal), state);
                    return;
                }
                // Any state other than 1 shows red. The text colour follows the border colour.
                _signalPainter.borderColor = state == 1 ? Color.Green : Color.Red;
                rsdisplbl_signal.ForeColor = _signalPainter.borderColor;
                rsdisplbl_signal.Invalidate();
            }
            catch
            {
            }
        }

        #endregion

        #region Fault & Event History

        private void fault_btnread_Click(object sender, EventArgs e)
        {
            // Unlike the dashboard thread, this one is not a background thread, so it keeps
            // running to the end even if the form closes.
            Thread th = new Thread(delegate()
            {
                ForStillworking(1);
                List<fault> list = new List<fault>();
                string err;
                if (SelOption == 0)
                    err = _UsbClass.FaultList(ref list);
                else
                    err = _Rs485Class.FaultList(ref list);
                // FaultFill runs only when the read returned "", and the success message only when
                // both steps did.
                if (err == "") err = FaultFill(list);
                if (err == "") err = "Successfully Read Fault History from Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        private void Event_btnread_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                ForStillworking(1);
                List<Event> list = new List<Event>();
                string err;
                if (SelOption == 0)
                    err = _UsbClass.EventList(ref list);
                else
                    err = _Rs485Class.EventList(ref list);
                if (err == "") err = EventFill(list);
                if (err == "") err = "Successfully Read Event History from Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        private string FaultFill(List<fault> _list)
        {
            try
            {
                if (InvokeRequired)
                    return (string)Invoke(new _FaultFill(FaultFill), _list);

                // The grid is cleared on every read, so it holds only the latest list. An empty
                // list leaves it empty with a total of 0.
                dgvFaultHistory.Rows.Clear();
                foreach (fault f in _list)
                    dgvFaultHistory.Rows.Add(f.sno, f.type.PresentString, f.Date.PresentString + " " + f.Time.PresentString);
                fault_lbl_total.Text = "Total Faults : " + _list.Count;
            }
            catch (Exception X)
            {
                return X.Message;
            }
            return "";
        }

        private string EventFill(List<Event> _list)
        {
            try
            {
                if (InvokeRequired)
                    return (string)Invoke(new _EventFill(EventFill), _list);

                // Events are filled exactly as faults are: clear, one row per entry, then the
                // count.
                dgvEventHistory.Rows.Clear();
                foreach (Event ev in _list)
                    dgvEventHistory.Rows.Add(ev.sno, ev.type.PresentString, ev.Date.PresentString + " " + ev.Time.PresentString);
                Event_lbl_total.Text = "Total Events : " + _list.Count;
            }
            catch (Exception X)
            {
                return X.Message;
            }
            return "";
        }

        /// <summary>
        /// The history grids are read-only lists, so no row stays highlighted.
        /// </summary>
        private void dgvFaultHistory_SelectionChanged_1(object sender, EventArgs e)
        {
            // Any selection is removed as soon as it is made.
            dgvFaultHistory.ClearSelection();
        }

        private void dgvEventHistory_SelectionChanged(object sender, EventArgs e)
        {
            dgvEventHistory.ClearSelection();
        }

        #endregion

        #region RTC & Password

        private void RTCnPass_Buttonread_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                ForStillworking(1);
                RTC rtc = new RTC();
                string err;
                if (SelOption == 0)
                    err = _UsbClass.RTC_Import(ref rtc);
                else
                    err = _Rs485Class.RTC_Import(ref rtc);
                // Option 0 shows the read date and time in rtc_txtDate and rtc_txtTime.
                if (err == "") err = RTC_GET_Set(ref rtc, 0);
                if (err == "") err = "Successfully Read RTC from Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        /// <summary>
        /// Sends the PC's date and time, in the "yy-MM-dd" and "HH:mm:ss" form of the RTC strings,
        /// and shows them once the device has taken them.
        /// </summary>
        private void RTCnPass_btnSystemsettimne_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                ForStillworking(1);
                RTC rtc = new RTC();
                DateTime now = DateTime.Now;
                // The format strings give a two-digit year with a 24-hour clock, the same layout
                // the read shows.
                rtc.DATE.PresentString = now.ToString("yy-MM-dd");
                rtc.Time.PresentString = now.ToString("HH:mm:ss");
                string err;
                if (SelOption == 0)
                    err = _UsbClass.RTC_Upload(rtc);
                else
                    err = _Rs485Class.RTC_Upload(rtc);
                // What gets shown is the PC time that was sent, not a value read back from the
                // device.
                if (err == "") err = RTC_GET_Set(ref rtc, 0);
                if (err == "") err = "System Date and Time Sent to Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        /// <summary>
        /// optn 0 shows rtc in the date and time boxes.
        /// </summary>
        private string RTC_GET_Set(ref RTC rtc, int optn)
        {
            try
            {
                if (InvokeRequired)
                    return (string)Invoke(new _RTC_GET_Set(RTC_GET_Set), rtc, optn);

                // Any optn other than 0 changes nothing and returns "".
                if (optn == 0)
                {
                    rtc_txtDate.Text = rtc.DATE.PresentString;
                    rtc_txtTime.Text = rtc.Time.PresentString;
                }
            }
            catch (Exception X)
            {
                return X.Message;
            }
            return "";
        }

        /// <summary>
        /// The password is sent over the USB cable only; Rs485_Class has no password exchange.
        /// </summary>
        private void pass_btn_update_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(delegate()
            {
                ForStillworking(1);
                Password pass = new Password();
                // The box is read and range-checked first, so an out-of-range value stops the job
                // before any exchange.
                string err = Password_GET_Set(ref pass, 1);
                if (err == "")
                {
                    if (SelOption == 0)
                        err = _UsbClass.Password_Upload(pass);
                    else
                        err = "Password can be updated over USB Cable only.";
                }
                if (err == "") err = "Password Updated in Device.";
                Status(err);
                ForStillworking(0);
            });
            th.Start();
        }

        /// <summary>
        /// optn 1 reads the password from pass_txtPasswordchange, within its Min..Max.
        /// </summary>
        private string Password_GET_Set(ref Password pass, int optn)
        {
            try
            {
                if (InvokeRequired)
                    return (string)Invoke(new _Password_GET_Set(Password_GET_Set), pass, optn);

                if (optn == 1)
                {
                    pass.Pass.Get_Long(pass_txtPasswordchange);
                    // Both bounds are inclusive: a value equal to Min or Max passes.
                    if (pass.Pass.Presentlong < pass.Pass.Min || pass.Pass.Presentlong > pass.Pass.Max)
                        return "Please enter correct value in range " + pass.Pass.Min + " to " + pass.Pass.Max + " .";
                }
            }
            catch (Exception X)
            {
                return X.Message;
            }
            return "";
        }

        #endregion

        #region Files

        private void Export_Combine_Sheet(string filename)
        {
            // Each export creates a new worker that reaches the form's controls through Owner.
            new ReportExportWorker { filename = filename, Owner = this }.Run();
        }

        private void Export_Escon_Sheet(string filename)
        {
            // The settings export follows the same pattern with its own worker class.
            new SettingsExportWorker { filename = filename, Owner = this }.Run();
        }

        private void Signal_Bin_Update(string fname)
        {
            // Loading a settings file likewise runs through a new worker created on each call.
            new SettingsFileLoader { fname = fname, Owner = this }.Run();
        }

        #endregion
    }
}
