/*
 * Nested helper classes for FrmMain that carry the state each event handler or background job
 * needs, set through public fields before use. The USB port list, the label borders and the sensor
 * and limit edit fields are kept in step with user input here. The three export and load workers
 * start the form's busy indicator with ForStillworking(1) and chain their steps on a result
 * string, where each step runs only while every earlier one returned an empty string. They then
 * send the first non-empty message, or a success text, to Status before calling
 * ForStillworking(0). The delegate types at the end match form methods so that worker code can
 * invoke them with a matching signature.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Device_parameter;
using Communicate;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Keeps the toolusbPort combo in line with the ports Comm reports. Comm and Owner must
        /// both be assigned before RefreshPorts is called.
        /// </summary>
        private sealed class PortListRefresher
        {
            public Communication Comm;
            public FrmMain Owner;

            public void RefreshPorts()
            {
                // Only the counts are compared, so the list is rebuilt only when the number of
                // ports changes. For example, 2 items against 2 reported ports returns at once,
                // while 2 items against 3 ports rebuilds the list.
                if (Owner.toolusbPort.Items.Count == Comm.COMPORT_List().Count())
                    return;

                // Clearing first means the rebuilt list holds exactly the ports returned by the
                // second COMPORT_List call below.
                Owner.toolusbPort.Items.Clear();
                string[] ports = Comm.COMPORT_List();
                foreach (string port in ports)
                {
                    Owner.toolusbPort.Items.Add(port);
                    if (Owner.toolusbPort.Items.IndexOf(port) == -1)
                    {
                        Owner.toolusbPort.Items.Add(port);
                    }
                }
                // With exactly one port it is selected automatically, and its text is stored in
                // the static Connection.Pname and shown on SelectTool_Usb. With two or more, no
                // selection is made here.
                if (Owner.toolusbPort.Items.Count == 1)
                {
                    Owner.toolusbPort.SelectedIndex = 0;
                    Connection.Pname = Owner.toolusbPort.Text;
                    Owner.SelectTool_Usb.Text = Connection.Pname;
                }
                // An empty list leaves Connection.Pname as it was and only changes the caption.
                if (Owner.toolusbPort.Items.Count == 0)
                    Owner.SelectTool_Usb.Text = "No Usb ";
            }
        }

        /// <summary>
        /// Draws a solid border in borderColor around the signal label each time it paints. Change
        /// borderColor and invalidate the label to recolour it.
        /// </summary>
        private sealed class SignalBorderPainter
        {
            /// <summary>
            /// Colour used on the next paint. Changing it alone does not repaint the label.
            /// </summary>
            public Color borderColor;
            public FrmMain Owner;

            public void Paint(object s, PaintEventArgs e)
            {
                ControlPaint.DrawBorder(e.Graphics, Owner.rsdisplbl_signal.DisplayRectangle, borderColor, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Owner and _disp must be set before Generate runs. Any exception from GenerateDashBoard
        /// is caught and dropped, so a failure gives no message.
        /// </summary>
        private sealed class DashboardGenerator
        {
            public FrmMain Owner;
            public Display_para _disp;

            public void Generate()
            {
                try
                {
                    Owner._cFile.GenerateDashBoard(Owner._saveInstrecording, _disp);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same border drawing as SignalBorderPainter, but for whichever label is stored in lbl, so
        /// one instance is needed per label.
        /// </summary>
        private sealed class LabelBorderPainter
        {
            public Color borderColor;
            public Label lbl;

            public void Paint(object s, PaintEventArgs e)
            {
                ControlPaint.DrawBorder(e.Graphics, lbl.DisplayRectangle, borderColor, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Checkbox and combo handlers for the settings page. ep and Owner must be set before the
        /// handlers are attached. Every checkbox handler follows one rule: checked calls
        /// Fill_disable on the matching ep member and shows the box white on black, and unchecked
        /// calls Fill_enable and restores black on transparent. Limit handlers pass 65535 to the
        /// threshold field and 0 to its delay field when disabling.
        /// </summary>
        private sealed class EditHandlers
        {
            public EditClass_para ep;
            public FrmMain Owner;

            /// <summary>
            /// Sensor-type handlers also turn the matching settings panel off when checked and back
            /// on when unchecked, so the panel follows the checkbox.
            /// </summary>
            public void HwtSensorTypeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_HWT_SENSOR_TYPE.Fill_disable(Owner.Edit_HWT_SENSOR_TYPE);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                    Owner.HWTpanel6.Enabled = false;
                }
                else
                {
                    ep.Edit_HWT_SENSOR_TYPE.Fill_enable(Owner.Edit_HWT_SENSOR_TYPE);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                    Owner.HWTpanel6.Enabled = true;
                }
            }

            public void FuelSensorTypeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_FUEL_SENSOR_TYPE.Fill_disable(Owner.Edit_FUEL_SENSOR_TYPE);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                    Owner.Fuelpanel5.Enabled = false;
                }
                else
                {
                    ep.Edit_FUEL_SENSOR_TYPE.Fill_enable(Owner.Edit_FUEL_SENSOR_TYPE);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                    Owner.Fuelpanel5.Enabled = true;
                }
            }

            public void LlopSensorTypeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_LLOP_SENSOR_TYPE.Fill_disable(Owner.Edit_LLOP_SENSOR_TYPE);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                    Owner.LLOPpanel4.Enabled = false;
                }
                else
                {
                    ep.Edit_LLOP_SENSOR_TYPE.Fill_enable(Owner.Edit_LLOP_SENSOR_TYPE);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                    Owner.LLOPpanel4.Enabled = true;
                }
            }

            /// <summary>
            /// No selection (-1) ticks the LLOP sensor-type checkbox. Any selection unticks it,
            /// enables LLOPpanel4 only for index 0, and re-enables the 4-20 range field only for
            /// index 10. Index 0 gives an editable panel with the range disabled and filled with 0.
            /// Index 10 gives a disabled panel with an editable range. Any other index disables
            /// both.
            /// </summary>
            public void LlopSensorSelectionChanged(object sender, EventArgs e)
            {
                ComboBox combo = (ComboBox)sender;
                if (combo.SelectedIndex == -1)
                {
                    Owner.chk_LLOP_SENSOR_TYPE.Checked = true;
                }
                else
                {
                    // The panel is disabled first, so every index except 0 leaves it off.
                    Owner.LLOPpanel4.Enabled = false;
                    if (combo.SelectedIndex == 0)
                    {
                        Owner.LLOPpanel4.Enabled = true;
                    }
                    // The range field is always reset with 0 before the index-10 check, so it is
                    // only left editable when index 10 is chosen.
                    ep.Edit_LLOP_4_20_RANGE.Fill_disable(Owner.Edit_LLOP_4_20_RANGE, 0);
                    if (combo.SelectedIndex == 10)
                        ep.Edit_LLOP_4_20_RANGE.Fill_enable(Owner.Edit_LLOP_4_20_RANGE);
                    Owner.chk_LLOP_SENSOR_TYPE.Checked = false;
                }
            }

            public void OilSensorTypeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_OIL_SENSOR_TYPE.Fill_disable(Owner.Edit_OIL_SENSOR_TYPE);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                    Owner.OILpanel3.Enabled = false;
                }
                else
                {
                    ep.Edit_OIL_SENSOR_TYPE.Fill_enable(Owner.Edit_OIL_SENSOR_TYPE);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                    Owner.OILpanel3.Enabled = true;
                }
            }

            /// <summary>
            /// Over- and under-RPM share Edit_GEN_RPM_DELAY. The delay is disabled only when the
            /// other limit's field is already disabled, so it stays editable while either limit is
            /// in use. Unchecking either limit re-enables the delay.
            /// </summary>
            public void GenOverRpmChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_GEN_OVER_RPM.Fill_disable(Owner.Edit_GEN_OVER_RPM, 65535);
                    // For example, ticking over-RPM while under-RPM is still enabled leaves the
                    // delay field as it is.
                    if (!Owner.Edit_GEN_UNDER_RPM.Enabled)
                        ep.Edit_GEN_RPM_DELAY.Fill_disable(Owner.Edit_GEN_RPM_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_GEN_OVER_RPM.Fill_enable(Owner.Edit_GEN_OVER_RPM);
                    ep.Edit_GEN_RPM_DELAY.Fill_enable(Owner.Edit_GEN_RPM_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Mirror of GenOverRpmChanged: the shared delay is disabled only if over-RPM is
            /// already off.
            /// </summary>
            public void GenUnderRpmChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_GEN_UNDER_RPM.Fill_disable(Owner.Edit_GEN_UNDER_RPM, 65535);
                    if (!Owner.Edit_GEN_OVER_RPM.Enabled)
                        ep.Edit_GEN_RPM_DELAY.Fill_disable(Owner.Edit_GEN_RPM_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_GEN_UNDER_RPM.Fill_enable(Owner.Edit_GEN_UNDER_RPM);
                    ep.Edit_GEN_RPM_DELAY.Fill_enable(Owner.Edit_GEN_RPM_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// A single field with no delay, so only the value is disabled with 65535.
            /// </summary>
            public void GenAltVolChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_GEN_C_DIS_ALT_VOL.Fill_disable(Owner.Edit_GEN_C_DIS_ALT_VOL, 65535);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_GEN_C_DIS_ALT_VOL.Fill_enable(Owner.Edit_GEN_C_DIS_ALT_VOL);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Pre- and post-choke times are handled separately, and neither affects the other.
            /// </summary>
            public void ChokePreTimeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_CHOKE_PRE_TIME.Fill_disable(Owner.Edit_CHOKE_PRE_TIME, 65535);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_CHOKE_PRE_TIME.Fill_enable(Owner.Edit_CHOKE_PRE_TIME);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            public void ChokePostTimeChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_CHOKE_POST_TIME.Fill_disable(Owner.Edit_CHOKE_POST_TIME, 65535);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_CHOKE_POST_TIME.Fill_enable(Owner.Edit_CHOKE_POST_TIME);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// The warn level and its delay are disabled together (65535 and 0) and re-enabled
            /// together.
            /// </summary>
            public void FuelLevelWarnChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_FUEL_LEVEL_WARN.Fill_disable(Owner.Edit_FUEL_LEVEL_WARN, 65535);
                    ep.Edit_FUEL_WARN_DELAY.Fill_disable(Owner.Edit_FUEL_WARN_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_FUEL_LEVEL_WARN.Fill_enable(Owner.Edit_FUEL_LEVEL_WARN);
                    ep.Edit_FUEL_WARN_DELAY.Fill_enable(Owner.Edit_FUEL_WARN_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Same pairing as the warn handler, applied to the trip level and trip delay.
            /// </summary>
            public void FuelLevelTripChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_FUEL_LEVEL_TRIP.Fill_disable(Owner.Edit_FUEL_LEVEL_TRIP, 65535);
                    ep.Edit_FUEL_TRIP_DELAY.Fill_disable(Owner.Edit_FUEL_TRIP_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_FUEL_LEVEL_TRIP.Fill_enable(Owner.Edit_FUEL_LEVEL_TRIP);
                    ep.Edit_FUEL_TRIP_DELAY.Fill_enable(Owner.Edit_FUEL_TRIP_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Low-pressure trip and its delay switch as a pair.
            /// </summary>
            public void LlopLowTripChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_LLOP_LOW_TRIP.Fill_disable(Owner.Edit_LLOP_LOW_TRIP, 65535);
                    ep.Edit_LLOP_TRIP_DELAY.Fill_disable(Owner.Edit_LLOP_TRIP_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_LLOP_LOW_TRIP.Fill_enable(Owner.Edit_LLOP_LOW_TRIP);
                    ep.Edit_LLOP_TRIP_DELAY.Fill_enable(Owner.Edit_LLOP_TRIP_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// High temperature and its time delay switch as a pair. The oil handler below follows
            /// the same pattern.
            /// </summary>
            public void HwtHighTempChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_HWT_HIGH_TEMP.Fill_disable(Owner.Edit_HWT_HIGH_TEMP, 65535);
                    ep.Edit_HWT_TIME_DELAY.Fill_disable(Owner.Edit_HWT_TIME_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_HWT_HIGH_TEMP.Fill_enable(Owner.Edit_HWT_HIGH_TEMP);
                    ep.Edit_HWT_TIME_DELAY.Fill_enable(Owner.Edit_HWT_TIME_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            public void OilHighTempChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_OIL_HIGH_TEMP.Fill_disable(Owner.Edit_OIL_HIGH_TEMP, 65535);
                    ep.Edit_OIL_TIME_DELAY.Fill_disable(Owner.Edit_OIL_TIME_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_OIL_HIGH_TEMP.Fill_enable(Owner.Edit_OIL_HIGH_TEMP);
                    ep.Edit_OIL_TIME_DELAY.Fill_enable(Owner.Edit_OIL_TIME_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Charging voltage and charging delay switch as a pair.
            /// </summary>
            public void ChargingVolChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_CHARGING_VOL.Fill_disable(Owner.Edit_CHARGING_VOL, 65535);
                    ep.Edit_CHARGING_DELAY.Fill_disable(Owner.Edit_CHARGING_DELAY, 0);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_CHARGING_VOL.Fill_enable(Owner.Edit_CHARGING_VOL);
                    ep.Edit_CHARGING_DELAY.Fill_enable(Owner.Edit_CHARGING_DELAY);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            /// <summary>
            /// Battery under- and over-voltage each switch one field and have no delay partner.
            /// </summary>
            public void BattUnderVolChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_BATT_UNDER_VOL.Fill_disable(Owner.Edit_BATT_UNDER_VOL, 65535);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_BATT_UNDER_VOL.Fill_enable(Owner.Edit_BATT_UNDER_VOL);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }

            public void BattOverVolChanged(object sender, EventArgs e)
            {
                CheckBox chk = (CheckBox)sender;
                if (chk.Checked)
                {
                    ep.Edit_BATT_OVER_VOL.Fill_disable(Owner.Edit_BATT_OVER_VOL, 65535);
                    chk.BackColor = Color.Black;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    ep.Edit_BATT_OVER_VOL.Fill_enable(Owner.Edit_BATT_OVER_VOL);
                    chk.BackColor = Color.Transparent;
                    chk.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Reads dashboard, settings, clock, fault list and event list from the device, then writes
        /// one combined report to filename. It must run off the UI thread, because it blocks on
        /// device reads and sleeps.
        /// </summary>
        private sealed class ReportExportWorker
        {
            public string filename;
            public FrmMain Owner;

            public void Run()
            {
                Owner.ForStillworking(1);
                Display_para display = new Display_para();
                EditClass_para settings = new EditClass_para();
                RTC rtc = new RTC();
                List<fault> faults = new List<fault>();
                List<Event> events = new List<Event>();
                string result = "";
                // SelOption 0 selects the USB class; any other value selects the RS-485 class.
                // Both paths call the same five reads in the same order.
                if (Owner.SelOption == 0)
                {
                    if (result == "") result = Owner._UsbClass.Dashboard(ref display);
                    if (result == "") result = Owner._UsbClass.Setting_Import(ref settings);
                    if (result == "") result = Owner._UsbClass.RTC_Import(ref rtc);
                    if (result == "") result = Owner._UsbClass.FaultList(ref faults);
                    if (result == "") result = Owner._UsbClass.EventList(ref events);
                }
                else
                {
                    if (result == "") result = Owner._Rs485Class.Dashboard(ref display);
                    // One-second pauses separate the RS-485 requests only. They run even after a
                    // failed read, so this path takes at least four seconds.
                    Thread.Sleep(1000);
                    if (result == "") result = Owner._Rs485Class.Setting_Import(ref settings);
                    Thread.Sleep(1000);
                    if (result == "") result = Owner._Rs485Class.RTC_Import(ref rtc);
                    Thread.Sleep(1000);
                    if (result == "") result = Owner._Rs485Class.FaultList(ref faults);
                    Thread.Sleep(1000);
                    if (result == "") result = Owner._Rs485Class.EventList(ref events);
                }
                // Runs only if all five reads succeeded. An error returned here or by
                // Combineallreport replaces the success text.
                if (result == "") result = Owner.Import_Display(display);
                // _device_details comes from the form and is not read in this method, so it holds
                // whatever the form last stored.
                if (result == "") result = Owner._cFile.Combineallreport(display, settings, events, faults, rtc, Owner._device_details, filename);
                if (result == "") result = "File Saved in Excel format";
                // The user sees either the first error in the chain or the success text, never
                // both.
                Owner.Status(result);
                Owner.ForStillworking(0);
            }
        }

        /// <summary>
        /// filename and Owner must be set before Run is started.
        /// </summary>
        private sealed class SettingsExportWorker
        {
            public string filename;
            public FrmMain Owner;

            /// <summary>
            /// DeviceSetting is called with option 1 here and its settings go to the Excel and .bin
            /// files. Nothing is written if that call returns a message.
            /// </summary>
            public void Run()
            {
                Owner.ForStillworking(1);
                EditClass_para settings = new EditClass_para();
                string result = Owner.DeviceSetting(ref settings, 1);
                if (result == "") result = Owner._cFile.SaveDataInExcelFile(settings, filename, Owner._device_details);
                if (result == "") result = "File Saved in Bin and Excel format";
                Owner.Status(result);
                Owner.ForStillworking(0);
            }
        }

        /// <summary>
        /// Reads settings from the .bin file fname and passes them to DeviceSetting with option 0.
        /// The export worker uses option 1. The success text is shown only if both steps return an
        /// empty string.
        /// </summary>
        private sealed class SettingsFileLoader
        {
            public string fname;
            public FrmMain Owner;

            public void Run()
            {
                string result = "";
                Owner.ForStillworking(1);
                EditClass_para settings = new EditClass_para();
                if (result == "") result = Owner._cFile.Setting_readBin_File(ref settings, fname);
                // Skipped when the file read returns a message, so a bad file never reaches
                // DeviceSetting.
                if (result == "") result = Owner.DeviceSetting(ref settings, 0);
                if (result == "") result = "Successfully Read from System.";
                Owner.Status(result);
                Owner.ForStillworking(0);
            }
        }

        /// <summary>
        /// Delegate signatures for marshalling worker-thread calls onto the UI thread. The ref
        /// parameters are not carried back by Invoke; results reach the caller through the objects.
        /// </summary>
        private delegate string _DeviceSetting(ref EditClass_para _edit, int selopt);
        private delegate string _Device_Detail(ref Device_detail _edit, int selopt);
        private delegate string _EventFill(List<Event> _list);
        private delegate string _FaultFill(List<fault> _list);
        private delegate string _Import_Display(Display_para _disp);
        /// <summary>
        /// Returns nothing, unlike most of these delegates, so callers get no message back.
        /// </summary>
        private delegate void _LBLSignal(int state);
        private delegate string _Password_GET_Set(ref Password pass, int optn);
        private delegate string _RTC_GET_Set(ref RTC rtc, int optn);
        private delegate void _Status(string message);
    }

}
