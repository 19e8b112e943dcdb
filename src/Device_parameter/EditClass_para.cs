/*
 * Builds, in one constructor, a fixed catalogue of Communicate.Para_Dis descriptors, one per
 * editable controller setting, and exposes each as a public field for other code to read. Every
 * descriptor gets the same USBnobyts = 2, RS485nobyts = 4 and type "Long", plus a display name.
 * Numeric settings also get Min and Max, and sometimes div and lblUnit; choice settings get a
 * collvalue array of option labels instead. Each descriptor here gets either a range or an option
 * list, never both. The constructor creates every object first and attaches the option lists
 * afterwards, so that second pass depends on the first having run.
 */
using System;
using System.Windows.Forms;
using Device_parameter;
using OfficeOpenXml;
namespace Device_parameter
{
    /// <summary>
    /// Has no methods apart from its constructor, so all of its state is set once at construction.
    /// Every field is public and not readonly, so callers can read a descriptor, change its
    /// members, or swap in a different Para_Dis object after the constructor has run.
    /// </summary>
    public class EditClass_para
    {
        /// <summary>
        /// Item indexes that the HWT and FUEL sensor-type lists show while their "Disable" box is
        /// ticked (read by the form's Selection_Disable).
        /// </summary>
        public int HWT_SENSOR_OFF = 0;
        /// <summary>
        /// Both defaults are 0. In the FUEL list and in the HWT list built at the end of the
        /// constructor, index 0 is "User Defined". Reordering either list changes what these
        /// indexes name, even though the numbers stay the same.
        /// </summary>
        public int FUEL_SENSOR_OFF = 0;
        /// <summary>
        /// The descriptor fields have no initializers, so each stays null until the constructor
        /// assigns it. Any code that reads them from a field initializer or a base-class
        /// constructor would see null.
        /// </summary>
        public Communicate.Para_Dis Edit_CAN_CONN;
        /// <summary>
        /// This setting has two choices, "Pull to Start" at index 0 and "Pull to Stop" at index 1,
        /// which are attached in the constructor's second pass.
        /// </summary>
        public Communicate.Para_Dis Edit_FUEL_SOL_TYPE;
        /// <summary>
        /// LLOP sensor-type selector. Its option list has 11 entries, and the last one, at index
        /// 10, is the 4-20 mA choice.
        /// </summary>
        public Communicate.Para_Dis Edit_LLOP_SENSOR_TYPE;
        /// <summary>
        /// Numeric companion to the LLOP sensor list. The constructor gives it a range of 2 to 40
        /// and no option list, and nothing in this class makes its use depend on which sensor type
        /// is selected.
        /// </summary>
        public Communicate.Para_Dis Edit_LLOP_4_20_RANGE;
        /// <summary>
        /// The twenty LLOP R/V fields form ten numbered pairs, 1 to 10. Each R point gets the Ω
        /// unit and 0–999, and each V point gets bar, 0–100 and div = 10. Each pair is a separate
        /// object, so changing the limits of one point leaves the other nine unchanged.
        /// </summary>
        public Communicate.Para_Dis Edit_LLOP_R1;
        public Communicate.Para_Dis Edit_LLOP_V1;
        public Communicate.Para_Dis Edit_LLOP_R2;
        public Communicate.Para_Dis Edit_LLOP_V2;
        public Communicate.Para_Dis Edit_LLOP_R3;
        public Communicate.Para_Dis Edit_LLOP_V3;
        public Communicate.Para_Dis Edit_LLOP_R4;
        public Communicate.Para_Dis Edit_LLOP_V4;
        public Communicate.Para_Dis Edit_LLOP_R5;
        public Communicate.Para_Dis Edit_LLOP_V5;
        public Communicate.Para_Dis Edit_LLOP_R6;
        public Communicate.Para_Dis Edit_LLOP_V6;
        public Communicate.Para_Dis Edit_LLOP_R7;
        public Communicate.Para_Dis Edit_LLOP_V7;
        public Communicate.Para_Dis Edit_LLOP_R8;
        public Communicate.Para_Dis Edit_LLOP_V8;
        public Communicate.Para_Dis Edit_LLOP_R9;
        public Communicate.Para_Dis Edit_LLOP_V9;
        public Communicate.Para_Dis Edit_LLOP_R10;
        public Communicate.Para_Dis Edit_LLOP_V10;
        /// <summary>
        /// Fuel sensor-type selector. It has six options, index 0 to 5, and index 0 is "User
        /// Defined", which FUEL_SENSOR_OFF points at by default.
        /// </summary>
        public Communicate.Para_Dis Edit_FUEL_SENSOR_TYPE;
        /// <summary>
        /// The FUEL R/V table has the same ten-pair layout and the same ranges as the LLOP table (R
        /// 0–999 Ω, V 0–100 bar). Unlike the LLOP V points, none of the FUEL V points sets div.
        /// </summary>
        public Communicate.Para_Dis Edit_FUEL_R1;
        public Communicate.Para_Dis Edit_FUEL_V1;
        public Communicate.Para_Dis Edit_FUEL_R2;
        public Communicate.Para_Dis Edit_FUEL_V2;
        public Communicate.Para_Dis Edit_FUEL_R3;
        public Communicate.Para_Dis Edit_FUEL_V3;
        public Communicate.Para_Dis Edit_FUEL_R4;
        public Communicate.Para_Dis Edit_FUEL_V4;
        public Communicate.Para_Dis Edit_FUEL_R5;
        public Communicate.Para_Dis Edit_FUEL_V5;
        public Communicate.Para_Dis Edit_FUEL_R6;
        public Communicate.Para_Dis Edit_FUEL_V6;
        public Communicate.Para_Dis Edit_FUEL_R7;
        public Communicate.Para_Dis Edit_FUEL_V7;
        public Communicate.Para_Dis Edit_FUEL_R8;
        public Communicate.Para_Dis Edit_FUEL_V8;
        public Communicate.Para_Dis Edit_FUEL_R9;
        public Communicate.Para_Dis Edit_FUEL_V9;
        public Communicate.Para_Dis Edit_FUEL_R10;
        public Communicate.Para_Dis Edit_FUEL_V10;
        /// <summary>
        /// HWT sensor-type selector. Its 12-entry list differs from the LLOP list, so the same
        /// label can sit at different indexes. For example, "Type A" is index 4 here but index 2 in
        /// the LLOP list.
        /// </summary>
        public Communicate.Para_Dis Edit_HWT_SENSOR_TYPE;
        /// <summary>
        /// The HWT R points allow 0–9999 Ω, ten times the LLOP and FUEL R ceiling, and the HWT V
        /// points allow 0–300. No HWT V point sets div.
        /// </summary>
        public Communicate.Para_Dis Edit_HWT_R1;
        public Communicate.Para_Dis Edit_HWT_V1;
        public Communicate.Para_Dis Edit_HWT_R2;
        public Communicate.Para_Dis Edit_HWT_V2;
        public Communicate.Para_Dis Edit_HWT_R3;
        public Communicate.Para_Dis Edit_HWT_V3;
        public Communicate.Para_Dis Edit_HWT_R4;
        public Communicate.Para_Dis Edit_HWT_V4;
        public Communicate.Para_Dis Edit_HWT_R5;
        public Communicate.Para_Dis Edit_HWT_V5;
        public Communicate.Para_Dis Edit_HWT_R6;
        public Communicate.Para_Dis Edit_HWT_V6;
        public Communicate.Para_Dis Edit_HWT_R7;
        public Communicate.Para_Dis Edit_HWT_V7;
        public Communicate.Para_Dis Edit_HWT_R8;
        public Communicate.Para_Dis Edit_HWT_V8;
        public Communicate.Para_Dis Edit_HWT_R9;
        public Communicate.Para_Dis Edit_HWT_V9;
        public Communicate.Para_Dis Edit_HWT_R10;
        public Communicate.Para_Dis Edit_HWT_V10;
        /// <summary>
        /// OIL sensor-type selector. Its option list has the same 12 labels in the same order as
        /// the HWT list, but it is a separate array instance.
        /// </summary>
        public Communicate.Para_Dis Edit_OIL_SENSOR_TYPE;
        /// <summary>
        /// The OIL R/V table uses the same limits as the HWT table: R 0–9999 Ω and V 0–300. The ten
        /// pairs are numbered 1 to 10 like the other three tables.
        /// </summary>
        public Communicate.Para_Dis Edit_OIL_R1;
        public Communicate.Para_Dis Edit_OIL_V1;
        public Communicate.Para_Dis Edit_OIL_R2;
        public Communicate.Para_Dis Edit_OIL_V2;
        public Communicate.Para_Dis Edit_OIL_R3;
        public Communicate.Para_Dis Edit_OIL_V3;
        public Communicate.Para_Dis Edit_OIL_R4;
        public Communicate.Para_Dis Edit_OIL_V4;
        public Communicate.Para_Dis Edit_OIL_R5;
        public Communicate.Para_Dis Edit_OIL_V5;
        public Communicate.Para_Dis Edit_OIL_R6;
        public Communicate.Para_Dis Edit_OIL_V6;
        public Communicate.Para_Dis Edit_OIL_R7;
        public Communicate.Para_Dis Edit_OIL_V7;
        public Communicate.Para_Dis Edit_OIL_R8;
        public Communicate.Para_Dis Edit_OIL_V8;
        public Communicate.Para_Dis Edit_OIL_R9;
        public Communicate.Para_Dis Edit_OIL_V9;
        public Communicate.Para_Dis Edit_OIL_R10;
        public Communicate.Para_Dis Edit_OIL_V10;
        /// <summary>
        /// The option order for this selector is "Warning", "Fault", "None". That is not the order
        /// of the Action lists, so index 0 means something different here than in an Action field.
        /// </summary>
        public Communicate.Para_Dis Edit_SENS_OPEN_FUNC;
        /// <summary>
        /// Has four options, with "None" at index 0; they are attached in the constructor's second
        /// pass.
        /// </summary>
        public Communicate.Para_Dis Edit_CONFIG_RELAY1;
        /// <summary>
        /// Each of the eight digital inputs has a TYPE field and a POL field. Every TYPE gets its
        /// own 11-entry list, and every POL gets its own two-entry list with "Normally Open" at
        /// index 0.
        /// </summary>
        public Communicate.Para_Dis Edit_D_IN_1_TYPE;
        public Communicate.Para_Dis Edit_D_IN_1_POL;
        public Communicate.Para_Dis Edit_D_IN_2_TYPE;
        public Communicate.Para_Dis Edit_D_IN_2_POL;
        public Communicate.Para_Dis Edit_D_IN_3_TYPE;
        public Communicate.Para_Dis Edit_D_IN_3_POL;
        public Communicate.Para_Dis Edit_D_IN_4_TYPE;
        public Communicate.Para_Dis Edit_D_IN_4_POL;
        public Communicate.Para_Dis Edit_D_IN_5_TYPE;
        public Communicate.Para_Dis Edit_D_IN_5_POL;
        public Communicate.Para_Dis Edit_D_IN_6_TYPE;
        public Communicate.Para_Dis Edit_D_IN_6_POL;
        public Communicate.Para_Dis Edit_D_IN_7_TYPE;
        public Communicate.Para_Dis Edit_D_IN_7_POL;
        public Communicate.Para_Dis Edit_D_IN_8_TYPE;
        public Communicate.Para_Dis Edit_D_IN_8_POL;
        /// <summary>
        /// The only setting in the speed group that has div = 10. Its range is written as 10 to
        /// 3000.
        /// </summary>
        public Communicate.Para_Dis Edit_PULSE_PER_REV;
        /// <summary>
        /// The over-speed and under-speed limits each have an Action companion with the
        /// three-choice No Action / Engine ShutDown / Warning list.
        /// </summary>
        public Communicate.Para_Dis Edit_GEN_OVER_RPM;
        public Communicate.Para_Dis Edit_GEN_OVER_RPM_Action;
        public Communicate.Para_Dis Edit_GEN_UNDER_RPM;
        public Communicate.Para_Dis Edit_GEN_UNDER_RPM_Action;
        public Communicate.Para_Dis Edit_GEN_RPM_DELAY;
        /// <summary>
        /// Has two choices: "MPU" at index 0 and "CAN Bus" at index 1. It has no range.
        /// </summary>
        public Communicate.Para_Dis Edit_GEN_RPM_Source;
        public Communicate.Para_Dis Edit_GEN_PICKUP_RPM;
        /// <summary>
        /// The two crank-disconnect LLOP fields are Disable/Enable selectors. The
        /// alternator-voltage field is numeric, with a range of 2 to 40 Volt.
        /// </summary>
        public Communicate.Para_Dis Edit_GEN_C_DIS_LLOP_SW;
        public Communicate.Para_Dis Edit_GEN_C_DIS_LLOP_SENS;
        public Communicate.Para_Dis Edit_GEN_C_DIS_ALT_VOL;
        /// <summary>
        /// These three timers share the 0–999 range, except the service interval, which starts at
        /// 10 and uses Hour instead of Sec.
        /// </summary>
        public Communicate.Para_Dis Edit_SERVICE_HOUR_TIME;
        public Communicate.Para_Dis Edit_CHOKE_PRE_TIME;
        public Communicate.Para_Dis Edit_CHOKE_POST_TIME;
        public Communicate.Para_Dis Edit_PUMP_PRE_START_TIME;
        /// <summary>
        /// The warn and trip levels have separate ranges, 10–80 and 9–80. Nothing in this class
        /// requires the trip level to be below the warn level.
        /// </summary>
        public Communicate.Para_Dis Edit_FUEL_LEVEL_WARN;
        public Communicate.Para_Dis Edit_FUEL_WARN_DELAY;
        public Communicate.Para_Dis Edit_FUEL_LEVEL_TRIP;
        public Communicate.Para_Dis Edit_FUEL_TRIP_DELAY;
        /// <summary>
        /// The LLOP trip level is the only trip threshold in this group that has div = 10. Its
        /// delay and Action companions follow the same pattern as the fuel, HWT and oil groups.
        /// </summary>
        public Communicate.Para_Dis Edit_LLOP_LOW_TRIP;
        public Communicate.Para_Dis Edit_LLOP_TRIP_DELAY;
        public Communicate.Para_Dis Edit_LLOP_Action;
        /// <summary>
        /// In each of the HWT and oil-temperature groups, a trip level, a 1–999 Sec delay and a
        /// three-choice Action field are declared together in that order.
        /// </summary>
        public Communicate.Para_Dis Edit_HWT_HIGH_TEMP;
        public Communicate.Para_Dis Edit_HWT_TIME_DELAY;
        public Communicate.Para_Dis Edit_HWT_Action;
        public Communicate.Para_Dis Edit_OIL_HIGH_TEMP;
        public Communicate.Para_Dis Edit_OIL_TIME_DELAY;
        public Communicate.Para_Dis Edit_OIL_TIME_Action;
        /// <summary>
        /// Eight delay/Action pairs, one for each digital input. Every delay is 1–999 Sec, and
        /// every Action list has the same three labels, although each list is a separate array.
        /// </summary>
        public Communicate.Para_Dis Edit_DIN_1_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_1_Action;
        public Communicate.Para_Dis Edit_DIN_2_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_2_Action;
        public Communicate.Para_Dis Edit_DIN_3_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_3_Action;
        public Communicate.Para_Dis Edit_DIN_4_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_4_Action;
        public Communicate.Para_Dis Edit_DIN_5_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_5_Action;
        public Communicate.Para_Dis Edit_DIN_6_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_6_Action;
        public Communicate.Para_Dis Edit_DIN_7_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_7_Action;
        public Communicate.Para_Dis Edit_DIN_8_TIME_DELAY;
        public Communicate.Para_Dis Edit_DIN_8_Action;
        /// <summary>
        /// The charging-voltage group follows the same level, delay and Action pattern, with a
        /// level range of 4 to 30 Volt.
        /// </summary>
        public Communicate.Para_Dis Edit_CHARGING_VOL;
        public Communicate.Para_Dis Edit_CHARGING_DELAY;
        public Communicate.Para_Dis Edit_CHARGING_Action;
        /// <summary>
        /// Crank timing settings. Only CRANK_ON_TIME sets div, and NO_OF_CRANK has an empty unit
        /// string rather than no unit.
        /// </summary>
        public Communicate.Para_Dis Edit_HOOTER_TIME;
        public Communicate.Para_Dis Edit_CRANK_ON_TIME;
        public Communicate.Para_Dis Edit_CRANK_OFF_TIME;
        public Communicate.Para_Dis Edit_NO_OF_CRANK;
        public Communicate.Para_Dis Edit_FUEL_SOL_TIME;
        /// <summary>
        /// AUTO_SCROLL is a two-choice selector. BL_DIM and CONTRAST are numeric, with ranges of
        /// 0–100 and 1–20 respectively.
        /// </summary>
        public Communicate.Para_Dis Edit_AUTO_SCROLL;
        public Communicate.Para_Dis Edit_BL_DIM;
        public Communicate.Para_Dis Edit_CONTRAST;
        /// <summary>
        /// The under-voltage and over-voltage fields get identical limits (90–350 with div = 10).
        /// Nothing here keeps the under-voltage value below the over-voltage value.
        /// </summary>
        public Communicate.Para_Dis Edit_BATT_UNDER_VOL;
        public Communicate.Para_Dis Edit_BATT_OVER_VOL;
        /// <summary>
        /// Nine ANN fields. Each one gets its own five-entry list, with index 0 as the "no" option
        /// and indexes 1–4 as numbered choices.
        /// </summary>
        public Communicate.Para_Dis Edit_ANN_HWT;
        public Communicate.Para_Dis Edit_ANN_LLOP;
        public Communicate.Para_Dis Edit_ANN_OIL;
        public Communicate.Para_Dis Edit_ANN_FUEL;
        public Communicate.Para_Dis Edit_ANN_RPM;
        public Communicate.Para_Dis Edit_ANN_RWL;
        public Communicate.Para_Dis Edit_ANN_OIL_LEVEL;
        public Communicate.Para_Dis Edit_ANN_UNIT_OK;
        public Communicate.Para_Dis Edit_ANN_ENGINE_RUNNING;
        /// <summary>
        /// DEVICE_ID is numeric (1–247). BAUD_RATE, PARITY and STOP_BIT are selectors whose labels
        /// are strings, so the baud values are text, not numbers.
        /// </summary>
        public Communicate.Para_Dis Edit_DEVICE_ID;
        public Communicate.Para_Dis Edit_BAUD_RATE;
        public Communicate.Para_Dis Edit_PARITY;
        public Communicate.Para_Dis Edit_STOP_BIT;
        /// <summary>
        /// Runs in two passes. The first creates and configures every descriptor with an object
        /// initializer. The second assigns collvalue arrays to the choice settings. Each
        /// initializer's assignments run after Para_Dis's own constructor, so the values written
        /// here override any defaults that constructor sets. Members that are not named, such as
        /// Min and Max on choice settings, keep whatever Para_Dis gives them by default.
        /// </summary>
        public EditClass_para()
        {
            // Sets the pattern every block in this constructor follows: USBnobyts = 2, RS485nobyts
            // = 4 and type "Long". A new descriptor added without these members would keep the
            // Para_Dis defaults instead of matching the rest.
            Edit_CAN_CONN = new Communicate.Para_Dis
                {
                    USBnobyts = 2,
                    RS485nobyts = 4,
                    type = "Long",
                    DName = "CAN J1939"
                };
            // Has no Min or Max. Its two option labels are attached later, after every object has
            // been created.
            Edit_FUEL_SOL_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Solenoid Type"
            };
            // Only its name is set here. The 11-entry option list that makes it a selector is
            // assigned in the second pass.
            Edit_LLOP_SENSOR_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "LLOP Sensor"
            };
            // One of the few ranges that starts above zero (2 to 40). It has no lblUnit, so it
            // carries no unit text, unlike most numeric settings.
            Edit_LLOP_4_20_RANGE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "4-20 Max Range",
                Min = 2,
                Max = 40
            };
            // First resistance point of the LLOP curve. Min = 0 lets a point be zero, and Max =
            // 999 caps the LLOP and FUEL R points, while HWT and OIL R points go to 9999.
            Edit_LLOP_R1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R1",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // First pressure point of the LLOP curve. It has div = 10 like every LLOP V point, so
            // its 0–100 limits are on the same scale as the other div = 10 settings, not the same
            // as the FUEL V points, which have no div.
            Edit_LLOP_V1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V1",
                Min = 0,
                Max = 100,
                div=10,
                lblUnit = "bar"
            };
            // Same limits as R1. Each R point is a distinct object, so the ten points can be
            // changed one at a time.
            Edit_LLOP_R2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R2",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // Same as V1, including div = 10. Leaving out div on one point would make it unlike
            // its neighbours.
            Edit_LLOP_V2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V2",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R3",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V3",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R4",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V4",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            // The middle point of the table, configured like all the other LLOP R points.
            Edit_LLOP_R5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R5",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V5",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R6",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V6",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R7",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V7",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R8",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V8",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            Edit_LLOP_R9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R9",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_LLOP_V9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V9",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };
            // Last resistance point. The LLOP table ends at index 10, as do the FUEL, HWT and OIL
            // tables.
            Edit_LLOP_R10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP R10",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // Last LLOP pressure point, still with div = 10 and the 0–100 limits.
            Edit_LLOP_V10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User LLOP V10",
                Min = 0,
                Max = 100,
                div = 10,
                lblUnit = "bar"
            };

            // Only its display name is set here. Its six option labels follow in the second pass.
            Edit_FUEL_SENSOR_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Fuel Sensor"
            };
            // First FUEL resistance point, with 0–999 Ω, the same as the LLOP R points.
            Edit_FUEL_R1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R1",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // FUEL V points set Min 0 and Max 100 with the bar unit, but no div. That is the only
            // difference between them and the LLOP V points.
            Edit_FUEL_V1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V1",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            // Same limits as FUEL R1. Each point is created separately, so changing one leaves the
            // other nine alone.
            Edit_FUEL_R2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R2",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V2",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R3",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V3",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R4",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V4",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R5",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // Middle FUEL pressure point, with no div, like every FUEL V point.
            Edit_FUEL_V5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V5",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R6",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V6",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R7",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V7",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R8",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V8",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R9",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            Edit_FUEL_V9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V9",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };
            Edit_FUEL_R10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL R10",
                Min = 0,
                Max = 999,
                lblUnit = "Ω"
            };

            // Last FUEL pressure point. Its limits match FUEL V1 through V9.
            Edit_FUEL_V10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User FUEL V10",
                Min = 0,
                Max = 100,
                lblUnit = "bar"
            };

            // Only its display name is set here. Its 12-entry option list is attached in the
            // second pass.
            Edit_HWT_SENSOR_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "HWT Sensor"
            };
            // HWT resistance points allow up to 9999, ten times the LLOP and FUEL R limit of 999.
            Edit_HWT_R1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R1",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            // HWT V points have Max 300 and no div, unlike the LLOP V points.
            Edit_HWT_V1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V1",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R2",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V2",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R3",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V3",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R4",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V4",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R5",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V5",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R6",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V6",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R7",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V7",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R8",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V8",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_HWT_R9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R9",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_HWT_V9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V9",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            // Last HWT resistance point, still with the 9999 ceiling.
            Edit_HWT_R10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT R10",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            // Last HWT point value. Its limits match all the other HWT V points.
            Edit_HWT_V10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User HWT V10",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };

            // Only its display name is set here. Its option list, with the same labels in the same
            // order as the HWT list, is attached in the second pass.
            Edit_OIL_SENSOR_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "OIL Sensor"
            };

            // OIL resistance points use the HWT ceiling of 9999, not the LLOP and FUEL ceiling of
            // 999.
            Edit_OIL_R1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R1",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            // OIL V points have Max 300 and no div, the same as the HWT V points.
            Edit_OIL_V1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V1",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R2",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V2 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V2",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R3",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V3 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V3",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R4",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V4 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V4",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R5",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V5 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V5",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R6",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V6 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V6",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R7",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V7 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V7",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R8",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V8 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V8",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R9",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            Edit_OIL_V9 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V9",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };
            Edit_OIL_R10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL R10",
                Min = 0,
                Max = 9999,
                lblUnit = "Ω"
            };

            // Last OIL point and the last of the four ten-point tables. The remaining descriptors
            // are single settings rather than numbered series.
            Edit_OIL_V10 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User OIL V10",
                Min = 0,
                Max = 300,
                lblUnit = "bar"
            };



            // A selector whose three options put "Warning" first. That order differs from the No
            // Action / Engine ShutDown / Warning order used by every Action field.
            Edit_SENS_OPEN_FUNC = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Sensor Open"
            };


            // A four-choice selector with no numeric range. Its options are added in the second
            // pass.
            Edit_CONFIG_RELAY1 = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "User Contact"
            };

            // Each digital input gets a TYPE descriptor and a POL descriptor, and the two of them
            // are created one after the other for inputs 1 to 8.
            Edit_D_IN_1_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 1"
            };
            // The polarity list is Normally Open at index 0 and Normally Close at index 1. The
            // same two-entry list is built eight times.
            Edit_D_IN_1_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 1 Polarity"
            };
            Edit_D_IN_2_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 2"
            };
            Edit_D_IN_2_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 2 Polarity"
            };

            Edit_D_IN_3_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 3"
            };
            Edit_D_IN_3_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 3 Polarity"
            };
            Edit_D_IN_4_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 4"
            };
            Edit_D_IN_4_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 4 Polarity"
            };
            Edit_D_IN_5_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 5"
            };
            Edit_D_IN_5_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 5 Polarity"
            };
            Edit_D_IN_6_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 6"
            };
            Edit_D_IN_6_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 6 Polarity"
            };
            Edit_D_IN_7_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 7"
            };
            Edit_D_IN_7_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 7 Polarity"
            };
            Edit_D_IN_8_TYPE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D Input 8"
            };
            Edit_D_IN_8_POL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Din 8 Polarity"
            };
            // div = 10 is set, and the written limits are 10 to 3000. It carries no lblUnit,
            // unlike the RPM limits that follow.
            Edit_PULSE_PER_REV = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Pulses In a Rev",
                Min = 10,
                Max = 3000,
                div=10
            };

            // The DName starts with a space, as do the Under RPM, RPM delay and RPM action labels
            // (but not Pick Up RPM or RPM Source). Any code that matches settings by name would
            // have to keep that leading space.
            Edit_GEN_OVER_RPM = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = " Over RPM",
                Min = 1000,
                Max = 4000,
                lblUnit = "RPM"
            };
            // Takes the three-choice action list in the second pass. It has no range.
            Edit_GEN_OVER_RPM_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = " Over RPM Action"
            };

            // The under-speed range (300–4000) overlaps the over-speed range (1000–4000). Nothing
            // in this class stops the under limit from being set at or above the over limit.
            Edit_GEN_UNDER_RPM = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = " Under RPM",
                Min = 300,
                Max = 4000,
                lblUnit = "RPM"
            };
            Edit_GEN_UNDER_RPM_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = " Under RPM Action"
            };
            // Delay for the speed checks: 1–999 Sec. Min = 1 rules out a zero delay.
            Edit_GEN_RPM_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = " RPM delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Two-choice source selector. Unlike the neighbouring speed descriptors, its name has
            // no leading space.
            Edit_GEN_RPM_Source = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "RPM Source"
            };
            // Range 200–3000 RPM. Its lower bound is below the under-speed minimum of 300.
            Edit_GEN_PICKUP_RPM = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Pick Up RPM",
                Min = 200,
                Max = 3000,
                lblUnit = "RPM"
            };
            // Both crank-disconnect LLOP selectors use Disable at index 0 and Enable at index 1.
            Edit_GEN_C_DIS_LLOP_SW = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Cnk Dsc LLOP Sw"
            };
            Edit_GEN_C_DIS_LLOP_SENS = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Cnk Dsc LLOP SN"
            };
            // Shares the 2–40 range with the 4-20 range setting, but unlike that setting it has a
            // Volt unit.
            Edit_GEN_C_DIS_ALT_VOL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Cnk Dsc Alt Vol",
                Min = 2,
                Max = 40,
                lblUnit = "Volt"
            };
            // Min = 10, so a service interval of less than 10 hours is outside the range.
            Edit_SERVICE_HOUR_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Service Due Hr",
                Min = 10,
                Max = 999,
                lblUnit = "Hour"
            };

            // The pre-time and post-time settings both allow 0, which is the lower bound of their
            // 0–999 Sec range.
            Edit_CHOKE_PRE_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Choke Pre Time",
                Min = 0,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_CHOKE_POST_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Choke Post Time",
                Min = 0,
                Max = 999,
                lblUnit = "Sec"
            };
            // Also allows 0. Min is 0 for the three timers in this group, while the later trip
            // delays start at 1.
            Edit_PUMP_PRE_START_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Pump/Sol Pre",
                Min = 0,
                Max = 999,
                lblUnit = "Sec"
            };

            // Percentage range of 10–80 for the warning level.
            Edit_FUEL_LEVEL_WARN = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Fuel Warn Level",
                Min = 10,
                Max = 80,
                lblUnit = "%"
            };
            Edit_FUEL_WARN_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Fuel Warn Delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // The trip level's Min is 9, one below the warning level's Min of 10, and both have
            // Max 80. The two values are not compared anywhere in this class.
            Edit_FUEL_LEVEL_TRIP = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Fuel Trip Level",
                Min = 9,
                Max = 80,
                lblUnit = "%"
            };
            // Same 1–999 range as the fuel warning delay, with the unit written in lower case
            // here.
            Edit_FUEL_TRIP_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Fuel Trip Delay",
                Min = 1,
                Max = 999,
                lblUnit = "sec"
            };

            // The only trip level with div = 10. Its written limits are 3 to 85, on the same scale
            // as the other div = 10 entries.
            Edit_LLOP_LOW_TRIP = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "LLOP Trip Level",
                Min = 3,
                Max = 85,
                div=10,
                lblUnit = "%"
            };
            // Delay for the LLOP trip, with the usual 1–999 Sec range.
            Edit_LLOP_TRIP_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "LLOP Trip Delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Selector whose three choices are attached in the second pass, with No Action at
            // index 0.
            Edit_LLOP_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "LLOP Action"
            };


            // Range 40–250 with the unit text %. Its delay and Action companions follow directly
            // after it.
            Edit_HWT_HIGH_TEMP = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "HWT Trip Level",
                Min = 40,
                Max = 250,
                lblUnit = "%"
            };
            // Delay for the HWT trip, with the usual 1–999 Sec range.
            Edit_HWT_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "HWT Trip Delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_HWT_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "HWT Action"
            };

            // Range 40–251. Its Max is one above the HWT trip's Max of 250.
            Edit_OIL_HIGH_TEMP = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Oil Temp Trip",
                Min = 40,
                Max = 251,
                lblUnit = "%"
            };
            // Delay for the oil-temperature trip, with the usual 1–999 Sec range.
            Edit_OIL_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Oil Temp Trip Delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_OIL_TIME_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Oil Temp Action"
            };

            // The eight digital-input delays are identical apart from their names: 1–999 Sec each.
            Edit_DIN_1_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 1 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Each digital-input Action is a selector, and its three choices are attached in the
            // second pass.
            Edit_DIN_1_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 1 Action"
            };

            Edit_DIN_2_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 2 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_2_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 2 Action"
            };

            Edit_DIN_3_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 3 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_3_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 3 Action"
            };
            // Inputs 4 to 8 repeat the delay and Action pattern of input 1 with only the number in
            // the name changed.
            Edit_DIN_4_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 4 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_4_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 4 Action"
            };
            Edit_DIN_5_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 5 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_5_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 5 Action"
            };
            Edit_DIN_6_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 6 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_6_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 6 Action"
            };
            Edit_DIN_7_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 7 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            Edit_DIN_7_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 7 Action"
            };
            Edit_DIN_8_TIME_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 8 delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Last of the eight input Action descriptors, configured like the others.
            Edit_DIN_8_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "D input 8 Action"
            };

            // Voltage level for the charging-alternator check, range 4–30 Volt. Its delay and
            // Action companions follow.
            Edit_CHARGING_VOL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "ChgALt Vol",
                Min = 4,
                Max = 30,
                lblUnit = "Volt"
            };
            // Delay for the charging-alternator check, with the usual 1–999 Sec range.
            Edit_CHARGING_DELAY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "ChgALt Vol Delay",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Selector whose three choices are attached in the second pass.
            Edit_CHARGING_Action = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "ChgALt Vol Action"
            };



            // Range 1–999 Sec, so the on-time cannot be set to 0.
            Edit_HOOTER_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Hooter ON Time",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };

            // The only crank timer with div = 10. Its written limits are 10 to 200, unlike
            // CRANK_OFF_TIME's plain 1–999.
            Edit_CRANK_ON_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Crank ON Time",
                Min = 10,
                Max = 200,
                div=10,
                lblUnit = "Sec"
            };
            // Crank gap timer with a plain 1–999 Sec range and no div.
            Edit_CRANK_OFF_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Crank Gap Time",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Range 1–10. lblUnit is set to an empty string, which is not the same as leaving it
            // unset.
            Edit_NO_OF_CRANK = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Crank Attempts",
                Min = 1,
                Max = 10,
                lblUnit = ""
            };
            // Range 1–999 Sec.
            Edit_FUEL_SOL_TIME = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Solenoid On Time",
                Min = 1,
                Max = 999,
                lblUnit = "Sec"
            };
            // Two-choice selector, with off at index 0 and on at index 1.
            Edit_AUTO_SCROLL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Auto Scroll"
            };
            // Percentage range 0–100, so a value of 0 is allowed.
            Edit_BL_DIM = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "B.Light Dim %",
                Min = 0,
                Max = 100,
                lblUnit = "%"
            };
            // Range 1–20 with the unit text %.
            Edit_CONTRAST = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "LCD Contrast",
                Min = 1,
                Max = 20,
                lblUnit = "%"
            };

            // div = 10 with written limits of 90 to 350. The over-voltage setting below uses
            // exactly the same numbers.
            Edit_BATT_UNDER_VOL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Battery Under Voltage",
                Min = 90,
                Max = 350,
                div = 10,
                lblUnit = "Volt"
            };
            // Identical limits to the under-voltage setting. The two settings differ only in their
            // display name.
            Edit_BATT_OVER_VOL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Battery Over Voltage",
                Min = 90,
                Max = 350,
                div = 10,
                lblUnit = "Volt"
            };
            // The nine ANN descriptors are created one after another, and each gets its own
            // five-entry list in the second pass.
            Edit_ANN_HWT = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann HWT"
            };
            Edit_ANN_LLOP = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann LLOP"
            };
            Edit_ANN_OIL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann OIL Temp"
            };
            Edit_ANN_FUEL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann Fuel"
            };
            Edit_ANN_RPM = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann RPM"
            };
            Edit_ANN_RWL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann RWL"
            };
            Edit_ANN_OIL_LEVEL = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann Oil Level"
            };
            Edit_ANN_UNIT_OK = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann Unit OK"
            };
            // Last ANN descriptor. Its option list is the last ANN list assigned, just before the
            // communication settings.
            Edit_ANN_ENGINE_RUNNING = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Ann Engine Running"
            };
            // Range 1–247. It has no unit and no option list.
            Edit_DEVICE_ID = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Device ID",
                Min = 1,
                Max = 247
            };
            // Selector whose five labels are assigned in the second pass.
            Edit_BAUD_RATE = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Baurd Rate"
            };
            // Selector whose three labels are assigned in the second pass.
            Edit_PARITY = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Parity"
            };
            // Selector whose two labels are assigned in the second pass.
            Edit_STOP_BIT = new Communicate.Para_Dis
            {
                USBnobyts = 2,
                RS485nobyts = 4,
                type = "Long",
                DName = "Stop Bit"
            };

            // The second pass starts here. Each line dereferences a field that the first pass set.
            // If any of these assignments were moved above the matching object creation, it would
            // throw NullReferenceException. Every choice setting is assigned its own new array, so
            // no two fields share a list.
            Edit_CAN_CONN.collvalue = new string[] { "Disable", "Enable" };
            // Index 0 is "Pull to Start" and index 1 is "Pull to Stop".
            Edit_FUEL_SOL_TYPE.collvalue = new string[]{"Pull to Start",
                            "Pull to Stop"};
            // Index 0 is "User Defined" and index 10 is "4-20 Ma". This list has none of the three
            // range/water entries that the HWT and OIL lists have at indexes 1–3, so any label
            // shared with those lists sits two places lower here.
            Edit_LLOP_SENSOR_TYPE.collvalue = new string[] {"User Defined",
                            "TMTL",
                            "Type A",
                            "M&M",
                            "MNEPL",
                            "VE",
                            "HUAFANG",
                            "TATA",
                            "GC(VDO)",
                            "GC(Murphy)",
                            "4-20 Ma"};
            // Six entries, index 0 to 5. "User Defined" at index 0 is the entry named by
            // FUEL_SENSOR_OFF's default of 0.
            Edit_FUEL_SENSOR_TYPE.collvalue = new string[] {"User Defined",
                            "Type A",
                            "SAM 0",
                            "SAM 1",
                            "Electronics",
                            "Linear"};
            // Twelve entries. "User Defined" at index 0 is what HWT_SENSOR_OFF's default of 0
            // names. "Type A" sits at index 4 here, compared with 2 in the LLOP list.
            Edit_HWT_SENSOR_TYPE.collvalue = new string[]{"User Defined",
                            "TMTL Range 1",
                            "TMTL Range 2",
                            "TMTL WATER",
                            "Type A",
                            "M&M",
                            "MNEPL",
                            "VE",
                            "HUAFANG",
                            "TATA",
                            "GC(VDO)",
                            "GC(Murphy)"};
            // The same twelve labels in the same order as the HWT list, but a separate array, so
            // editing one list does not affect the other.
            Edit_OIL_SENSOR_TYPE.collvalue = new string[] {"User Defined",
                                            "TMTL Range 1",
                            "TMTL Range 2",
                            "TMTL WATER",
                                            "Type A",
                                            "M&M",
                                            "MNEPL",
                                            "VE",
                                            "HUAFANG",
                                            "TATA",
                                            "GC(VDO)",
                                            "GC(Murphy)"};
            // Index 0 is "Warning", 1 is "Fault" and 2 is "None". "None" comes last here, while
            // the Action lists put "No Action" first.
            Edit_SENS_OPEN_FUNC.collvalue = new string[] {"Warning",
                            "Fault",
                            "None"};
            // Index 0 is "None", followed by three relay functions at indexes 1–3.
            Edit_CONFIG_RELAY1.collvalue = new string[] {"None",
                            "Heater/Choke",
                            "Fuel Pump",
                            "Unit Healthy"};
            // Eleven entries: "None" at 0, three remote start/stop choices at 1–3, fault sources
            // at 4–9, and "RWL" at 10. Inputs 2 to 8 receive copies with the same contents.
            Edit_D_IN_1_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            // Two entries, Normally Open at index 0 and Normally Close at index 1. All eight POL
            // lists have these same contents.
            Edit_D_IN_1_POL.collvalue = new string[] {"Normally Open",
                            "Normally Close"};
            Edit_D_IN_2_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_2_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            Edit_D_IN_3_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_3_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            Edit_D_IN_4_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_4_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            Edit_D_IN_5_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_5_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            Edit_D_IN_6_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_6_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            Edit_D_IN_7_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_7_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            // Last of the eight TYPE lists. Its contents match input 1's list entry for entry,
            // which keeps the indexes the same across inputs.
            Edit_D_IN_8_TYPE.collvalue = new string[] {  "None",
                            "R Start",
                            "R Stop",
                            "R Start/Stop",
                            "LLOP",
                            "Fuel",
                            "HWT",
                            "Emergency",
                            "Oil Temp",
                            "Oil Level",
                            "RWL"};
            Edit_D_IN_8_POL.collvalue = new string[] {  "Normally Open",
                            "Normally Close"};
            // Every Action list uses the order No Action, Engine ShutDown, Warning, so index 1
            // means shutdown in all of them.
            Edit_GEN_OVER_RPM_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_GEN_UNDER_RPM_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            // "MPU" at index 0 and "CAN Bus" at index 1.
            Edit_GEN_RPM_Source.collvalue = new string[] {  "MPU",
                            "CAN Bus"};
            // Disable at index 0 and Enable at index 1, the same order as the CAN_CONN list.
            Edit_GEN_C_DIS_LLOP_SW.collvalue = new string[] {  "Disable",
                            "Enable"};
            Edit_GEN_C_DIS_LLOP_SENS.collvalue = new string[] {  "Disable",
                            "Enable"};
            // The LLOP, HWT, oil-temperature, digital-input and charging Action lists all repeat
            // the same three labels.
            Edit_LLOP_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_HWT_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_OIL_TIME_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_1_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_2_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_3_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_4_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_5_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_6_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_7_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            Edit_DIN_8_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            // Last Action list assigned. Its three labels match the other Action lists.
            Edit_CHARGING_Action.collvalue = new string[] {  "No Action",
                            "Engine ShutDown",
                            "Warning"};
            // Off at index 0 and on at index 1.
            Edit_AUTO_SCROLL.collvalue = new string[] {  "Auto Scroll Off",
                            "Auto Scroll On"};
            // Five entries: the "no" option at index 0 and numbered choices 1–4 at indexes 1–4.
            // All nine ANN fields get lists with the same contents.
            Edit_ANN_HWT.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4"};
            Edit_ANN_LLOP.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4"};
            Edit_ANN_OIL.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4"};
            Edit_ANN_FUEL.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4"};
            Edit_ANN_RPM.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4" };
            Edit_ANN_RWL.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4" };
            Edit_ANN_OIL_LEVEL.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4" };
            Edit_ANN_UNIT_OK.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4" };
            // Last ANN list, with the same five labels as the other ANN lists.
            Edit_ANN_ENGINE_RUNNING.collvalue = new string[] { "No Annucation",
                            "Annucation 1",
                            "Annucation 2",
                            "Annucation 3",
                            "Annucation 4" };
            // Five rates as strings, in ascending order: "1200" at index 0 up to "19200" at index
            // 4, with "9600" at index 3.
            Edit_BAUD_RATE.collvalue = new string[] {"1200",
                            "2400",
                            "4800",
                            "9600",
                            "19200"};
            // "None" at index 0, "Even" at 1 and "Odd" at 2.
            Edit_PARITY.collvalue = new string[] {"None",
                            "Even",
                            "Odd"};
            // "One" at index 0 and "Two" at index 1. This is the last assignment, so the catalogue
            // is complete once the constructor returns.
            Edit_STOP_BIT.collvalue = new string[] { "One",
                            "Two"
                            };
        }
    }

}
