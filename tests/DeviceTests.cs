using System;
using System.Collections.Generic;
using System.Linq;
using Communicate;
using Device_parameter;
using V_DC_101x_V_1_x.Usb___Modbus_of_Device;
using Xunit;

namespace tests
{
    /// <summary>
    /// Each job of the program's two link classes, Usb_Class and Rs485_Class, against the device
    /// stand-in (stubs/, started by tests/run.sh on /dev/ttyUSB-DGC with stubs/device.txt).
    /// The stand-in keeps what is written in memory, so the checks of image values (dashboard,
    /// logs, product name, version) use only values that nothing writes, and every write is read
    /// back in the same test. Round trips go out over one link and come back over the other: one
    /// device image serves both, so this also catches a class whose upload and import are wrong in
    /// the same way.
    /// </summary>
    public class DeviceTests
    {
        public DeviceTests()
        {
            Connection.Pname = "/dev/ttyUSB-DGC";
            Connection.Brate = "9600";
            Connection.Dbit = "8";
            Connection.Pbit = "None";
            Connection.Sbit = "One";
            Connection.DeviceID = 1;
        }

        /// <summary>The jobs both classes offer, so that one test body serves either link.</summary>
        private sealed class Link
        {
            public Func<Display_para, string> Dashboard;
            public Func<EditClass_para, string> SettingImport, SettingUpload;
            public Func<List<fault>, string> FaultList;
            public Func<List<Event>, string> EventList;
            public Func<RTC, string> RtcImport, RtcUpload;
            public Func<Device_detail, int, string> DetailImport, DetailUpdate;
        }

        // Usb_Class raises its progress event without a null check, so a handler is subscribed as
        // the form does; Rs485_Class gets the same.
        private static Usb_Class NewUsb()
        {
            var c = new Usb_Class();
            c._UpdateProgressEventHandler += (s, e) => { };
            return c;
        }

        private static Rs485_Class NewRs485()
        {
            var c = new Rs485_Class();
            c._UpdateProgressEventHandler += (s, e) => { };
            return c;
        }

        private static Link Open(string name)
        {
            if (name == "usb")
            {
                var u = NewUsb();
                return new Link
                {
                    Dashboard = v => u.Dashboard(ref v), SettingImport = v => u.Setting_Import(ref v), SettingUpload = u.Setting_Upload,
                    FaultList = v => u.FaultList(ref v), EventList = v => u.EventList(ref v),
                    RtcImport = v => u.RTC_Import(ref v), RtcUpload = u.RTC_Upload,
                    DetailImport = (v, pos) => u.Device_details_Import(ref v, pos), DetailUpdate = u.Device_Details_update,
                };
            }
            var r = NewRs485();
            return new Link
            {
                Dashboard = v => r.Dashboard(ref v), SettingImport = v => r.Setting_Import(ref v), SettingUpload = r.Setting_Upload,
                FaultList = v => r.FaultList(ref v), EventList = v => r.EventList(ref v),
                RtcImport = v => r.RTC_Import(ref v), RtcUpload = r.RTC_Upload,
                DetailImport = (v, pos) => r.Device_details_Import(ref v, pos), DetailUpdate = r.Device_Details_update,
            };
        }

        private static IEnumerable<Tuple<string, Para_Dis>> Fields(object o) =>
            o.GetType().GetFields().Where(f => f.FieldType == typeof(Para_Dis)).Select(f => Tuple.Create(f.Name, (Para_Dis)f.GetValue(o)));

