/*
 * Moves controller data between the application's parameter objects and fixed blocks of Modbus
 * holding registers: live dashboard values, the settings block, the fault and event logs, the
 * clock, and four text fields of device details. Each public method gets a fresh Communication
 * object, builds request frames for a start address and register count, runs one exchange, and
 * stops at the first sign of an error. Reads then take all payload bytes and decode them field by
 * field, moving a shared byte offset forward. Writes go the other way: they pack fields into one
 * byte array and send it to the same block. Nothing carries over between calls except the
 * subscribers to the progress event, and no call depends on another having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using V_DC_101x_V_1_x;

using Communicate;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using System.Net.NetworkInformation;


using OfficeOpenXml;
using OfficeOpenXml.Style;
namespace V_DC_101x_V_1_x.Usb___Modbus_of_Device
{
    /// <summary>
    /// Every public method returns an error text, and an empty string means success. A method
    /// returns the exception message if anything throws inside its try block. The only instance
    /// state is the progress delegate, so one instance can serve any sequence of these calls.
    /// </summary>
    class Rs485_Class
    {
        //..............................PROGRESS BAR CODING...........................
        private Device_parameter.UpdateProgressEventHandler _UpdateProgressEvent;
        /// <summary>
        /// Event with explicit accessors, so subscribers are stored in the private field above
        /// rather than in a compiler-generated one. Callers subscribe to the event to receive
        /// percentage updates (10, 50, 70, 90, 100 and so on) as a transfer moves on.
        /// </summary>
        public event Device_parameter.UpdateProgressEventHandler _UpdateProgressEventHandler
        {
            // Delegate combination adds the handler to the invocation list. Adding the same
            // handler twice makes it run twice per update.
            add { _UpdateProgressEvent += value; }
            // Removes one occurrence of the handler. Removing a handler that was never added
            // leaves the list unchanged.
            remove { _UpdateProgressEvent -= value; }
        }
        //.....................................DATA IMPORT CODING....................
        public string Dashboard(ref Device_parameter.Display_para _val)
        {
            // Reads the live dashboard block and decodes it into _val. Unlike the other methods it
            // raises no progress events, and it records its outcome in _val.Rec_DashStatus as well
            // as returning it.
            Communication com = new Communication();
            string result = "";
            try
            {

                // Both arrays start empty and are filled through ref by the Communication calls.
                // send holds the request frames and rec holds one reply per frame.
                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // Requests 22 holding registers starting at address 1000, which is the whole
                // dashboard block read below.
                com.build_Holding_reg(1000,22,ref send);
                // Each element of errors is the error text for one request frame. The loop keeps the
                // last non-empty one, so earlier errors are overwritten when several frames fail.
                string[] errors = com.com_Write_read_Data(send, ref rec, 500);
                foreach (string error in errors)
                {
                    // Checks for both null and empty, so either one counts as no error for that
                    // frame.
                    if (error != "" && error != null)
                        result = error;
                }
                // Returns before any decoding when a frame failed, so _val keeps its earlier
                // values. The finally block still runs on this return and stores the error text in
                // the status field.
                if (result != "")
                {
                    return result;
                }

                byte[] data = new byte[0];
                // Fills data from the received frames in rec. Every decode below reads from this
                // one buffer.
                com.Saperate_Modbusdata(ref data, rec);
                // Running byte offset shared by all the decodes. Each RS485_Big_Hex_to_value call
                // reads at pos and moves it on, so the order of the calls below must follow the
                // register layout of the block exactly.
                int pos = 0;
               
                // The order here is the device's register order for block 1000. Inserting,
                // removing or swapping a line shifts every later field onto the wrong bytes.
                _val.Pressure.RS485_Big_Hex_to_value(ref pos, data);
                _val.Temperature.RS485_Big_Hex_to_value(ref pos, data);
                _val.Fuellevel.RS485_Big_Hex_to_value(ref pos, data);
                _val.oiltemp.RS485_Big_Hex_to_value(ref pos, data);
                _val.RPM.RS485_Big_Hex_to_value(ref pos, data);
                _val.DueServiceHour.RS485_Big_Hex_to_value(ref pos, data);
                _val.VolBattery.RS485_Big_Hex_to_value(ref pos, data);
                _val.chgaltvolt.RS485_Big_Hex_to_value(ref pos, data);
                _val.GenRunHour.RS485_Big_Hex_to_value(ref pos, data);
                // The fault fields are read with a second cursor, pos1, that starts at the current
                // offset. pos itself is moved past exactly 4 bytes. The block that follows
                // therefore starts 4 bytes later, however many bytes the fault decodes below move
                // pos1 through.
                int pos1 = pos;
                pos += 4;
                // All of these fault decodes advance only pos1, within the span that starts where
                // pos1 was set. Their order decides which part of that span each field reads.
                _val.Fault_Fueltrip.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_LLOPtrip.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_HWTtrip.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_Emergency.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_GenOverFreq.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_GenUnderFreq.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_RWL.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_Charger.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_FailToStart.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Fault_FailtToStop.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_FUEL_OPEN.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_LLOP_OPEN.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_HWT_OPEN.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_OIL_OPEN.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_OIL_LEVEL.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_OIL_TEMP.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_CAN_COMM.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_LLOP_Trip.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_HWT_Trip.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_OIL_LEVEL.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_OIL_TEMP.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_Gen_OF.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_Gen_UF.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_RWL.RS485_Big_Hex_to_value(ref pos1, data);
                _val.FAULT_Warn_Charger.RS485_Big_Hex_to_value(ref pos1, data);

                // The same two-cursor step for the warning fields. pos1 restarts at the new
                // offset, and pos skips another 4 bytes, so pos ends 8 bytes past where the fault
                // span began.
                pos1 = pos;
                pos += 4;
                _val.Warn_FuelOpenwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_llopopenwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_HwtOpenwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_OILOpenwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_Fuelwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_ServicerunWarning.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_BatteryVoltwarn.RS485_Big_Hex_to_value(ref pos1, data);
                _val.Warn_SENSOR_COMMON_WARN.RS485_Big_Hex_to_value(ref pos1, data);

                
            }
            catch (Exception ex)
            {
                // Any exception, including one from a decode that reads past the end of data,
                // becomes the returned text.
                result = ex.Message;
            }
            finally
            {
                // Runs on success, on the early error return and after an exception. The status
                // field therefore always ends up holding the same text this method returns, and an
                // empty string means the read went through.
                _val.Rec_DashStatus.PresentString = result;
            }
            return result;
        }
        
        

        /// <summary>
        /// Reads the whole settings block of 350 registers from address 2000 and decodes it into
        /// _val. It raises progress events at 10 at the start and at 100 when it finishes.
        /// </summary>
        public string Setting_Import(ref Device_parameter.EditClass_para _val)
        {
            // Every method in this class raises progress behind the same null check, so calls with
            // no subscriber skip it.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            try
            {


                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // One read covering 350 registers from address 2000. Setting_Upload writes the
                // same address range with the same count.
                com.build_Holding_reg(2000, 350, ref send);
              // Uses a longer last argument than the dashboard read (1500 against 500), matching
              // the larger block.
              string[] errors = com.com_Write_read_Data(send, ref rec, 1500);
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                if (result != "")
                {
                    // A failed exchange leaves _val untouched. The finally block still reports 100
                    // percent before the error text is returned.
                    return result;
                }


                byte[] data = new byte[0];
                com.Saperate_Modbusdata(ref data, rec);
                // Byte offset into data, moved forward by each decode in turn.
                int pos = 0;
                
                // This list and the one in Setting_Upload name the same fields in the same order,
                // so a value read here and written back lands in the same register. A field added
                // to one list must be added to the other at the same place.
                _val.Edit_CAN_CONN.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_SOL_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                
                
                // The LLOP sensor type and range are followed by ten R/V pairs. Each pair is read
                // as R first and then V, and the same pattern repeats for the fuel, HWT and oil
                // sensors below.
                _val.Edit_LLOP_SENSOR_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_4_20_RANGE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R5.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V5.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_R10.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_V10.RS485_Big_Hex_to_value(ref pos, data);
              
                // Fuel sensor settings: the type, then ten R/V pairs in the same R-then-V order.
                _val.Edit_FUEL_SENSOR_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R5.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V5.RS485_Big_Hex_to_value(ref pos, data);
              
                _val.Edit_FUEL_R6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_R10.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_V10.RS485_Big_Hex_to_value(ref pos, data);
                
                // HWT sensor settings, laid out like the fuel group: the type, then pairs 1 to 10.
                _val.Edit_HWT_SENSOR_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R5.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V5.RS485_Big_Hex_to_value(ref pos, data);
                
                _val.Edit_HWT_R6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_R10.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_V10.RS485_Big_Hex_to_value(ref pos, data);
                
                // Oil sensor settings, again the type followed by ten R/V pairs.
                _val.Edit_OIL_SENSOR_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V1.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V2.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V3.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V4.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R5.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V5.RS485_Big_Hex_to_value(ref pos, data);
               
                _val.Edit_OIL_R6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V6.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V7.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V8.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V9.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_R10.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_V10.RS485_Big_Hex_to_value(ref pos, data);
               

                // From here on the fields are single settings and per-input pairs: TYPE then POL
                // for each digital input, and later TIME_DELAY then Action. Each input follows the
                // previous one in order from 1 to 8.
                _val.Edit_SENS_OPEN_FUNC.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CONFIG_RELAY1.RS485_Big_Hex_to_value(ref pos, data);
               
                _val.Edit_D_IN_1_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_1_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_2_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_2_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_3_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_3_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_4_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_4_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_5_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_5_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_6_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_6_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_7_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_7_POL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_8_TYPE.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_D_IN_8_POL.RS485_Big_Hex_to_value(ref pos, data);
                

                // Speed, cranking, threshold and timer settings. Their order is tied to the
                // register layout just like the groups above.
                _val.Edit_PULSE_PER_REV.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_OVER_RPM.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_OVER_RPM_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_UNDER_RPM.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_UNDER_RPM_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_RPM_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_RPM_Source.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_PICKUP_RPM.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_C_DIS_LLOP_SW.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_C_DIS_LLOP_SENS.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_GEN_C_DIS_ALT_VOL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_SERVICE_HOUR_TIME.RS485_Big_Hex_to_value(ref pos, data);

                _val.Edit_CHOKE_PRE_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CHOKE_POST_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_PUMP_PRE_START_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_LEVEL_WARN.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_WARN_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_LEVEL_TRIP.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_TRIP_DELAY.RS485_Big_Hex_to_value(ref pos, data);

                _val.Edit_LLOP_LOW_TRIP.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_TRIP_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_LLOP_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_HIGH_TEMP.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HWT_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_HIGH_TEMP.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_OIL_TIME_Action.RS485_Big_Hex_to_value(ref pos, data);

                _val.Edit_DIN_1_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_1_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_2_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_2_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_3_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_3_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_4_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_4_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_5_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_5_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_6_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_6_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_7_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_7_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_8_TIME_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_DIN_8_Action.RS485_Big_Hex_to_value(ref pos, data);
                

                _val.Edit_CHARGING_VOL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CHARGING_DELAY.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CHARGING_Action.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_HOOTER_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CRANK_ON_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CRANK_OFF_TIME.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_NO_OF_CRANK.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_FUEL_SOL_TIME.RS485_Big_Hex_to_value(ref pos, data);

                _val.Edit_AUTO_SCROLL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_BL_DIM.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_CONTRAST.RS485_Big_Hex_to_value(ref pos, data);

                _val.Edit_BATT_UNDER_VOL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_BATT_OVER_VOL.RS485_Big_Hex_to_value(ref pos, data);


                _val.Edit_ANN_HWT.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_LLOP.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_OIL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_FUEL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_RPM.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_RWL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_OIL_LEVEL.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_UNIT_OK.RS485_Big_Hex_to_value(ref pos, data);
                _val.Edit_ANN_ENGINE_RUNNING.RS485_Big_Hex_to_value(ref pos, data);

               // The last four fields of the block. Nothing checks that pos has reached the end of
               // data, so any bytes after these fields are ignored.
               _val.Edit_DEVICE_ID.RS485_Big_Hex_to_value(ref pos, data);
               _val.Edit_BAUD_RATE.RS485_Big_Hex_to_value(ref pos, data);
               _val.Edit_PARITY.RS485_Big_Hex_to_value(ref pos, data);
               _val.Edit_STOP_BIT.RS485_Big_Hex_to_value(ref pos, data);
             

            }
            catch (Exception ex)
            {
                // An exception during decoding can leave _val partly updated: fields before the
                // failing one already hold new values.
                result = ex.Message;
            }
            finally 
            {
                // Reached on every path, including the early error return, so a subscriber always
                // sees a final 100.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;
        }
        /// <summary>
        /// Packs every settings field of _val into one byte array, in the same order Setting_Import
        /// decodes them, and writes it to the 350-register block at 2000. _val is only read here,
        /// not changed.
        /// </summary>
        public string Setting_Upload(Device_parameter.EditClass_para _val)
        {
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();

            string result = "";
            try
            {
                // Starts empty. Each RS485_Long_Array_add call appends that field's bytes to the
                // end through ref, so the array grows in call order.
                byte[] data = new byte[0];


                // The order of these appends must match Setting_Import field for field. A field
                // appended out of place is written to the register that another field reads back.
                _val.Edit_CAN_CONN.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_SOL_TYPE.RS485_Long_Array_add(ref data);
                
                
                
                _val.Edit_LLOP_SENSOR_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_4_20_RANGE.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R1.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V1.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R2.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V2.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R3.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V3.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R4.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V4.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R5.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V5.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R6.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V6.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R7.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V7.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R8.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V8.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R9.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V9.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_R10.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_V10.RS485_Long_Array_add(ref data);
                
              
                _val.Edit_FUEL_SENSOR_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R1.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V1.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R2.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V2.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R3.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V3.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R4.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V4.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R5.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V5.RS485_Long_Array_add(ref data);
               
                _val.Edit_FUEL_R6.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V6.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R7.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V7.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R8.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V8.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R9.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V9.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_R10.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_V10.RS485_Long_Array_add(ref data);
                
            
                _val.Edit_HWT_SENSOR_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R1.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V1.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R2.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V2.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R3.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V3.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R4.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V4.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R5.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V5.RS485_Long_Array_add(ref data);
                
                _val.Edit_HWT_R6.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V6.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R7.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V7.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R8.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V8.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R9.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V9.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_R10.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_V10.RS485_Long_Array_add(ref data);
                
                
                
                _val.Edit_OIL_SENSOR_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R1.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V1.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R2.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V2.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R3.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V3.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R4.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V4.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R5.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V5.RS485_Long_Array_add(ref data);
               
                _val.Edit_OIL_R6.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V6.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R7.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V7.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R8.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V8.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R9.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V9.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_R10.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_V10.RS485_Long_Array_add(ref data);
               
                // Single settings and per-input pairs follow, appended in the same sequence the
                // import decodes them.
                _val.Edit_SENS_OPEN_FUNC.RS485_Long_Array_add(ref data);
                _val.Edit_CONFIG_RELAY1.RS485_Long_Array_add(ref data);
                
                _val.Edit_D_IN_1_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_1_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_2_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_2_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_3_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_3_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_4_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_4_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_5_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_5_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_6_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_6_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_7_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_7_POL.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_8_TYPE.RS485_Long_Array_add(ref data);
                _val.Edit_D_IN_8_POL.RS485_Long_Array_add(ref data);
                

                _val.Edit_PULSE_PER_REV.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_OVER_RPM.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_OVER_RPM_Action.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_UNDER_RPM.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_UNDER_RPM_Action.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_RPM_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_RPM_Source.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_PICKUP_RPM.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_C_DIS_LLOP_SW.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_C_DIS_LLOP_SENS.RS485_Long_Array_add(ref data);
                _val.Edit_GEN_C_DIS_ALT_VOL.RS485_Long_Array_add(ref data);
                _val.Edit_SERVICE_HOUR_TIME.RS485_Long_Array_add(ref data);

                _val.Edit_CHOKE_PRE_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_CHOKE_POST_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_PUMP_PRE_START_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_LEVEL_WARN.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_WARN_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_LEVEL_TRIP.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_TRIP_DELAY.RS485_Long_Array_add(ref data);

                _val.Edit_LLOP_LOW_TRIP.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_TRIP_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_LLOP_Action.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_HIGH_TEMP.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_HWT_Action.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_HIGH_TEMP.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_OIL_TIME_Action.RS485_Long_Array_add(ref data);

                _val.Edit_DIN_1_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_1_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_2_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_2_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_3_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_3_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_4_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_4_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_5_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_5_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_6_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_6_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_7_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_7_Action.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_8_TIME_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_DIN_8_Action.RS485_Long_Array_add(ref data);
                

                _val.Edit_CHARGING_VOL.RS485_Long_Array_add(ref data);
                _val.Edit_CHARGING_DELAY.RS485_Long_Array_add(ref data);
                _val.Edit_CHARGING_Action.RS485_Long_Array_add(ref data);
                _val.Edit_HOOTER_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_CRANK_ON_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_CRANK_OFF_TIME.RS485_Long_Array_add(ref data);
                _val.Edit_NO_OF_CRANK.RS485_Long_Array_add(ref data);
                _val.Edit_FUEL_SOL_TIME.RS485_Long_Array_add(ref data);

                _val.Edit_AUTO_SCROLL.RS485_Long_Array_add(ref data);
                _val.Edit_BL_DIM.RS485_Long_Array_add(ref data);
                _val.Edit_CONTRAST.RS485_Long_Array_add(ref data);

                _val.Edit_BATT_UNDER_VOL.RS485_Long_Array_add(ref data);
                _val.Edit_BATT_OVER_VOL.RS485_Long_Array_add(ref data);


                _val.Edit_ANN_HWT.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_LLOP.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_OIL.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_FUEL.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_RPM.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_RWL.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_OIL_LEVEL.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_UNIT_OK.RS485_Long_Array_add(ref data);
                _val.Edit_ANN_ENGINE_RUNNING.RS485_Long_Array_add(ref data);

                // The last fields packed. After this, data holds the whole payload passed to
                // build_Write_reg.
                _val.Edit_DEVICE_ID.RS485_Long_Array_add(ref data);
                _val.Edit_BAUD_RATE.RS485_Long_Array_add(ref data);
                _val.Edit_PARITY.RS485_Long_Array_add(ref data);
                _val.Edit_STOP_BIT.RS485_Long_Array_add(ref data);



                // Half way: the payload is packed, but nothing has been sent yet.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(50));
                }

                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // Builds the write frames for 350 registers starting at 2000 from the packed
                // bytes. The reply frames that come back in rec are not examined afterwards. Only
                // the error texts decide the result.
                com.build_Write_reg(2000, 350, data, ref send);
                // Progress reaches 70 once the frames are built and before the exchange, which is
                // the slow step.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(70));
                }

                // The same exchange call the reads use. For a write, success is judged only by the
                // error strings it returns.
                string[] errors = com.com_Write_read_Data(send, ref rec, 1500);
                // There is no early return here, since nothing follows the exchange. The last
                // non-empty error becomes the result.
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }


            }
            catch (Exception ex)
            {
                // An exception while packing, before anything was sent, is returned the same way
                // as a communication error.
                result = ex.Message;
                
            }
            finally
            {
               

                // Runs whether the write succeeded, failed or threw, so a subscriber always
                // receives a final 100.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;
        }
        
        //............................FAULT & EVENT LIST EXPORT.......................
        public string FaultList(ref List<Device_parameter.fault> _val)
        {
            // Reads the fault log as four blocks of 96 registers starting at 3000 and appends the
            // decoded records to _val. The list is only added to, never cleared, so any entries
            // the caller leaves in it stay ahead of the new ones.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            
            try
            {
                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // First block address. Each loop pass adds 96, so the blocks start at 3000, 3096,
                // 3192 and 3288, which makes 384 registers in all.
                int st_addr = 3000;
                // All four request frames go into the same send array before one exchange runs.
                // The decoding below expects the replies to all four blocks together in data.
                for (int i = 0; i < 4; i++)
                {
                    // Each call describes one 96-register block from the current st_addr, with
                    // send passed by ref.
                    com.build_Holding_reg(st_addr, 96, ref send);
                    // Moves to the next block. After the fourth pass st_addr is 3384, and that
                    // value is never used.
                    st_addr += 96;
                    if (this._UpdateProgressEvent != null)
                    {
                        // Progress goes 30, 40, 50, 60 across the four passes (i from 0 to 3).
                        // These steps mark frames being built, not data being received.
                        this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(30 + (i * 10)));
                    }
                }
             // A single exchange for all four blocks. Any failed frame sends the method to the
             // early return below, with no records added.
             string[] errors = com.com_Write_read_Data(send, ref rec, 1500);
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                // On an error nothing is decoded, so _val is left exactly as the caller passed it.
                if (result != "")
                {
                    return result;
                }
                byte[] data = new byte[0];
                // Fills data from all the received frames, in the order the blocks were requested.
                com.Saperate_Modbusdata(ref data, rec);

                // The exchange and unpacking are done, so the rest is local decoding.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(90));
                }

                int pos = 0;
                // Slot counter. It goes up for every record read, whether or not the record is
                // kept.
                int sno = 1;
                // Decodes fixed-shape records of Time, Date and type until the offset reaches the
                // end of data. The loop ends only because each decode moves pos forward. A decode
                // that reads past the end throws, and the catch turns that into the result.
                while (pos < data.Length)
                {
                    Device_parameter.fault entry = new Device_parameter.fault();
                    // Because sno goes up before the keep test, kept entries carry their slot
                    // position. For example, if slots 1 and 3 hold faults and slot 2 holds "NO",
                    // the list gets entries numbered 1 and 3.
                    entry.sno = sno++;
                    entry.Time.RS485_Big_Hex_to_value(ref pos, data);
                    entry.Date.RS485_Big_Hex_to_value(ref pos, data);
                    entry.type.RS485_Big_Hex_to_value(ref pos, data);
                    // Called after all three fields are decoded and before the keep test below,
                    // which reads type.PresentString.
                    entry.faulttype();
                    // Records whose type string is "NO" are left out. Every other record is
                    // appended in the order it was read.
                    if (entry.type.PresentString != "NO")
                    {
                        // Appends the new entry object, and this list is the method's only output.
                        _val.Add(entry);
                    }

                }


            }
            catch (Exception ex)
            {
                // Entries added before the exception remain in _val, so a failed call can still
                // leave a partial list behind.
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;
        }
        public string EventList(ref List<Device_parameter.Event> _val)
        {
            // Reads the event log the same way FaultList reads faults: four blocks of 96
            // registers, here starting at 4000, appended to _val with "NO" records skipped.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            
            try
            {
                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // The blocks start at 4000, 4096, 4192 and 4288.
                int st_addr = 4000;
                for (int i = 0; i < 4; i++)
                {
                    // Every frame goes into the one send array before the single exchange below,
                    // as in FaultList.
                    com.build_Holding_reg(st_addr, 96, ref send);
                    st_addr += 96;
                    if (this._UpdateProgressEvent != null)
                    {
                        // Progress here goes 20, 30, 40, 50, one step lower than in FaultList.
                        this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(20 + (i * 10)));
                    }

                }
                // Uses 1000 as the last argument where FaultList uses 1500, though the amount of
                // data is the same.
                string[] errors = com.com_Write_read_Data(send, ref rec, 1000);

                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                if (result != "")
                {
                    return result;
                }
                byte[] data = new byte[0];
                com.Saperate_Modbusdata(ref data, rec);

                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(90));
                }

                int pos = 0;
                int sno = 1;
                // The same record loop as FaultList: Time, Date and type per record, until pos
                // reaches data.Length.
                while (pos < data.Length)
                {
                    Device_parameter.Event entry = new Device_parameter.Event();
                    // Counts slots, so skipped records leave gaps in the numbering of the kept
                    // entries.
                    entry.sno = sno++;
                    entry.Time.RS485_Big_Hex_to_value(ref pos, data);
                    entry.Date.RS485_Big_Hex_to_value(ref pos, data);
                    entry.type.RS485_Big_Hex_to_value(ref pos, data);
                    // Called before the keep test, which reads type.PresentString.
                    entry.Eventtype();
                    // Only records not marked "NO" are kept.
                    if (entry.type.PresentString != "NO")
                        _val.Add(entry);
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;
        }
        //.........................RTC DATA EXPORT/UPLOAD CODING..................

        //.....................................RTC IMPORT............................

        public string RTC_Import(ref Device_parameter.RTC _val)
        {
            // Reads the device clock: 4 registers from address 6000, decoded into _val as Time
            // then DATE.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            try
            {


                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // The same address and count that RTC_Upload writes, so the two stay symmetrical.
                com.build_Holding_reg(6000, 4, ref send);
                string[] errors = com.com_Write_read_Data(send, ref rec, 1000);
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                if (result != "")
                {
                    return result;
                }

                byte[] data = new byte[0];
                com.Saperate_Modbusdata(ref data, rec);
                int pos = 0;

                // Time comes first in the block and DATE follows straight after it at the offset
                // Time leaves behind. RTC_Upload packs them in the same order.
                _val.Time.RS485_Big_Hex_to_value(ref pos, data);
                // After this read, nothing checks whether bytes are left over in data.
                _val.DATE.RS485_Big_Hex_to_value(ref pos, data);



            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;
        }

//...................................RTC_UPLOAD..............................
        public string RTC_Upload(Device_parameter.RTC _val)
        {
            // Writes _val's Time and DATE to the 4 clock registers at 6000. It raises progress at
            // 10, 50, 70 and finally 100.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            
            string result = "";
            try
            {
                // Payload that the two appends below fill in order.
                byte[] data = new byte[0];


                // Time must be appended before DATE so that the layout matches what RTC_Import
                // decodes.
                _val.Time.RS485_Long_Array_add(ref data);
                _val.DATE.RS485_Long_Array_add(ref data);


                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(50));
                }

                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // Builds write frames for 4 registers starting at 6000 from the packed bytes.
                com.build_Write_reg(6000, 4, data, ref send);
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(70));
                }

                // As in Setting_Upload, only the returned error strings decide the result, and the
                // replies in rec are not checked.
                string[] errors = com.com_Write_read_Data(send, ref rec, 1000);
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }


            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;

        }
        //.............................DEVICE_DETAILS................................
        //.........................DEVICE_DETAILS_Upload............................
        public string Device_Details_update(Device_parameter.Device_detail _val,int opt)
        {
            // Writes one text field of device details, chosen by opt: 3 writes Location at 6240
            // and 4 writes Control_Serial_No at 6260. Each one is padded to 20 characters and sent
            // as 10 registers.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            try
            {
                
               // Only opt 3 and opt 4 set an address and a text below.
               int st_addr=0;
                byte[] data = new byte[0];

                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                string char_val="";
         
                // Location is padded to exactly 20 characters by addstring. If it is longer than
                // 20, addstring throws and the catch returns the message.
                if (opt == 3)
                {
                    // With char_val starting empty, the concatenation leaves just the padded 20
                    // characters.
                    char_val = char_val + addstring(_val.Location, 20);
                    st_addr = 6240;
                }

                // The same step for the serial number at address 6260. Device_details_Import reads
                // back from that same address.
                if (opt == 4)
                {
                    char_val = char_val + addstring(_val.Control_Serial_No, 20);
                    st_addr = 6260;
                }
                // ASCII encoding gives one byte per character, so 20 characters become 20 bytes.
                // The null padding characters become zero bytes, and any character outside ASCII
                // is encoded as '?'.
                byte[] Bytes = System.Text.Encoding.ASCII.GetBytes(char_val);
                int i = 0;
                // Copies Bytes into data one byte at a time, growing data by one each pass. The
                // result is the same sequence of bytes.
                while (Bytes.Length > i)
                {
                    Array.Resize(ref data, data.Length + 1);
                    data[data.Length - 1] = Bytes[i];
                    i++;
                }


                // Writes 10 registers, which hold the 20 bytes when each register carries two
                // bytes, as Modbus holding registers do.
                com.build_Write_reg(st_addr, 10, data, ref send);

                string[] errors = com.com_Write_read_Data(send, ref rec, 1000);
                foreach (string error in errors)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                // Progress 50 is raised after the exchange, and the finally block raises 100
                // straight after it.
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(50));
                }


               
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            return result;





        }
        /// <summary>
        /// Returns _val padded on the right with null characters to exactly len characters. For
        /// example, "ABC" with len 5 gives "ABC" followed by two '\0' characters. A null _val
        /// throws from ToArray.
        /// </summary>
        private string addstring(string _val,int len)
        {
            string data = "";
            // Turns the string into a character array so it can be copied into the fixed-size
            // buffer one character at a time.
            char[] chars = _val.ToArray();
            // A new char array holds '\0' in every slot, which supplies the padding after the
            // copied characters.
            char[] padded = new char[len];

            // Copies every character of _val. If _val is longer than len, the index runs past
            // padded and throws IndexOutOfRangeException.
            for (int j = 0; j < chars.Length; j++)
            {

                padded[j] = chars[j];
            }
            // Builds the result from all len slots, padding included, so the length is always len
            // when no exception was thrown.
            for (int j= 0; j < padded.Length; j++)
            {
                data = data + padded[j];
            }
            return data;
        }




//..........................DEVICE_DETAILS_export...........................

        
        public string Device_details_Import(ref Device_parameter.Device_detail _val,int opt)
        {
            // Reads one device-detail text chosen by opt: 1 reads Product_Name at 6200, 2 reads
            // Version at 6220, 3 reads Location at 6240, and 4 reads Control_Serial_No at 6260.
            // Each read covers 10 registers, and the characters are appended to the field's
            // current value rather than replacing it.
            if (this._UpdateProgressEvent != null)
            {
                this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(10));
            }
            Communication com = new Communication();
            string result = "";
            try
            {


                byte[][] rec = new byte[0][];
                byte[][] send = new byte[0][];
                // A single buffer shared by all four branches. Only the one branch matching opt
                // runs, so it starts out empty in whichever branch that is.
                byte[] data = new byte[0];

                // Product name: 10 registers, written here as 7 + 3, from address 6200.
                if (opt == 1)
                {
                    // Builds the request frames for this one block, which the exchange below
                    // sends.
                    com.build_Holding_reg(6200, (7+3), ref send);

                    string[] errors = com.com_Write_read_Data(send, ref rec, 500);


                    foreach (string error in errors)
                    {
                        if (error != "" && error != null)
                            result = error;
                    }
                    if (result != "")
                    {
                        return result;
                    }


                    com.Saperate_Modbusdata(ref data, rec);

                    // ASCII decoding gives one character per byte, so c_val has the same length as
                    // data and the loop below stays in range. Zero bytes become '\0' characters,
                    // and bytes above 127 become '?'.
                    char[] c_val = System.Text.Encoding.ASCII.GetString(data).ToArray();

                    // Each character is appended to the existing text, padding included. If
                    // Product_Name already holds "AB" and "CD" is read, it ends up as "ABCD", so
                    // callers clear the field before reading it.
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Trailing '\0' characters from the device's padding are kept, so the
                        // string can be longer than the visible text.
                        _val.Product_Name = _val.Product_Name + c_val[i];
                    }

                }


                // Version: the same 10-register read from 6220, appended to _val.Version.
                if (opt == 2)
                {

                    com.build_Holding_reg(6220, (7 + 3), ref send);

                    string[] errors = com.com_Write_read_Data(send, ref rec, 500);


                    foreach (string error in errors)
                    {
                        if (error != "" && error != null)
                            result = error;
                    }
                    if (result != "")
                    {
                        return result;
                    }


                    com.Saperate_Modbusdata(ref data, rec);

                    char[] c_val = System.Text.Encoding.ASCII.GetString(data).ToArray();

                    for (int i = 0; i < data.Length; i++)
                    {
                        _val.Version = _val.Version + c_val[i];
                    }
                   

                }

                // Location: 10 registers from 6240, the same address Device_Details_update writes
                // for opt 3.
                if (opt == 3)
                {
                    com.build_Holding_reg(6240, 10, ref send);

                    string[] errors = com.com_Write_read_Data(send, ref rec, 500);


                    foreach (string error in errors)
                    {
                        if (error != "" && error != null)
                            result = error;
                    }
                    if (result != "")
                    {
                        return result;
                    }


                    com.Saperate_Modbusdata(ref data, rec);

                    char[] c_val = System.Text.Encoding.ASCII.GetString(data).ToArray();

                    for (int i = 0; i < data.Length; i++)
                    {
                        _val.Location = _val.Location + c_val[i];
                    }
                   

                }

                // Any opt other than 1 to 4 returns an empty result, having read nothing.
                if (opt != 4)
                    return result;
                // Serial number: 10 registers from 6260, matching the write done for opt 4. Only
                // opt 4 gets past the return above.
                com.build_Holding_reg(6260, 10, ref send);

                string[] x1 = com.com_Write_read_Data(send, ref rec, 500);


                foreach (string error in x1)
                {
                    if (error != "" && error != null)
                        result = error;
                }
                if (result != "")
                {
                    return result;
                }


                // data is still empty at this point, because no earlier branch ran for opt 4.
                com.Saperate_Modbusdata(ref data, rec);

                // The same ASCII decoding as the other branches, with one character per byte.
                char[] c_val1 = System.Text.Encoding.ASCII.GetString(data).ToArray();

                for (int i = 0; i < data.Length; i++)
                {
                    // Appends to the existing Control_Serial_No, so a value the caller left in
                    // place stays in front of the text read here.
                    _val.Control_Serial_No = _val.Control_Serial_No + c_val1[i];
                }

               

            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                if (this._UpdateProgressEvent != null)
                {
                    this._UpdateProgressEvent(this, new Device_parameter.UpdateProgressEventArgs(100));
                }
            }
            // An empty string means the chosen field was read and appended. Otherwise the text is
            // the last exchange error or an exception message.
            return result;
        }

    }
}
