/*
 * Exchanges request and reply frames with a device over a USB cable through the Communication
 * class, turning replies into parameter objects and turning those objects back into write
 * payloads. Most read methods build a four-byte request from a numeric code, run one write-read
 * exchange, pass the reply through Saperate_USBdata, then decode fields in a fixed order with one
 * moving offset. Write methods append fields to a growing byte array, wrap it with build_Write_USB
 * under a function code, and keep the last non-empty reply message. Each public method returns an
 * empty string when nothing went wrong, otherwise an error or status text, and all but Dashboard
 * report progress through the class event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Communicate;
using Device_parameter;
using System.IO.Ports;

namespace V_DC_101x_V_1_x.Usb___Modbus_of_Device
{
    /// <summary>
    /// Holds no connection state of its own; the only member shared between calls is the progress
    /// event, and every method builds a fresh Communication object for its single exchange.
    /// </summary>
    class Usb_Class
    {
       
        /// <summary>
        /// Raised with 10 before the exchange, 50 once a request or payload is ready, 70 just
        /// before a write exchange, and 100 in every finally block. Every method except Dashboard
        /// raises it directly without a null check, so a handler must be attached before those
        /// methods are called.
        /// </summary>
        public event UpdateProgressEventHandler _UpdateProgressEventHandler;
        /// <summary>
        /// Reads the live status block (request code 17) into _val and returns the error text, or
        /// an empty string on success. The status text is also copied into _val.Rec_DashStatus in
        /// every outcome, including early returns and exceptions, because that assignment sits in
        /// the finally block. No progress events are raised here.
        /// </summary>
        public string Dashboard(ref Display_para _val)
        {
            
            // A new Communication per call means nothing from an earlier exchange, such as a
            // partly filled buffer, is carried into this one.
            Communication com = new Communication();
           
            string strMsg = "";

            try
            {
                // Starts empty and is replaced through the ref argument of the exchange, so its
                // final length comes only from the device's reply.
                byte[] serialdata = new byte[0];
                byte[] request = new byte[4];
                // Fills the four-byte request for read code 17; the other read methods differ only
                // in this code and in the timeout passed to the exchange.
                com.build_Read_USB(17, ref request);


                // Returns an empty string when the exchange succeeds; any other value is treated
                // as the error to show and ends the method.
                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata, 1500);
                // Returning from inside the try still runs the finally block, so Rec_DashStatus
                // receives this error text before the caller sees it.
                if (strMsg != "") return strMsg;

                // Decoding below starts at offset 0 of the buffer as left by this call, so the
                // offsets refer to its output rather than to the raw reply.
                com.Saperate_USBdata(ref serialdata);

                // Shared read cursor: each USB_Big_Hex_to_value call reads its field at this
                // offset and moves it past the bytes it consumed, so the call order fixes which
                // bytes land in which field.
                int inp = 0;

                // The nine analogue values are read back to back; inserting, removing or
                // reordering one shifts every later field, including both flag blocks that follow.
                _val.Pressure.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Temperature.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Fuellevel.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.oiltemp.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.RPM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.DueServiceHour.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.VolBattery.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.chgaltvolt.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.GenRunHour.USB_Big_Hex_to_value(ref inp, serialdata);

                // The fault flags live in one four-byte block. They are decoded through a second
                // cursor, fault_inp, while inp jumps straight past the block, so the next block's
                // start does not depend on how far the flag decoders move. If inp were 36 here,
                // the fault flags would start at 36 and inp would become 40.
                int fault_inp = inp; inp = inp + 4;
                // From here on every fault and trip flag reads from fault_inp, not inp; a field
                // added to this group must use the same cursor or it would disturb the block
                // boundaries.
                _val.Fault_Fueltrip.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_LLOPtrip.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_HWTtrip.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_Emergency.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                // Frequency, water-level and charger faults continue within the same block, right
                // after the four trip flags above.
                _val.Fault_GenOverFreq.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_GenUnderFreq.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_RWL.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_Charger.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                _val.Fault_FailToStart.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Fault_FailtToStop.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                // Open-circuit sensor faults follow in the same block; their position depends only
                // on the calls before them through fault_inp.
                _val.FAULT_FUEL_OPEN.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_LLOP_OPEN.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_HWT_OPEN.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_OIL_OPEN.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                _val.FAULT_OIL_LEVEL.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_OIL_TEMP.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_CAN_COMM.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                // The warning-type flags close the fault block; 25 fields in all are read through
                // fault_inp between the two block starts.
                _val.FAULT_Warn_LLOP_Trip.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_HWT_Trip.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_OIL_LEVEL.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_OIL_TEMP.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_Gen_OF.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_Gen_UF.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_RWL.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.FAULT_Warn_Charger.USB_Big_Hex_to_value(ref fault_inp, serialdata);


                // The warning flags form the next four-byte block: fault_inp restarts at the
                // current inp and inp again moves past four bytes. Continuing the example, with
                // inp at 40 the warnings start at 40 and inp becomes 44, which is not used
                // afterwards.
                fault_inp = inp; inp = inp + 4;
                // The eight warning fields are decoded from fault_inp starting at the second
                // block, in the fixed order below.
                _val.Warn_FuelOpenwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_llopopenwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_HwtOpenwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_OILOpenwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);

                _val.Warn_Fuelwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_ServicerunWarning.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_BatteryVoltwarn.USB_Big_Hex_to_value(ref fault_inp, serialdata);
                _val.Warn_SENSOR_COMMON_WARN.USB_Big_Hex_to_value(ref fault_inp, serialdata);

               
            }
            catch (Exception ex)
            {
                // Any exception while decoding, such as reading past the end of a short reply,
                // becomes the returned text; fields decoded before the failure keep their new
                // values.
                strMsg = ex.Message;
            }
            finally
            {
                // Runs on success, on the early error return and after a caught exception, so the
                // status text always reflects the latest attempt.
                _val.Rec_DashStatus.PresentString = strMsg;
            }

            // Empty when the exchange and all decoding succeeded; otherwise the exchange error or
            // exception message.
            return strMsg;
        }

        /// <summary>
        /// Reads the full setting set (request code 18) into _val, decoding every field in one pass
        /// with a single cursor. Returns an empty string on success, otherwise the exchange error
        /// or exception message; progress reaches 100 in every outcome.
        /// </summary>
        public string Setting_Import(ref EditClass_para _val)
        {
            // Raised before the try block, so a missing handler throws straight to the caller
            // instead of becoming the returned message.
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];
                byte[] request = new byte[4];
                // Read code 18 selects the settings reply; the timeout passed to the exchange
                // below is 2000, longer than the 1500 used for the dashboard read.
                com.build_Read_USB(18, ref request);


                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata,2000);
                // The early return skips the 50 event but the finally block still raises 100, so
                // the progress display always completes.
                if (strMsg != "") return strMsg;
                // Only reached once the device has replied without error, so 50 marks a successful
                // exchange rather than a started one.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                com.Saperate_USBdata(ref serialdata);

                // One cursor for the whole reply; each decode advances it past its field.
                int inp = 0;

                // The order of these reads must stay in step with the order in which
                // Setting_Upload appends the same fields, because the device reply and the upload
                // payload share one layout; moving a line in one method but not the other shifts
                // every later field.
                _val.Edit_CAN_CONN.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_SOL_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_SENSOR_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_4_20_RANGE.USB_Big_Hex_to_value(ref inp, serialdata);
                // Each sensor group is a type field followed by ten R/V pairs, R1 V1 through R10
                // V10, read alternately; the same pattern repeats for the FUEL, HWT and OIL groups
                // below.
                _val.Edit_LLOP_R1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_R10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_V10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_SENSOR_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_R10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_V10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_SENSOR_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_R10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_V10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_SENSOR_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V2.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V3.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V4.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V5.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V6.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V7.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V8.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V9.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_R10.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_V10.USB_Big_Hex_to_value(ref inp, serialdata);
                // After the four sensor tables come the open-sensor function, relay configuration
                // and eight digital inputs, each input read as a TYPE then POL pair.
                _val.Edit_SENS_OPEN_FUNC.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CONFIG_RELAY1.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_1_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_1_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_2_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_2_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_3_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_3_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_4_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_4_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_5_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_5_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_6_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_6_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_7_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_7_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_8_TYPE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_D_IN_8_POL.USB_Big_Hex_to_value(ref inp, serialdata);
                // The speed settings follow the digital inputs; each limit is followed by its
                // Action field, which must stay directly after it.
                _val.Edit_PULSE_PER_REV.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_OVER_RPM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_OVER_RPM_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_UNDER_RPM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_UNDER_RPM_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_RPM_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_RPM_Source.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_PICKUP_RPM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_C_DIS_LLOP_SW.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_C_DIS_LLOP_SENS.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_GEN_C_DIS_ALT_VOL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_SERVICE_HOUR_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CHOKE_PRE_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CHOKE_POST_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_PUMP_PRE_START_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_LEVEL_WARN.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_WARN_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_LEVEL_TRIP.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_TRIP_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                // Each protection here is a threshold, then its delay, then its action, in that
                // order; the DIN delay and action pairs below follow the same pattern per input.
                _val.Edit_LLOP_LOW_TRIP.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_TRIP_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_LLOP_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_HIGH_TEMP.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HWT_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_HIGH_TEMP.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_OIL_TIME_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_1_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_1_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_2_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_2_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_3_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_3_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_4_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_4_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_5_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_5_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_6_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_6_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_7_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_7_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_8_TIME_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_DIN_8_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CHARGING_VOL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CHARGING_DELAY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CHARGING_Action.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_HOOTER_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CRANK_ON_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CRANK_OFF_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_NO_OF_CRANK.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_FUEL_SOL_TIME.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_AUTO_SCROLL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_BL_DIM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_CONTRAST.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_BATT_UNDER_VOL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_BATT_OVER_VOL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_HWT.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_LLOP.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_OIL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_FUEL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_RPM.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_RWL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_OIL_LEVEL.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_UNIT_OK.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_ANN_ENGINE_RUNNING.USB_Big_Hex_to_value(ref inp, serialdata);
                // The communication settings are the last four fields; any extra bytes after them
                // in the reply are left unread.
                _val.Edit_DEVICE_ID.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_BAUD_RATE.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_PARITY.USB_Big_Hex_to_value(ref inp, serialdata);
                _val.Edit_STOP_BIT.USB_Big_Hex_to_value(ref inp, serialdata);

            }
            catch (Exception ex)
            {
                // An exception part-way through leaves the fields already decoded updated and the
                // rest unchanged, so _val can hold a mix of new and old values.
                strMsg = ex.Message;
            }
            finally
            {
                // Runs on every path, including the early return, so progress always ends at 100.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            // Empty when the import succeeded.
            return strMsg;
        }

        /// <summary>
        /// Serializes every setting from _val into one payload, sends it with write function code
        /// 64 and returns the last non-empty reply message. A port error reported after the write
        /// is replaced with a message asking the user to unplug and replug the cable.
        /// </summary>
        public string Setting_Upload(EditClass_para _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                // Grows by one append per field; USB_Long_Array_add takes it by ref so each
                // field's bytes are added after the previous ones.
                byte[] serialdata = new byte[0];


                // Same field sequence as the read in Setting_Import; both lists must change
                // together or the device would read the values into the wrong settings.
                _val.Edit_CAN_CONN.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_SOL_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_SENSOR_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_4_20_RANGE.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R1.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V1.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R2.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V2.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R3.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V3.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R4.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V4.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R5.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V5.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R6.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V6.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R7.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V7.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R8.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V8.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R9.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V9.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_R10.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_V10.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_SENSOR_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R1.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V1.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R2.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V2.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R3.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V3.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R4.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V4.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R5.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V5.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R6.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V6.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R7.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V7.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R8.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V8.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R9.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V9.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_R10.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_V10.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_SENSOR_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R1.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V1.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R2.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V2.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R3.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V3.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R4.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V4.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R5.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V5.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R6.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V6.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R7.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V7.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R8.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V8.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R9.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V9.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_R10.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_V10.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_SENSOR_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R1.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V1.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R2.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V2.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R3.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V3.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R4.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V4.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R5.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V5.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R6.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V6.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R7.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V7.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R8.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V8.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R9.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V9.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_R10.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_V10.USB_Long_Array_add(ref serialdata);
                _val.Edit_SENS_OPEN_FUNC.USB_Long_Array_add(ref serialdata);
                _val.Edit_CONFIG_RELAY1.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_1_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_1_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_2_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_2_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_3_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_3_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_4_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_4_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_5_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_5_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_6_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_6_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_7_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_7_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_8_TYPE.USB_Long_Array_add(ref serialdata);
                _val.Edit_D_IN_8_POL.USB_Long_Array_add(ref serialdata);
                _val.Edit_PULSE_PER_REV.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_OVER_RPM.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_OVER_RPM_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_UNDER_RPM.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_UNDER_RPM_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_RPM_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_RPM_Source.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_PICKUP_RPM.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_C_DIS_LLOP_SW.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_C_DIS_LLOP_SENS.USB_Long_Array_add(ref serialdata);
                _val.Edit_GEN_C_DIS_ALT_VOL.USB_Long_Array_add(ref serialdata);
                _val.Edit_SERVICE_HOUR_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_CHOKE_PRE_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_CHOKE_POST_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_PUMP_PRE_START_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_LEVEL_WARN.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_WARN_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_LEVEL_TRIP.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_TRIP_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_LOW_TRIP.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_TRIP_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_LLOP_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_HIGH_TEMP.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_HWT_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_HIGH_TEMP.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_OIL_TIME_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_1_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_1_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_2_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_2_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_3_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_3_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_4_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_4_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_5_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_5_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_6_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_6_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_7_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_7_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_8_TIME_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_DIN_8_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_CHARGING_VOL.USB_Long_Array_add(ref serialdata);
                _val.Edit_CHARGING_DELAY.USB_Long_Array_add(ref serialdata);
                _val.Edit_CHARGING_Action.USB_Long_Array_add(ref serialdata);
                _val.Edit_HOOTER_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_CRANK_ON_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_CRANK_OFF_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_NO_OF_CRANK.USB_Long_Array_add(ref serialdata);
                _val.Edit_FUEL_SOL_TIME.USB_Long_Array_add(ref serialdata);
                _val.Edit_AUTO_SCROLL.USB_Long_Array_add(ref serialdata);
                _val.Edit_BL_DIM.USB_Long_Array_add(ref serialdata);
                _val.Edit_CONTRAST.USB_Long_Array_add(ref serialdata);
                _val.Edit_BATT_UNDER_VOL.USB_Long_Array_add(ref serialdata);
                _val.Edit_BATT_OVER_VOL.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_HWT.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_LLOP.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_OIL.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_FUEL.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_RPM.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_RWL.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_OIL_LEVEL.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_UNIT_OK.USB_Long_Array_add(ref serialdata);
                _val.Edit_ANN_ENGINE_RUNNING.USB_Long_Array_add(ref serialdata);
                _val.Edit_DEVICE_ID.USB_Long_Array_add(ref serialdata);
                _val.Edit_BAUD_RATE.USB_Long_Array_add(ref serialdata);
                _val.Edit_PARITY.USB_Long_Array_add(ref serialdata);
                _val.Edit_STOP_BIT.USB_Long_Array_add(ref serialdata);

                // Marks that the payload is complete; nothing has been sent yet at this point.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                // Starts as an empty array of byte arrays and is replaced through ref by
                // build_Write_USB.
                byte[][] Senddata = new byte[0][];
                byte[][] rspdata = new byte[0][];
                // The array filled here is the one sent in the exchange below. The other array
                // receives the replies.
                com.build_Write_USB(ref Senddata, 64, serialdata);

                // Raised just before the exchange, which is the step that can block until the
                // timeout.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(70));
                // The write exchange returns an array of messages rather than a single string, and
                // the timeout argument here is 1500.
                string[] messages = com.com_Write_read_Data_USB_Cable(Senddata, ref rspdata, 1500);
                // Keeps the last message that is neither empty nor null. For messages "",
                // "Timeout", "" the result is "Timeout"; if every message is empty or null, strMsg
                // stays empty and the upload counts as successful.
                foreach (string message in messages)
                {
                    if (message != "")
                        if (message != null)
                            strMsg = message;
                }
                // Only this exact text is rewritten; any other message, including other port
                // errors, is returned unchanged.
                if(strMsg == "Port Error! Please Remove USB")
                strMsg = "Device Updated! Please Unplug USB Cable then Plug in";
            }
            catch (Exception ex)
            {
                // Covers failures while serializing a field as well as during the exchange, so
                // nothing is sent if a field fails to serialize.
                strMsg = ex.Message;
            }
            finally
            {
                // Raised on every path so the progress display always completes.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Reads the fault log (request code 19) and appends one fault per record to _val. Each
        /// record is a Time, a Date and a type; records whose type reads "NO" after faulttype runs
        /// are skipped. Entries are appended, so the caller's list is not cleared first.
        /// </summary>
        public string FaultList(ref List<fault> _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];
                byte[] request = new byte[4];
                // Read code 19 selects the fault log; the exchange below uses a timeout of 2000.
                com.build_Read_USB(19, ref request);


                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata,2000);
                // On an exchange error _val is left exactly as passed in, and the finally block
                // still raises 100.
                if (strMsg != "") return strMsg;

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                com.Saperate_USBdata(ref serialdata);
                // One cursor across all records; records are read back to back with no separator.
                int inp = 0;
                // Numbers every record read, including skipped ones, so kept entries can have
                // gaps: if record 2 reads "NO", the list holds entries numbered 1 and 3.
                int sno = 1;

                // Ends when the cursor reaches the buffer length, which relies on every decode
                // moving inp forward; a reply whose length is not a whole number of records makes
                // the last decode fail and the exception text is returned.
                while (inp < serialdata.Length)
                {
                    
                    // A new object per record so each list entry is independent of the next
                    // iteration.
                    fault entry = new fault();
                    entry.sno = sno++;
                    entry.Time.USB_Big_Hex_to_value(ref inp, serialdata);
                    entry.Date.USB_Big_Hex_to_value(ref inp, serialdata);
                    entry.type.USB_Big_Hex_to_value(ref inp, serialdata);
                    // Must run after the type field is decoded and before the check below, since
                    // the check reads type.PresentString as it stands after this call.
                    entry.faulttype();
                    // Only entries whose type is not "NO" are added; the serial number counter has
                    // already advanced either way.
                    if(entry.type.PresentString!="NO")
                    _val.Add(entry);
                }
                
            }
            catch (Exception ex)
            {
                // Entries added before the failure stay in _val, so a partial list can come back
                // together with an error message.
                strMsg = ex.Message;
            }
            finally
            {
                // Raised on every path, including the early error return.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Reads the event log (request code 20) into _val using the same record layout and loop as
        /// FaultList: Time, Date, type per record, numbered from 1, with "NO" records skipped but
        /// still counted. Entries are appended to the caller's list.
        /// </summary>
        public string EventList(ref List<Event> _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];
                byte[] request = new byte[4];
                // Read code 20 selects the event log; the timeout matches FaultList.
                com.build_Read_USB(20, ref request);


                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata,2000);
                if (strMsg != "") return strMsg;

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                com.Saperate_USBdata(ref serialdata);
                int inp = 0;
                int sno = 1;

                // Stops when the cursor reaches the end of the reply; each record's three decodes
                // must advance inp or the loop would not finish.
                while (inp < serialdata.Length)
                {

                    Event entry = new Event();
                    entry.sno = sno++;
                    entry.Time.USB_Big_Hex_to_value(ref inp, serialdata);
                    entry.Date.USB_Big_Hex_to_value(ref inp, serialdata);
                    entry.type.USB_Big_Hex_to_value(ref inp, serialdata);
                    // Runs before the "NO" check, which reads the type text as left by this call.
                    entry.Eventtype();
                    if (entry.type.PresentString != "NO")
                    _val.Add(entry);
                }

            }
            catch (Exception ex)
            {
                // Any events already added remain in _val alongside the returned message.
                strMsg = ex.Message;
            }
            finally
            {
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Reads the device clock (request code 21) into _val as two fields, Time then DATE, and
        /// returns an empty string on success.
        /// </summary>
        public string RTC_Import(ref RTC _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];
                byte[] request = new byte[4];
                // Read code 21 with a timeout of 1000, shorter than the log reads.
                com.build_Read_USB(21, ref request);


                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata,1000);
                // On error _val keeps its previous Time and DATE.
                if (strMsg != "") return strMsg;

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                com.Saperate_USBdata(ref serialdata);
                int inp = 0;
                
                    // Time comes first in the reply and DATE after it; RTC_Upload appends them in
                    // the same order.
                    _val.Time.USB_Big_Hex_to_value(ref inp, serialdata);
                    _val.DATE.USB_Big_Hex_to_value(ref inp, serialdata);
                   
                

            }
            catch (Exception ex)
            {
                // If Time decoded but DATE failed, only Time is updated.
                strMsg = ex.Message;
            }
            finally
            {
                // Progress ends at 100 whether or not the read succeeded.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Sends _val's Time and DATE to the device with write function code 65 and returns the
        /// last non-empty reply message, or an empty string on success.
        /// </summary>
        public string RTC_Upload(RTC _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];


                // Time then DATE, the same order RTC_Import reads them back.
                _val.Time.USB_Long_Array_add(ref serialdata);
                _val.DATE.USB_Long_Array_add(ref serialdata);
                              
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                byte[][] Senddata = new byte[0][];
                byte[][] rspdata = new byte[0][];
                // Function code 65 is the clock write; the payload holds only the two fields.
                com.build_Write_USB(ref Senddata, 65, serialdata);

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(70));
                string[] messages = com.com_Write_read_Data_USB_Cable(Senddata, ref rspdata, 1000);
                // Same rule as the other writes: the last message that is neither empty nor null
                // becomes the result.
                foreach (string message in messages)
                {
                    if (message != "")
                        if (message != null)
                            strMsg = message;
                }
            }
            catch (Exception ex)
            {
                // Covers serialization and exchange failures alike.
                strMsg = ex.Message;
            }
            finally
            {
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Sends the single Pass field from _val with write function code 66 and returns the last
        /// non-empty reply message, or an empty string on success.
        /// </summary>
        public string Password_Upload(Password _val)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];


                // The payload consists of this one field only.
                _val.Pass.USB_Long_Array_add(ref serialdata);
                
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                byte[][] Senddata = new byte[0][];
                byte[][] rspdata = new byte[0][];
                // Function code 66 selects the password write; the exchange below uses a timeout
                // of 1000.
                com.build_Write_USB(ref Senddata, 66, serialdata);

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(70));
                string[] messages = com.com_Write_read_Data_USB_Cable(Senddata, ref rspdata, 1000);
                // Keeps the last message that is neither empty nor null; no text is rewritten
                // here, unlike in Setting_Upload.
                foreach (string message in messages)
                {
                    if (message != "")
                        if (message != null)
                            strMsg = message;
                }
            }
            catch (Exception ex)
            {
                // An exception's message replaces any reply message already collected.
                strMsg = ex.Message;
            }
            finally
            {
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Writes one text detail of _val to the device, chosen by opt: 3 sends Location with
        /// function code 67, 4 sends Control_Serial_No with function code 68. The text is padded to
        /// exactly 20 characters, encoded as ASCII and sent as the payload. Returns the last
        /// non-empty reply message, or the exception text.
        /// </summary>
        public string Device_Details_update(Device_detail _val,int opt)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {

                // Stays 0 unless opt is 3 or 4; for any other opt an empty payload is built and
                // sent with this function code.
                byte funcode = 0;
                byte[] serialdata = new byte[0];
               
               
                byte[][] Senddata = new byte[0][];
                byte[][] rspdata = new byte[0][];
                // Built from one detail only; the two opt checks below are exclusive in practice
                // because opt cannot equal both.
                string text = "";
                if(opt == 3)
                {

                    // Padded or filled to 20 characters by addstring; a Location longer than 20
                    // characters throws inside addstring and the exception text is returned
                    // without anything being sent.
                    text += addstring(_val.Location, 20);
                    funcode = 67;
                }
                if (opt == 4)
                {
                    // Same 20-character rule as Location above, under function code 68.
                    text += addstring(_val.Control_Serial_No, 20);
                    funcode =  68;
                }

                // ASCII encoding writes one byte per character, so the 20 padded characters give
                // 20 bytes; characters outside ASCII are encoded as '?'.
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                int j = 0;
                // Copies the encoded bytes one by one onto the end of serialdata; since serialdata
                // starts empty, the result holds the same bytes as the encoded array.
                while (bytes.Length > j)
                {
                    Array.Resize<byte>(ref serialdata, serialdata.Length + 1);
                    serialdata[serialdata.Length - 1] = bytes[j];
                    j++;
                }

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                // The function code chosen above decides which detail the device stores; the
                // payload itself carries no field marker.
                com.build_Write_USB(ref Senddata, funcode, serialdata);
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(70));
                string[] messages = com.com_Write_read_Data_USB_Cable(Senddata, ref rspdata, 1000);
                // The last message that is neither empty nor null becomes the result; all empty
                // means success.
                foreach (string message in messages)
                {
                    if (message != "")
                        if (message != null)
                            strMsg = message;
                }
            }
            catch (Exception ex)
            {
                // Covers the padding failure above as well as exchange errors.
                strMsg = ex.Message;
            }
            finally
            {
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }

        /// <summary>
        /// Returns _val as a string of exactly len characters, with the positions after the text
        /// left as NUL characters. For "AB" and len 5 the result is 'A', 'B' followed by three NUL
        /// characters. Text longer than len throws IndexOutOfRangeException, and a null _val throws
        /// when converted to an array.
        /// </summary>
        private string addstring(string _val,int len)
        {
            string retstr = "";
            char[] c = _val.ToArray();
            // A new char array is zero-filled, so every slot the loop below does not touch stays
            // as the NUL character.
            char[] outp = new char[len];
            // Runs over the input length, not len, so an input longer than len writes past the end
            // of outp and throws.
            for (int i = 0; i < c.Length; i++)
            {
                // outp[i] is still 0 here, so this stores c[i] unchanged; 'A' (65) plus 0 stays
                // 'A'.
                outp[i] = (char)(outp[i] + c[i]);
            }

            // Walks the full len characters, so the returned string always has length len,
            // trailing NUL characters included.
            for (int i = 0; i < outp.Length; i++)
            {
                retstr = retstr + outp[i];
            }
            return retstr;
        }

        /// <summary>
        /// Reads one text detail selected by pos: 1 Product_Name (code 22), 2 Version (code 23), 3
        /// Location (code 24), 4 Control_Serial_No (code 25). The reply is decoded as ASCII and
        /// each character is appended to the existing value of that property, so any text already
        /// there is kept as a prefix. Returns an empty string on success.
        /// </summary>
        public string Device_details_Import(ref Device_detail _val, int pos)
        {
            _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(10));
            Communication com = new Communication();

            string strMsg = "";

            try
            {
                byte[] serialdata = new byte[0];
                // Left as four zero bytes when pos is outside 1 to 4, since no build call then
                // fills it; that request is still sent.
                byte[] request = new byte[4];
                // Each pos value maps to one read code, and the same pos is checked again below to
                // choose the property that receives the text.
                if (pos == 1)
                    com.build_Read_USB(22, ref request);
                else if (pos == 2)
                    com.build_Read_USB(23, ref request);
                else if (pos == 3)
                    com.build_Read_USB(24, ref request);
                else if (pos == 4)
                    com.build_Read_USB(25, ref request);

                // Timeout of 1000; on error the early return leaves _val unchanged and the finally
                // block still raises 100.
                strMsg = com.com_Write_read_Data_USB_Cable(request, ref serialdata,1000);
                if (strMsg != "") return strMsg;

                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(50));
                com.Saperate_USBdata(ref serialdata);
                // ASCII decoding gives one character per byte, so c has the same length as
                // serialdata and the loop below can index both by i; bytes above 127 become '?'.
                char[] c = Encoding.ASCII.GetString(serialdata).ToArray();
               
                    // Appends every decoded character, including any NUL padding the device
                    // returns, to the chosen property; for a pos outside 1 to 4 nothing is
                    // appended.
                    for (int i = 0; i < serialdata.Length; i++)
                        if (pos == 1)
                            _val.Product_Name = _val.Product_Name + c[i];
                        else if (pos == 2)
                            _val.Version = _val.Version + c[i];
                        else if (pos == 3)
                            _val.Location = _val.Location + c[i];
                        else if (pos == 4)
                            _val.Control_Serial_No = _val.Control_Serial_No + c[i];
     

            }
            catch (Exception ex)
            {
                // Characters appended before a failure stay in the property.
                strMsg = ex.Message;
            }
            finally
            {
                // Progress always ends at 100, including after an early error return.
                _UpdateProgressEventHandler(this, new UpdateProgressEventArgs(100));
            }

            return strMsg;
        }
    }
}