        [Theory]
        [InlineData("usb")]
        [InlineData("rs485")]
        public void Dashboard_ReadsTheImageValuesAndFlags(string link)
        {
            var d = new Display_para();

            Assert.Equal("", Open(link).Dashboard(d));

            // stubs/device.txt: 3.5 bar, 75, 60 %, 80, 1500 rpm, service due 2500/10, 12.6 V, 13.8 V, run hour 12345/10
            Assert.Equal(new[] { 3.5, 75, 60, 80, 1500, 250.0, 12.6, 13.8, 1234.5 },
                new[] { d.Pressure, d.Temperature, d.Fuellevel, d.oiltemp, d.RPM, d.DueServiceHour, d.VolBattery, d.chgaltvolt, d.GenRunHour }
                    .Select(p => Math.Round(p.PresentFloat, 3)));
            // fault word 0x05 (bit 0 Fuel trip, bit 2 HWT trip), warning word 0x10 (bit 4 Fuel warn); every other flag reads 0
            var flags = Fields(d).Where(f => f.Item2.type.ToUpper() == "BIT").ToList();
            Assert.Equal(33, flags.Count);
            Assert.All(flags, f => Assert.InRange(f.Item2.Presentlong, 0, 1));
            Assert.Equal(new[] { "Fault_Fueltrip", "Fault_HWTtrip", "Warn_Fuelwarn" },
                flags.Where(f => f.Item2.Presentlong == 1).Select(f => f.Item1).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Theory]
        [InlineData("usb", "rs485", 0)]
        [InlineData("rs485", "usb", 1)]
        public void Settings_UploadedThenImported_ComeBackAsSent(string up, string down, int shift)
        {
            // Each of the 175 settings gets a raw value spread over its own range (list index or
            // Min..Max), so that a field that is lost or moved shows, and each direction sends other
            // values than the other one. The values stay valid because the image is shared: a list
            // index past the end makes a later form import fail.
            var sent = new EditClass_para();
            var raw = new List<string>();
            foreach (var f in Fields(sent))
            {
                Para_Dis p = f.Item2;
                int lo = p.collvalue != null ? 0 : p.Min, width = p.collvalue != null ? p.collvalue.Length : p.Max - p.Min + 1;
                p.Presentlong = lo + (raw.Count + shift) % width;
                p.PresentFloat = (double)p.Presentlong / p.div;   // the shown value, as the form holds it
                raw.Add(f.Item1 + "=" + p.Presentlong);
            }
            Assert.Equal(175, raw.Count);

            Assert.Equal("", Open(up).SettingUpload(sent));
            var got = new EditClass_para();
            Assert.Equal("", Open(down).SettingImport(got));

            Assert.Equal(raw, Fields(got).Select(f => f.Item1 + "=" + f.Item2.Presentlong));
        }

        [Theory]
        [InlineData("usb")]
        [InlineData("rs485")]
        public void FaultAndEventLists_GiveTheImageRecordsWithTheirNames(string link)
        {
            var l = Open(link);
            var faults = new List<fault>();
            var events = new List<Event>();

            Assert.Equal("", l.FaultList(faults));
            Assert.Equal("", l.EventList(events));

            // stubs/device.txt; over RS-485 the empty slots of the 64 are left out
            Assert.Equal(new[]
            {
                "1 08:15:00 24-03-01 Fuel Trip", "2 09:02:30 24-03-02 HWT Trip", "3 14:45:10 24-03-02 Fail To Start",
                "4 07:20:05 24-03-04 Warning HWT TRIP", "5 10:05:45 24-03-05 Warning CHARGER",
            }, faults.Select(f => f.sno + " " + f.Time.PresentString + " " + f.Date.PresentString + " " + f.type.PresentString));
            Assert.Equal(new[] { "1 11:00:00 24-03-01 RTC Modified", "2 11:05:00 24-03-01 Parameter Updated", "3 16:30:20 24-03-03 Service Hour Reset" },
                events.Select(e => e.sno + " " + e.Time.PresentString + " " + e.Date.PresentString + " " + e.type.PresentString));
        }

        [Theory]
        [InlineData("usb", "rs485", "12:34:56", "25-06-17")]
        [InlineData("rs485", "usb", "21:09:03", "26-11-28")]
        public void Rtc_SetThenRead_GivesTheTimeAndDateSet(string up, string down, string time, string date)
        {
            var set = new RTC();
            set.Time.PresentString = time;
            set.DATE.PresentString = date;

            Assert.Equal("", Open(up).RtcUpload(set));
            var got = new RTC();
            Assert.Equal("", Open(down).RtcImport(got));

            Assert.Equal(new[] { time, date }, new[] { got.Time.PresentString, got.DATE.PresentString });
        }

        [Theory]
        [InlineData("usb", "rs485", "Dock 7 North", "SN-USB-0042")]
        [InlineData("rs485", "usb", "Quarry Gate B", "SN-RS-000077")]
        public void DeviceDetails_LocationAndSerialUpdatedThenImported_WithProductAndVersion(string up, string down, string location, string serial)
        {
            var l = Open(up);
            Assert.Equal("", l.DetailUpdate(new Device_detail { Location = location }, 3));
            Assert.Equal("", l.DetailUpdate(new Device_detail { Control_Serial_No = serial }, 4));

            var got = new Device_detail();
            var back = Open(down);
            Assert.Equal(new[] { "", "", "", "" }, new[] { 1, 2, 3, 4 }.Select(pos => back.DetailImport(got, pos)));

            // RS-485 reads always give the 20 bytes of the field, so the text comes back padded with
            // NULs (the program keeps them); compare without them.
            Assert.Equal(new[] { "Genset Controller", "V1.00.5", location, serial },
                new[] { got.Product_Name, got.Version, got.Location, got.Control_Serial_No }.Select(s => s.TrimEnd('\0')));
        }

        [Fact]
        public void Password_UploadOverUsb_IsAcknowledged()   // the only link with a password write
        {
            var p = new Password();
            p.Pass.Presentlong = 456;
            p.Pass.PresentFloat = 456;

            Assert.Equal("", NewUsb().Password_Upload(p));
        }

        [Fact]
        public void Rs485_WrongDeviceId_GivesNoResponse()
        {
            Connection.DeviceID = 2;   // the stand-in is id 1 and stays silent for any other id
            try
            {
                var d = new Display_para();
                Assert.Equal("No Response .", NewRs485().Dashboard(ref d));
                Assert.Equal("No Response .", d.Rec_DashStatus.PresentString);
            }
            finally
            {
                Connection.DeviceID = 1;
            }
        }

        [Fact]
        public void Usb_ErrorReplyFromTheDevice_GivesItsMessage()
        {
            // A detail position outside 1..4 sends read code 0, which the device answers with the
            // error reply [00 00 01 80]: code 1, "Illegal Code".
            var d = new Device_detail();
            Assert.Equal("Illegal Code", NewUsb().Device_details_Import(ref d, 0));
        }
    }
}
