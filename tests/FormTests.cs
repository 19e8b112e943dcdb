/*
 * Drives the real main window end to end. Each test builds a fresh FrmMain, shows it and selects
 * the serial port, which makes the form read the device details. It then presses buttons or calls
 * private handlers through reflection and pumps the message loop until the worker threads post
 * their results. Ctl and Call find private fields and methods by name, so renaming a designer
 * field breaks these tests at run time, not at compile time. Completion is detected by clearing
 * the status label, then waiting until it is non-empty again and menuStrip1 is enabled. Connection
 * is static and shared by all tests, so DeviceID is reset to 1 both when a test starts and when it
 * ends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Communicate;
using OfficeOpenXml;
using V_DC_101x_V_1_x;
using Xunit;

namespace tests
{
    /// <summary>
    /// The main window as Program.Main builds it, shown on the virtual display and driven through
    /// its own controls and handlers against the device stand-in on /dev/ttyUSB-DGC.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A new window for every test, because xUnit constructs the class once per test; Dispose
        /// frees it.
        /// </summary>
        private readonly FrmMain form = new FrmMain();

        public FormTests()
        {
            // Set before the port is chosen, because choosing the port starts a read that uses
            // this static ID.
            Connection.DeviceID = 1;
            form.Show();
            // The condition is true at once, so this is a single DoEvents, sleep and DoEvents that
            // lets the window finish showing before its controls are touched.
            Pump(() => true);
            // Cleared so that the wait below can only end on a message produced by the port
            // selection.
            Ctl<ToolStripStatusLabel>("lblMessage").Text = "";
            Ctl<ToolStripComboBox>("toolusbPort").SelectedItem = "/dev/ttyUSB-DGC";
            Pump(() => Status != "" && Ctl<MenuStrip>("menuStrip1").Enabled); // choosing the port reads the device details
        }

        public void Dispose()
        {
            // Connection.DeviceID is reset here too, because a test can change it through the
            // device ID box and the value is static.
            form.Dispose();
            Connection.DeviceID = 1;
        }

        private T Ctl<T>(string name)
        {
            // Reads a private instance field of FrmMain by name. An unknown name makes GetField
            // return null, so the call throws NullReferenceException; a wrong T throws
            // InvalidCastException.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string name, params object[] args)
        {
            // Invokes a private instance method. Anything the method throws arrives wrapped in a
            // TargetInvocationException.
            return typeof(FrmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private string Status { get { return Ctl<ToolStripStatusLabel>("lblMessage").Text; } }

        /// <summary>
        /// Reads any named control's Text through the Control base type, so the caller does not
        /// need to know the control's concrete class.
        /// </summary>
        private string Text(string name) { return Ctl<Control>(name).Text; }

        /// <summary>
        /// Runs the form's message loop until cond holds, so the workers' Invoke calls get through.
        /// </summary>
        private static void Pump(Func<bool> cond, int seconds = 30)
        {
            // The deadline only limits the wait. When it passes, Pump returns quietly and the
            // asserts that follow report the failure.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                // Processes queued messages, including Control.Invoke calls from worker threads;
                // without this they would block while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            } while (!cond() && DateTime.Now < end);
            // A last pass delivers anything that was queued between the final check and the
            // return.
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a button and waits until its worker has shown a result and freed the form.
        /// </summary>
        private string Click(string button)
        {
            // Clearing first stops a message left over from an earlier action from ending the
            // wait.
            Ctl<ToolStripStatusLabel>("lblMessage").Text = "";
            Press(button);
            // Both conditions are needed: the status can change before the worker is done, while
            // menuStrip1 becomes enabled again only when the form is freed.
            Pump(() => Status != "" && Ctl<MenuStrip>("menuStrip1").Enabled);
            return Status;
        }

        /// <summary>
        /// Brings the button's tab pages to the front, as a user does, then clicks it.
        /// </summary>
        private void Press(string button)
        {
            Button b = Ctl<Button>(button);
            // Walks up the parent chain and selects each enclosing TabPage in its TabControl, so
            // every level of nested tabs is brought forward before the click.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // Button.PerformClick raises nothing when CanSelect is false, as for a button inside a
            // hidden group, so the fallback calls the protected OnClick directly.
            if (b.CanSelect)
                b.PerformClick();
            else // the Device Config group (groupBox5) is hidden in the designer: its handlers run as wired
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Start_ShowsTabsAndTheConnectionMenuSetsTheLink()
        {
            Assert.Equal(4, Ctl<TabControl>("tabControl1").TabPages.Count);
            Assert.Contains("/dev/ttyUSB-DGC", Ctl<ToolStripComboBox>("toolusbPort").Items.Cast<object>());
            Assert.Equal("/dev/ttyUSB-DGC", Connection.Pname);
            // The link settings left by choosing the port are 9600 baud, no parity, one stop bit
            // and eight data bits.
            Assert.Equal(new[] { "9600", "None", "One", "8" }, new[] { Connection.Brate, Connection.Pbit, Connection.Sbit, Connection.Dbit });
            ToolStripTextBox software = Ctl<ToolStripTextBox>("txtsoftwarename");
            Assert.Equal("Software : Genset Controller V1.00.5", software.Text);

            // Index 1 selects the RS-485 link, and the form records the choice in SelOption.
            Ctl<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = 1;
            Assert.Equal(1, Ctl<int>("SelOption"));
            software.Text = "";
            // Called directly because the port is already selected, and selecting the same item
            // again would not raise the change event.
            Call("toolStripusbport_SelectedIndexChanged", null, EventArgs.Empty);
            Pump(() => software.Text != "" && Ctl<MenuStrip>("menuStrip1").Enabled);
            Assert.Equal("Software : Genset Controller V1.00.5", software.Text); // the Modbus reply's NUL padding dropped
            Ctl<ToolStripComboBox>("toolusbParity").SelectedItem = "Even";
            Assert.Equal("Even", Connection.Pbit);

            ToolStripTextBox id = Ctl<ToolStripTextBox>("toolStripTxtDeviceID");
            // The text box's change handler parses the entry into the static Connection.DeviceID.
            id.Text = "7";
            Assert.Equal(7, Connection.DeviceID);
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            // A letter is swallowed (Handled is set) and the reason is shown in the status bar.
            Call("toolStripTxtDeviceID_KeyPress", id, letter);
            Assert.True(letter.Handled);
            Assert.Equal("Device ID takes digits only.", Status);
            // Parity is put back by hand, because Dispose resets only DeviceID and Connection is
            // static.
            Connection.Pbit = "None";

            Ctl<ToolStripMenuItem>("cloaseToolStripMenuItem").PerformClick();
            // Closing may either dispose the form or only hide it, so either outcome passes.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Dashboard_ShowsValuesAndFlagsOverEitherLink(int link)
        {
            // 0 or 1 selects the link the dashboard polls over, as in the other tests.
            Ctl<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = link;
            // The same button starts and stops polling. The first click starts it, the wait runs
            // until the run-hour box is filled, and the second click stops it; the Start caption
            // then confirms it stopped.
            Ctl<Button>("Disp_btnRead").PerformClick();
            Pump(() => Text("rsdisptxt_GRunHour") != "");
            Ctl<Button>("Disp_btnRead").PerformClick();

            Assert.Equal("Start", Text("Disp_btnRead"));
            Assert.Equal("Reading Dashboard from Device.", Status);
            Assert.Equal("3.50 Kg/cm^(2)", Text("rsdisptxt_Pressure"));
            // Values are shown with their unit. RPM has an empty unit, which leaves the trailing
            // space after the two decimals.
            Assert.Equal("1500.00 ", Text("rsdisptxt_RPM"));
            Assert.Equal("1234.5 Hour", Text("rsdisptxt_GRunHour"));
            // An active fault or warning flag turns its label red, and an inactive one stays
            // transparent.
            Assert.Equal(Color.Red, Ctl<Label>("rsdisplbl_Fault_Ft").BackColor);
            Assert.Equal(Color.Red, Ctl<Label>("rsdisplbl_Fault_HWTtrip").BackColor);
            Assert.Equal(Color.Transparent, Ctl<Label>("rsdisplbl_Fault_Lt").BackColor);
            Assert.Equal(Color.Red, Ctl<Label>("rsdisplbl_Fault_Fw").BackColor);
            Assert.Equal(Color.Transparent, Ctl<Label>("rsdisplbl_Fault_FOwarn").BackColor);
        }

        [Fact]
        public void Dashboard_WithAnotherDeviceIdOverRs485_SaysNoResponse()
        {
            Ctl<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = 1;
            // With ID 9 the RS-485 read gets no answer, so the only result is the no-response
            // message and the values stay blank.
            Ctl<ToolStripTextBox>("toolStripTxtDeviceID").Text = "9";
            Ctl<ToolStripStatusLabel>("lblMessage").Text = "";
            Ctl<Button>("Disp_btnRead").PerformClick();
            Pump(() => Status != "");
            Ctl<Button>("Disp_btnRead").PerformClick();

            Assert.Equal("No Response .", Status);
            Assert.Equal("", Text("rsdisptxt_Pressure"));
        }

        [Fact]
        public void SaveRecording_AppendsEachReadingToTheWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), "dgc-rec-" + Guid.NewGuid() + ".xlsx");
            // Setting this private path turns on recording, so each dashboard reading is appended
            // to the workbook at that path.
            typeof(FrmMain).GetField("_saveInstrecording", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
            Ctl<Button>("Disp_btnRead").PerformClick();
            Pump(() => File.Exists(file));
            Ctl<Button>("Disp_btnRead").PerformClick();
            // Gives the worker time to finish its last write after polling stops, before the file
            // is opened here.
            Thread.Sleep(1500);

            using (ExcelPackage p = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = p.Workbook.Worksheets["Recording"];
                // A dimension that ends at row 2 or later means more than one row was written;
                // cell (2,5) holds the pressure exactly as it was displayed.
                Assert.True(sheet.Dimension.End.Row >= 2);
                Assert.Equal("3.50 Kg/cm^(2)", sheet.Cells[2, 5].Text);
            }
            File.Delete(file);
        }

        [Fact]
        public void EditSetting_UploadThenClearThenImportBringsTheValueBack()
        {
            // Import fills the edit tab from the device first, so the upload that follows sends a
            // complete set of settings.
            Assert.Equal("Successfully Read Edit Setting from Device.", Click("edit_btnImport"));
            Ctl<TextBox>("Edit_CRANK_OFF_TIME").Text = "17";
            // 65535 marks a limit as disabled, which is why chk_GEN_UNDER_RPM is expected to be
            // ticked after the import.
            Ctl<TextBox>("Edit_GEN_UNDER_RPM").Text = "65535";
            Assert.Equal("Edit Setting Updated in Device.", Click("Edit_btnupload"));

            // Clear empties the boxes only on the form, so only the import below can bring 17
            // back.
            Press("Edit_btnClear");
            Assert.NotEqual("17", Text("Edit_CRANK_OFF_TIME"));

            Assert.Equal("Successfully Read Edit Setting from Device.", Click("edit_btnImport"));
            Assert.Equal("17", Text("Edit_CRANK_OFF_TIME"));
            // Only Under RPM is off, so the RPM delay both limits share stays usable.
            Assert.True(Ctl<CheckBox>("chk_GEN_UNDER_RPM").Checked);
            Assert.True(Ctl<TextBox>("Edit_GEN_RPM_DELAY").Enabled);
        }

        [Fact]
        public void SettingsFile_SavedInPcThenSelectedFillsTheForm()
        {
            string file = Path.Combine(Path.GetTempPath(), "dgc-set-" + Guid.NewGuid() + ".xlsx");
            Assert.Equal("Successfully Read Edit Setting from Device.", Click("edit_btnImport"));
            Ctl<TextBox>("Edit_HOOTER_TIME").Text = "44";
            // Export writes an .xlsx and a .bin with the same base name; Signal_Bin_Update reads
            // the .bin back.
            Call("Export_Escon_Sheet", file);
            Assert.Equal("File Saved in Bin and Excel format", Status);
            string bin = file.Replace(".xlsx", ".bin");
            Assert.True(File.Exists(file) && File.Exists(bin));

            Press("Edit_btnClear");
            Call("Signal_Bin_Update", bin);
            Assert.Equal("Successfully Read from System.", Status);
            Assert.Equal("44", Text("Edit_HOOTER_TIME"));
            File.Delete(file);
            File.Delete(bin);
        }

        [Fact]
        public void FieldRules_ListsKeysAndDisableBoxes()
        {
            Assert.Equal(2, Ctl<ComboBox>("Edit_CAN_CONN").Items.Count);
            TextBox rpm = Ctl<TextBox>("Edit_GEN_OVER_RPM");
            KeyPressEventArgs letter = new KeyPressEventArgs('x');
            // OnKeyPress is protected, so reflection raises the event to reach the form's
            // digits-only filter.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rpm, new object[] { letter });
            Assert.True(letter.Handled);

            // The link works both ways: ticking a disable box writes 65535 and locks the text box,
            // and typing 65535 ticks the box.
            Ctl<CheckBox>("chk_GEN_OVER_RPM").Checked = true;
            Assert.Equal("65535", rpm.Text);
            Assert.False(rpm.Enabled);
            Ctl<TextBox>("Edit_BATT_UNDER_VOL").Text = "65535";
            Assert.True(Ctl<CheckBox>("chk_BATT_UNDER_VOL").Checked);

            // Disabling a sensor locks its type list and its panel, and unticking the box restores
            // both.
            Ctl<CheckBox>("chk_Oil_Sensor").Checked = true;
            Assert.False(Ctl<ComboBox>("Edit_OIL_SENSOR_TYPE").Enabled);
            Assert.False(Ctl<Panel>("OILpanel3").Enabled);
            ComboBox hwt = Ctl<ComboBox>("Edit_HWT_SENSOR_TYPE");
            hwt.SelectedIndex = 0;
            Ctl<CheckBox>("chk_HWT_SENSOR_TYPE").Checked = true;
            Assert.True(Ctl<CheckBox>("chk_HWT_SENSOR_TYPE").Checked);
            Assert.False(hwt.Enabled);
            Assert.False(Ctl<Panel>("HWTpanel6").Enabled);
            Ctl<CheckBox>("chk_HWT_SENSOR_TYPE").Checked = false;
            Assert.True(hwt.Enabled && Ctl<Panel>("HWTpanel6").Enabled);
        }

        [Fact]
        public void History_FillsBothGridsWithTheirTotals()
        {
            Assert.Equal("Successfully Read Fault History from Device.", Click("fault_btnread"));
            DataGridView faults = Ctl<DataGridView>("dgvFaultHistory");
            // Row 0 is the first record, with the fault name in column 1 and its date and time in
            // column 2.
            Assert.Equal(5, faults.Rows.Count);
            Assert.Equal("Fuel Trip", faults.Rows[0].Cells[1].Value);
            Assert.Equal("24-03-01 08:15:00", faults.Rows[0].Cells[2].Value);
            Assert.Equal("Total Faults : 5", Text("fault_lbl_total"));

            Assert.Equal("Successfully Read Event History from Device.", Click("Event_btnread"));
            Assert.Equal(3, Ctl<DataGridView>("dgvEventHistory").Rows.Count);
            Assert.Equal("Total Events : 3", Text("Event_lbl_total"));
        }

        [Fact]
        public void RtcPasswordAndDeviceConfig_SendAndReadBack()
        {
            // Taken from the same PC clock that the form sends, so the date read back should match
            // it.
            string today = DateTime.Now.ToString("yy-MM-dd");
            Assert.Equal("System Date and Time Sent to Device.", Click("RTCnPass_btnSystemsettimne"));
            // The date box is emptied first, so the read that follows is what fills it again.
            Press("rtc_Btn_clearall");
            Assert.Equal("", Text("rtc_txtDate"));
            Assert.Equal("Successfully Read RTC from Device.", Click("RTCnPass_Buttonread"));
            Assert.Equal(today, Text("rtc_txtDate"));

            Ctl<TextBox>("pass_txtPasswordchange").Text = "456";
            Assert.Equal("Password Updated in Device.", Click("pass_btn_update"));
            Ctl<TextBox>("pass_txtPasswordchange").Text = "1000";
            // Passwords must lie between 1 and 999, so 1000 only produces the range message.
            Assert.Equal("Please enter correct value in range 1 to 999 .", Click("pass_btn_update"));

            Assert.Equal("Successfully Read from Device.", Click("divconfg_btn_import"));
            Assert.Equal("Genset Controller", Text("divconfg_txt_productName"));
            Ctl<TextBox>("divconfg_txt_Location").Text = "Yard 7";
            Ctl<TextBox>("divconfg_txt_serialno").Text = "SN-77";
            Assert.Equal("Successfully Updated in Device.", Click("divconfg_btn_Update"));
            Assert.Equal("Successfully Updated in Device.", Click("divconfg_btn_Updateserialno"));
            // Emptied again so that the import below has to bring back the location and serial
            // number just written.
            Press("rtc_Btn_clearall");
            Assert.Equal("Successfully Read from Device.", Click("divconfg_btn_import"));
            Assert.Equal("Yard 7", Text("divconfg_txt_Location"));
            Assert.Equal("SN-77", Text("divconfg_txt_serialno"));
        }

        [Fact]
        public void DeviceDetailCopy_FromAWorkerAfterTheFormIsClosed_ReturnsAnError()
        {
            form.Dispose();
            string result = null;
            // The private copy method runs on a new thread after the form is gone; the test
            // expects an error string back, not an empty one.
            Thread worker = new Thread(() => result = (string)Call("Device_Detail", new Device_parameter.Device_detail(), 1));
            worker.Start();
            worker.Join();

            Assert.NotEqual("", result);
        }

        [Fact]
        public void GenerateReport_WritesTheCombinedWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), "dgc-report-" + Guid.NewGuid() + ".xlsx");
            // The status text and the footer line in the first worksheet together confirm that the
            // report was written.
            Call("Export_Combine_Sheet", file);
            Assert.Equal("File Saved in Excel format", Status);
            using (ExcelPackage p = new ExcelPackage(new FileInfo(file)))
                Assert.Contains("File Generated by Soft:- GENSET CONTROLLER V1.00.5", p.Workbook.Worksheets[1].Cells.Select(c => c.Text));
            File.Delete(file);
        }
    }
}
