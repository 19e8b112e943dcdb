/*
 * Defines preset field tables for the readings, flags, logged records and settings named in their
 * DName and code texts. Every value is a Para_Dis preset with byte counts for the USB and RS485
 * links and a type tag; display entries also carry a label, a unit and decimal places.
 * Display_para groups live readings and single fault and warning flags located by Bit_Pos. fault
 * and Event each pair a date, a time and a numeric code, and turn that code into text once its
 * Presentlong is set. RTC, Password and Device_detail hold the clock, password and identity
 * values; callers fill these objects and read them back.
 */
namespace Device_parameter
{
    using Communicate;
    using System;

    /// <summary>
    /// Holds one preset Para_Dis per displayed reading and per status flag, each declaring 4 bytes
    /// on both USB and RS485. They are instance field initializers, so every new Display_para
    /// builds its own separate Para_Dis objects rather than sharing them.
    /// </summary>
    public class Display_para
    {
        /// <summary>
        /// Only PresentString is preset, to an empty string, so this entry starts with readable
        /// text but with no byte counts, type or label set by this class.
        /// </summary>
        public Para_Dis Rec_DashStatus = new Para_Dis { PresentString = "" };

        /// <summary>
        /// The readings from here through chgaltvolt share one shape: 4 bytes per link, a display
        /// name, a unit and 2 decimal places. Only the text and the type tag differ between them.
        /// </summary>
        public Para_Dis Pressure = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "LLOP (Pressuer)",
            lblUnit = "Kg/cm^(2)",
            Decimal_Place = 2
        };

        public Para_Dis Temperature = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "Temperature",
            lblUnit = "C",
            Decimal_Place = 2
        };

        public Para_Dis Fuellevel = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "Fuel Level(Out of 100 %)",
            lblUnit = "%",
            Decimal_Place = 2
        };

        public Para_Dis oiltemp = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "Oil Temp",
            lblUnit = "C",
            Decimal_Place = 2
        };

        /// <summary>
        /// lblUnit is an empty string, so this reading has no unit text to show beside its value.
        /// </summary>
        public Para_Dis RPM = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "RPM",
            lblUnit = "",
            Decimal_Place = 2
        };

        /// <summary>
        /// Declared as a Long value with div 10 rather than as a float, and it keeps Decimal_Place
        /// 2 like the float readings.
        /// </summary>
        public Para_Dis DueServiceHour = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Long",
            DName = "Service Hour Due",
            lblUnit = "Hour",
            div = 10,
            Decimal_Place = 2
        };

        public Para_Dis VolBattery = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "float",
            DName = "Battery Voltage",
            lblUnit = "V",
            Decimal_Place = 2
        };

        public Para_Dis chgaltvolt = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Float",
            DName = "Change alternator",
            lblUnit = "V",
            Decimal_Place = 2
        };

        /// <summary>
        /// Like DueServiceHour it uses div 10, but it sets no Decimal_Place, so that member keeps
        /// whatever Para_Dis gives it by default.
        /// </summary>
        public Para_Dis GenRunHour = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "LONG",
            DName = "Gen Run Hour",
            lblUnit = "Hour",
            div = 10
        };

        /// <summary>
        /// The fault flags from here through FAULT_Warn_Charger carry Bit_Pos 0 to 24 in order,
        /// with no gaps or repeats once the hex literals are read as numbers. Each pairs a bit
        /// index with DName text and no unit.
        /// </summary>
        public Para_Dis Fault_Fueltrip = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fuel Trip",
            Bit_Pos = 0
        };

        public Para_Dis Fault_LLOPtrip = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "LLOP Trip",
            Bit_Pos = 1
        };

        public Para_Dis Fault_HWTtrip = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "HWT Trip",
            Bit_Pos = 2
        };

        public Para_Dis Fault_Emergency = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Emergency",
            Bit_Pos = 3
        };

        public Para_Dis Fault_GenOverFreq = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = " Over RPM",
            Bit_Pos = 4
        };

        public Para_Dis Fault_GenUnderFreq = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = " Under RPM ",
            Bit_Pos = 5
        };

        public Para_Dis Fault_RWL = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "RWL",
            Bit_Pos = 6
        };

        public Para_Dis Fault_Charger = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Charger ",
            Bit_Pos = 7
        };

        public Para_Dis Fault_FailToStart = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fail To Start",
            Bit_Pos = 8
        };

        public Para_Dis Fault_FailtToStop = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fail To Stop",
            Bit_Pos = 9
        };

        public Para_Dis FAULT_FUEL_OPEN = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fault Fuel Open ",
            Bit_Pos = 10
        };

        public Para_Dis FAULT_LLOP_OPEN = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fault LLOP Open ",
            Bit_Pos = 11
        };

        public Para_Dis FAULT_HWT_OPEN = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fault HWT Open",
            Bit_Pos = 12
        };

        public Para_Dis FAULT_OIL_OPEN = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fault Oil Open",
            Bit_Pos = 13
        };

        public Para_Dis FAULT_OIL_LEVEL = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Oil Level Low",
            Bit_Pos = 14
        };

        public Para_Dis FAULT_OIL_TEMP = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Oil Temp Fault",
            Bit_Pos = 15
        };

        /// <summary>
        /// Bit positions switch to hex literals here: 0x10 is 16, which follows FAULT_OIL_TEMP at
        /// 15.
        /// </summary>
        public Para_Dis FAULT_CAN_COMM = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "CAN Comm",
            Bit_Pos = 0x10
        };

        public Para_Dis FAULT_Warn_LLOP_Trip = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn LLOP Trip",
            Bit_Pos = 0x11
        };

        public Para_Dis FAULT_Warn_HWT_Trip = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn HWT Trip",
            Bit_Pos = 0x12
        };

        public Para_Dis FAULT_Warn_OIL_LEVEL = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn OIL Level",
            Bit_Pos = 0x13
        };

        /// <summary>
        /// Written in decimal as 20, this sits between 0x13 (19) and 0x15 (21), so the run of
        /// positions stays unbroken.
        /// </summary>
        public Para_Dis FAULT_Warn_OIL_TEMP = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn OIL Temp",
            Bit_Pos = 20
        };

        public Para_Dis FAULT_Warn_Gen_OF = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn Over RPM",
            Bit_Pos = 0x15
        };

        public Para_Dis FAULT_Warn_Gen_UF = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn under RPM",
            Bit_Pos = 0x16
        };

        public Para_Dis FAULT_Warn_RWL = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn RWL",
            Bit_Pos = 0x17
        };

        public Para_Dis FAULT_Warn_Charger = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Warn Charger ",
            Bit_Pos = 0x18
        };

        /// <summary>
        /// The warning flags restart at Bit_Pos 0 and run to 7. These indices are already used by
        /// Fault_Fueltrip through Fault_Charger, so a Bit_Pos alone does not identify a flag; which
        /// group a field belongs to matters as well.
        /// </summary>
        public Para_Dis Warn_FuelOpenwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fuel Open Warning",
            Bit_Pos = 0
        };

        public Para_Dis Warn_llopopenwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "LLOP Open Warning ",
            Bit_Pos = 1
        };

        public Para_Dis Warn_HwtOpenwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "HWT Open Warning",
            Bit_Pos = 2
        };

        public Para_Dis Warn_OILOpenwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "OIL Open Warning",
            Bit_Pos = 3
        };

        public Para_Dis Warn_Fuelwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Fuel Warning",
            Bit_Pos = 4
        };

        public Para_Dis Warn_ServicerunWarning = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Service Run Warning",
            Bit_Pos = 5
        };

        public Para_Dis Warn_BatteryVoltwarn = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Battery Volt Warning",
            Bit_Pos = 6
        };

        public Para_Dis Warn_SENSOR_COMMON_WARN = new Para_Dis
        {
            USBnobyts = 4,
            RS485nobyts = 4,
            type = "Bit",
            DName = "Sensor Comman Warning",
            Bit_Pos = 7
        };
    }

    /// <summary>
    /// One logged fault record, made of a date, a time and a numeric code. sno has no initializer,
    /// so it starts at 0.
    /// </summary>
    public class fault
    {
        public Para_Dis Date = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "DATE" };
        public int sno;

        public Para_Dis Time = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "TIME" };

        /// <summary>
        /// The code takes 2 bytes over USB but 4 over RS485, while the date and time take 4 bytes
        /// on both links.
        /// </summary>
        public Para_Dis type = new Para_Dis { USBnobyts = 2, RS485nobyts = 4, type = "long" };

        /// <summary>
        /// Turns type.Presentlong into text in type.PresentString. It reads whatever Presentlong
        /// holds at the moment of the call, so it should run after that value has been filled in.
        /// Each code is one more than the Bit_Pos of the matching Display_para flag. For example,
        /// code 1 "Fuel Trip" matches Fault_Fueltrip at bit 0, and code 0x11 (17) "Can Fault"
        /// matches FAULT_CAN_COMM at bit 0x10 (16).
        /// </summary>
        public void faulttype()
        {
            // "NO" is set first so that any code outside 1 to 25 (0, a negative value, or 26 and
            // up) leaves it in place. The ifs are separate, but each tests a distinct value, so at
            // most one of them overwrites the text.
            this.type.PresentString = "NO";
            if (this.type.Presentlong == 1L)
            {
                this.type.PresentString = "Fuel Trip";
            }
            if (this.type.Presentlong == 2L)
            {
                this.type.PresentString = "LLOP Trip";
            }
            if (this.type.Presentlong == 3L)
            {
                this.type.PresentString = "HWT Trip";
            }
            if (this.type.Presentlong == 4L)
            {
                this.type.PresentString = "Emergency";
            }
            if (this.type.Presentlong == 5L)
            {
                this.type.PresentString = "Over RPM";
            }
            if (this.type.Presentlong == 6L)
            {
                this.type.PresentString = "Under RPM";
            }
            if (this.type.Presentlong == 7L)
            {
                this.type.PresentString = "RWL";
            }
            if (this.type.Presentlong == 8L)
            {
                this.type.PresentString = "Charger";
            }
            if (this.type.Presentlong == 9L)
            {
                this.type.PresentString = "Fail To Start";
            }
            if (this.type.Presentlong == 10L)
            {
                this.type.PresentString = "Fail To Stop";
            }
            if (this.type.Presentlong == 11L)
            {
                this.type.PresentString = "Fuel Open";
            }
            if (this.type.Presentlong == 12L)
            {
                this.type.PresentString = "LLOP Open";
            }
            if (this.type.Presentlong == 13L)
            {
                this.type.PresentString = "HWT Open";
            }
            if (this.type.Presentlong == 14L)
            {
                this.type.PresentString = "OIL Open";
            }
            if (this.type.Presentlong == 15L)
            {
                this.type.PresentString = "Oil Low Level";
            }
            // Codes switch to hex here: 0x10 is 16, which maps to "Oil Temp" and follows code 15
            // "Oil Low Level".
            if (this.type.Presentlong == 0x10L)
            {
                this.type.PresentString = "Oil Temp";
            }
            if (this.type.Presentlong == 0x11L)
            {
                this.type.PresentString = "Can Fault";
            }
            // Codes 0x12 (18) to 0x19 (25) are the warning counterparts. Their texts begin with
            // "Warning" to set them apart from the trip texts at lower codes.
            if (this.type.Presentlong == 0x12L)
            {
                this.type.PresentString = "Warning LLOP TRIP";
            }
            if (this.type.Presentlong == 0x13L)
            {
                this.type.PresentString = "Warning HWT TRIP";
            }
            if (this.type.Presentlong == 0x14L)
            {
                this.type.PresentString = "Warning OIL LEVEL Low";
            }
            if (this.type.Presentlong == 0x15L)
            {
                this.type.PresentString = "Warning OIL TEMP";
            }
            if (this.type.Presentlong == 0x16L)
            {
                this.type.PresentString = "Warning Over RPM";
            }
            if (this.type.Presentlong == 0x17L)
            {
                this.type.PresentString = "Warning Under RPM";
            }
            if (this.type.Presentlong == 0x18L)
            {
                this.type.PresentString = "Warning RWL";
            }
            // 0x19 (25) is the highest code mapped. A new code must get its own test here, or it
            // will show as "NO".
            if (this.type.Presentlong == 0x19L)
            {
                this.type.PresentString = "Warning CHARGER";
            }
        }
    }

    /// <summary>
    /// One logged event record with the same date, time and code layout and byte counts as fault,
    /// but with a shorter code table. Here sno is initialized to 0 explicitly.
    /// </summary>
    public class Event
    {
        public Para_Dis Date = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "DATE" };
        public int sno = 0;

        public Para_Dis Time = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "TIME" };

        public Para_Dis type = new Para_Dis { USBnobyts = 2, RS485nobyts = 4, type = "long" };

        /// <summary>
        /// Maps event codes 1 to 4 to text in type.PresentString and leaves "NO" for any other
        /// value. As with faulttype, Presentlong must already hold the code when this is called.
        /// </summary>
        public void Eventtype()
        {
            // Preset so that an unknown code or 0 still produces a display string rather than
            // keeping the text from an earlier call.
            this.type.PresentString = "NO";
            if (this.type.Presentlong == 1L)
            {
                this.type.PresentString = "RTC Modified";
            }
            if (this.type.Presentlong == 2L)
            {
                this.type.PresentString = "Password Modified";
            }
            if (this.type.Presentlong == 3L)
            {
                this.type.PresentString = "Parameter Updated";
            }
            if (this.type.Presentlong == 4L)
            {
                this.type.PresentString = "Service Hour Reset";
            }
        }
    }

    /// <summary>
    /// Holds a clock reading as separate date and time values, with 4 bytes each on both links, in
    /// the same layout as the record date and time.
    /// </summary>
    public class RTC
    {
        public Para_Dis DATE = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "DATE" };

        public Para_Dis Time = new Para_Dis { USBnobyts = 4, RS485nobyts = 4, type = "TIME" };
    }

    public class Password
    {
        /// <summary>
        /// Min and Max are preset to 1 and 999 on this Para_Dis. Like the record codes, the value
        /// takes 2 bytes over USB and 4 over RS485.
        /// </summary>
        public Para_Dis Pass = new Para_Dis { USBnobyts = 2, RS485nobyts = 4, type = "long", Min = 1, Max=999 };
    }
    /// <summary>
    /// Plain identity text for a device. Each field starts as an empty string rather than null, so
    /// callers can read or join them before anything is assigned.
    /// </summary>
    public class Device_detail
    {
        public string Control_Serial_No = "";
        public string Location = "";
        public string Product_Name = "";
        public string Version = "";
    }
}
