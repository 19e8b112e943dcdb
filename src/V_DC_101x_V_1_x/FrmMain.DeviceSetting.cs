/*
 * Copies a block of controller settings between an Edit_ parameter object and the form's own
 * same-named Edit_ fields, in one direction or the other. The direction is picked by an integer
 * selector. DeviceSetting first makes sure it runs on the thread that owns the form, re-entering
 * itself through Invoke if it does not. It then walks every setting in a fixed order, calling a
 * Fill_ or Get_ method on each member of the parameter object with the matching form field.
 * Success comes back as an empty string and any failure as the exception's message, so callers
 * check the returned text rather than catch exceptions.
 */
#region DC_101x_V_1_x_Version_(1_0_1)_20_Sep_2019

using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        #region DeviceComm

        /// <summary>
        /// Moves every setting between _edit and the form's fields: selopt 0 runs the Fill_ branch
        /// and selopt 1 runs the Get_ branch. Any other value, such as 2 or -1, matches neither
        /// branch, so nothing is touched and the method returns "" as if it had succeeded. The
        /// return value is the only error signal, because both levels of try catch every exception
        /// and turn it into text. For example, "" means the whole list ran, and a non-empty string
        /// is the message of the first call that threw.
        /// </summary>
        private string DeviceSetting(ref Device_parameter.EditClass_para _edit, int selopt)
        {
            // This outer try wraps both the marshalling path and the direct path, so nothing this
            // method does can throw out to the caller.
            try
            {
                // Every access to the form's Edit_ fields below happens only after this check, so
                // all of it runs on the thread that created the form, whichever thread called the
                // method.
                if (InvokeRequired)
                {
                    // Invoke blocks the calling thread until the form's thread has run this same
                    // method with the same _edit and selopt, then hands back its object result,
                    // which is cast to string. On the second entry InvokeRequired is false, so the
                    // call does not recurse again. The _DeviceSetting delegate type must keep a
                    // signature compatible with this method, or the delegate construction here
                    // stops compiling.
                    return (string)Invoke(new _DeviceSetting(DeviceSetting), _edit, selopt);
                }
                else
                {
                    // The inner try keeps the exception handling inside the form's thread, so a
                    // failure in any Fill_ or Get_ call becomes a message instead of an exception
                    // crossing back through Invoke.
                    try
                    {
                        // Both branches are plain ifs rather than an if/else chain. Because selopt
                        // cannot equal both 0 and 1, at most one branch runs per call.
                        if (selopt == 0)
                        {
                            // In this branch each form field is passed by ref, which lets the
                            // Fill_ method assign a new value to the form's own variable. C#
                            // requires a ref argument to have exactly the parameter's declared
                            // type, so each form field must match the type that Fill_Long or
                            // Fill_Float expects. Switching a field between the two kinds means
                            // changing both its declaration and the method called on it.
                            _edit.Edit_CAN_CONN.Fill_Long(ref Edit_CAN_CONN);
                            // The calls run strictly in sequence. If one throws, every entry
                            // before it has already been transferred and every entry after it has
                            // not, so the form can be left part new and part old. For example, a
                            // throw at the LLOP_4_20_RANGE entry leaves CAN_CONN, FUEL_SOL_TYPE
                            // and LLOP_SENSOR_TYPE updated and everything from LLOP_4_20_RANGE on
                            // unchanged.
                            _edit.Edit_FUEL_SOL_TYPE.Fill_Long(ref Edit_FUEL_SOL_TYPE);
                            // Selector-like settings such as sensor types use the Long methods,
                            // while measured quantities use the Float methods. The same kind is
                            // used for a given setting in both branches.
                            _edit.Edit_LLOP_SENSOR_TYPE.Fill_Long(ref Edit_LLOP_SENSOR_TYPE);
                            // LLOP_4_20_RANGE is handled apart from the R/V table that follows and
                            // goes through the Float path.
                            _edit.Edit_LLOP_4_20_RANGE.Fill_Float(ref Edit_LLOP_4_20_RANGE);
                            // The LLOP table is ten R/V pairs, R1/V1 through R10/V10, interleaved
                            // as R then V for each index. The Get_ branch repeats the same ten
                            // pairs in the same interleaved order, so a pair added or removed here
                            // has to be added or removed there as well.
                            _edit.Edit_LLOP_R1.Fill_Float(ref Edit_LLOP_R1);
                            _edit.Edit_LLOP_V1.Fill_Float(ref Edit_LLOP_V1);
                            _edit.Edit_LLOP_R2.Fill_Float(ref Edit_LLOP_R2);
                            _edit.Edit_LLOP_V2.Fill_Float(ref Edit_LLOP_V2);
                            _edit.Edit_LLOP_R3.Fill_Float(ref Edit_LLOP_R3);
                            _edit.Edit_LLOP_V3.Fill_Float(ref Edit_LLOP_V3);
                            _edit.Edit_LLOP_R4.Fill_Float(ref Edit_LLOP_R4);
                            _edit.Edit_LLOP_V4.Fill_Float(ref Edit_LLOP_V4);
                            _edit.Edit_LLOP_R5.Fill_Float(ref Edit_LLOP_R5);
                            _edit.Edit_LLOP_V5.Fill_Float(ref Edit_LLOP_V5);
                            _edit.Edit_LLOP_R6.Fill_Float(ref Edit_LLOP_R6);
                            _edit.Edit_LLOP_V6.Fill_Float(ref Edit_LLOP_V6);
                            _edit.Edit_LLOP_R7.Fill_Float(ref Edit_LLOP_R7);
                            _edit.Edit_LLOP_V7.Fill_Float(ref Edit_LLOP_V7);
                            _edit.Edit_LLOP_R8.Fill_Float(ref Edit_LLOP_R8);
                            _edit.Edit_LLOP_V8.Fill_Float(ref Edit_LLOP_V8);
                            _edit.Edit_LLOP_R9.Fill_Float(ref Edit_LLOP_R9);
                            _edit.Edit_LLOP_V9.Fill_Float(ref Edit_LLOP_V9);
                            _edit.Edit_LLOP_R10.Fill_Float(ref Edit_LLOP_R10);
                            _edit.Edit_LLOP_V10.Fill_Float(ref Edit_LLOP_V10);

                            // The FUEL group has the same shape as LLOP: one type entry through
                            // the Long path, then ten R/V pairs through the Float path. Unlike
                            // LLOP, it has no separate range entry.
                            _edit.Edit_FUEL_SENSOR_TYPE.Fill_Long(ref Edit_FUEL_SENSOR_TYPE);
                            _edit.Edit_FUEL_R1.Fill_Float(ref Edit_FUEL_R1);
                            _edit.Edit_FUEL_V1.Fill_Float(ref Edit_FUEL_V1);
                            _edit.Edit_FUEL_R2.Fill_Float(ref Edit_FUEL_R2);
                            _edit.Edit_FUEL_V2.Fill_Float(ref Edit_FUEL_V2);
                            _edit.Edit_FUEL_R3.Fill_Float(ref Edit_FUEL_R3);
                            _edit.Edit_FUEL_V3.Fill_Float(ref Edit_FUEL_V3);
                            _edit.Edit_FUEL_R4.Fill_Float(ref Edit_FUEL_R4);
                            _edit.Edit_FUEL_V4.Fill_Float(ref Edit_FUEL_V4);
                            _edit.Edit_FUEL_R5.Fill_Float(ref Edit_FUEL_R5);
                            _edit.Edit_FUEL_V5.Fill_Float(ref Edit_FUEL_V5);
                            _edit.Edit_FUEL_R6.Fill_Float(ref Edit_FUEL_R6);
                            _edit.Edit_FUEL_V6.Fill_Float(ref Edit_FUEL_V6);
                            _edit.Edit_FUEL_R7.Fill_Float(ref Edit_FUEL_R7);
                            _edit.Edit_FUEL_V7.Fill_Float(ref Edit_FUEL_V7);
                            _edit.Edit_FUEL_R8.Fill_Float(ref Edit_FUEL_R8);
                            _edit.Edit_FUEL_V8.Fill_Float(ref Edit_FUEL_V8);
                            _edit.Edit_FUEL_R9.Fill_Float(ref Edit_FUEL_R9);
                            _edit.Edit_FUEL_V9.Fill_Float(ref Edit_FUEL_V9);
                            _edit.Edit_FUEL_R10.Fill_Float(ref Edit_FUEL_R10);
                            _edit.Edit_FUEL_V10.Fill_Float(ref Edit_FUEL_V10);

                            // The HWT group repeats the pattern of one Long type entry followed by
                            // R1/V1 to R10/V10 as floats, in the same interleaved order.
                            _edit.Edit_HWT_SENSOR_TYPE.Fill_Long(ref Edit_HWT_SENSOR_TYPE);
                            _edit.Edit_HWT_R1.Fill_Float(ref Edit_HWT_R1);
                            _edit.Edit_HWT_V1.Fill_Float(ref Edit_HWT_V1);
                            _edit.Edit_HWT_R2.Fill_Float(ref Edit_HWT_R2);
                            _edit.Edit_HWT_V2.Fill_Float(ref Edit_HWT_V2);
                            _edit.Edit_HWT_R3.Fill_Float(ref Edit_HWT_R3);
                            _edit.Edit_HWT_V3.Fill_Float(ref Edit_HWT_V3);
                            _edit.Edit_HWT_R4.Fill_Float(ref Edit_HWT_R4);
                            _edit.Edit_HWT_V4.Fill_Float(ref Edit_HWT_V4);
                            _edit.Edit_HWT_R5.Fill_Float(ref Edit_HWT_R5);
                            _edit.Edit_HWT_V5.Fill_Float(ref Edit_HWT_V5);
                            _edit.Edit_HWT_R6.Fill_Float(ref Edit_HWT_R6);
                            _edit.Edit_HWT_V6.Fill_Float(ref Edit_HWT_V6);
                            _edit.Edit_HWT_R7.Fill_Float(ref Edit_HWT_R7);
                            _edit.Edit_HWT_V7.Fill_Float(ref Edit_HWT_V7);
                            _edit.Edit_HWT_R8.Fill_Float(ref Edit_HWT_R8);
                            _edit.Edit_HWT_V8.Fill_Float(ref Edit_HWT_V8);
                            _edit.Edit_HWT_R9.Fill_Float(ref Edit_HWT_R9);
                            _edit.Edit_HWT_V9.Fill_Float(ref Edit_HWT_V9);
                            _edit.Edit_HWT_R10.Fill_Float(ref Edit_HWT_R10);
                            _edit.Edit_HWT_V10.Fill_Float(ref Edit_HWT_V10);

                            // The OIL group is the fourth table of the same shape. All four tables
                            // use exactly ten points each, so a change to the table size has to be
                            // made in all eight places, four per branch.
                            _edit.Edit_OIL_SENSOR_TYPE.Fill_Long(ref Edit_OIL_SENSOR_TYPE);
                            _edit.Edit_OIL_R1.Fill_Float(ref Edit_OIL_R1);
                            _edit.Edit_OIL_V1.Fill_Float(ref Edit_OIL_V1);
                            _edit.Edit_OIL_R2.Fill_Float(ref Edit_OIL_R2);
                            _edit.Edit_OIL_V2.Fill_Float(ref Edit_OIL_V2);
                            _edit.Edit_OIL_R3.Fill_Float(ref Edit_OIL_R3);
                            _edit.Edit_OIL_V3.Fill_Float(ref Edit_OIL_V3);
                            _edit.Edit_OIL_R4.Fill_Float(ref Edit_OIL_R4);
                            _edit.Edit_OIL_V4.Fill_Float(ref Edit_OIL_V4);
                            _edit.Edit_OIL_R5.Fill_Float(ref Edit_OIL_R5);
                            _edit.Edit_OIL_V5.Fill_Float(ref Edit_OIL_V5);
                            _edit.Edit_OIL_R6.Fill_Float(ref Edit_OIL_R6);
                            _edit.Edit_OIL_V6.Fill_Float(ref Edit_OIL_V6);
                            _edit.Edit_OIL_R7.Fill_Float(ref Edit_OIL_R7);
                            _edit.Edit_OIL_V7.Fill_Float(ref Edit_OIL_V7);
                            _edit.Edit_OIL_R8.Fill_Float(ref Edit_OIL_R8);
                            _edit.Edit_OIL_V8.Fill_Float(ref Edit_OIL_V8);
                            _edit.Edit_OIL_R9.Fill_Float(ref Edit_OIL_R9);
                            _edit.Edit_OIL_V9.Fill_Float(ref Edit_OIL_V9);
                            _edit.Edit_OIL_R10.Fill_Float(ref Edit_OIL_R10);
                            _edit.Edit_OIL_V10.Fill_Float(ref Edit_OIL_V10);

                            // SENS_OPEN_FUNC is a single Long entry that sits outside the four
                            // sensor tables.
                            _edit.Edit_SENS_OPEN_FUNC.Fill_Long(ref Edit_SENS_OPEN_FUNC);

                            // There is only one CONFIG_RELAY entry, numbered 1, and it goes
                            // through the Long path.
                            _edit.Edit_CONFIG_RELAY1.Fill_Long(ref Edit_CONFIG_RELAY1);

                            // The eight digital inputs each contribute a TYPE then a POL entry,
                            // both Long. That gives sixteen calls, in input order 1 to 8.
                            _edit.Edit_D_IN_1_TYPE.Fill_Long(ref Edit_D_IN_1_TYPE);
                            _edit.Edit_D_IN_1_POL.Fill_Long(ref Edit_D_IN_1_POL);
                            _edit.Edit_D_IN_2_TYPE.Fill_Long(ref Edit_D_IN_2_TYPE);
                            _edit.Edit_D_IN_2_POL.Fill_Long(ref Edit_D_IN_2_POL);
                            _edit.Edit_D_IN_3_TYPE.Fill_Long(ref Edit_D_IN_3_TYPE);
                            _edit.Edit_D_IN_3_POL.Fill_Long(ref Edit_D_IN_3_POL);
                            _edit.Edit_D_IN_4_TYPE.Fill_Long(ref Edit_D_IN_4_TYPE);
                            _edit.Edit_D_IN_4_POL.Fill_Long(ref Edit_D_IN_4_POL);
                            _edit.Edit_D_IN_5_TYPE.Fill_Long(ref Edit_D_IN_5_TYPE);
                            _edit.Edit_D_IN_5_POL.Fill_Long(ref Edit_D_IN_5_POL);
                            _edit.Edit_D_IN_6_TYPE.Fill_Long(ref Edit_D_IN_6_TYPE);
                            _edit.Edit_D_IN_6_POL.Fill_Long(ref Edit_D_IN_6_POL);
                            _edit.Edit_D_IN_7_TYPE.Fill_Long(ref Edit_D_IN_7_TYPE);
                            _edit.Edit_D_IN_7_POL.Fill_Long(ref Edit_D_IN_7_POL);
                            _edit.Edit_D_IN_8_TYPE.Fill_Long(ref Edit_D_IN_8_TYPE);
                            _edit.Edit_D_IN_8_POL.Fill_Long(ref Edit_D_IN_8_POL);

                            // PULSE_PER_REV is transferred as a float, so a fractional value can
                            // pass through this path unchanged.
                            _edit.Edit_PULSE_PER_REV.Fill_Float(ref Edit_PULSE_PER_REV);

                            // The GEN RPM group interleaves float thresholds with Long Action
                            // entries. OVER_RPM is followed by its Action, UNDER_RPM by its
                            // Action, then DELAY, Source and PICKUP_RPM.
                            _edit.Edit_GEN_OVER_RPM.Fill_Float(ref Edit_GEN_OVER_RPM);
                            _edit.Edit_GEN_OVER_RPM_Action.Fill_Long(ref Edit_GEN_OVER_RPM_Action);
                            _edit.Edit_GEN_UNDER_RPM.Fill_Float(ref Edit_GEN_UNDER_RPM);
                            _edit.Edit_GEN_UNDER_RPM_Action.Fill_Long(ref Edit_GEN_UNDER_RPM_Action);
                            _edit.Edit_GEN_RPM_DELAY.Fill_Float(ref Edit_GEN_RPM_DELAY);
                            _edit.Edit_GEN_RPM_Source.Fill_Long(ref Edit_GEN_RPM_Source);
                            _edit.Edit_GEN_PICKUP_RPM.Fill_Float(ref Edit_GEN_PICKUP_RPM);

                            // The GEN_C_DIS group mixes kinds: the two LLOP entries use Long and
                            // ALT_VOL uses Float.
                            _edit.Edit_GEN_C_DIS_LLOP_SW.Fill_Long(ref Edit_GEN_C_DIS_LLOP_SW);
                            _edit.Edit_GEN_C_DIS_LLOP_SENS.Fill_Long(ref Edit_GEN_C_DIS_LLOP_SENS);
                            _edit.Edit_GEN_C_DIS_ALT_VOL.Fill_Float(ref Edit_GEN_C_DIS_ALT_VOL);

                            // SERVICE_HOUR_TIME is a single float entry.
                            _edit.Edit_SERVICE_HOUR_TIME.Fill_Float(ref Edit_SERVICE_HOUR_TIME);

                            // The CHOKE pre/post times and PUMP_PRE_START_TIME are all floats.
                            _edit.Edit_CHOKE_PRE_TIME.Fill_Float(ref Edit_CHOKE_PRE_TIME);
                            _edit.Edit_CHOKE_POST_TIME.Fill_Float(ref Edit_CHOKE_POST_TIME);
                            _edit.Edit_PUMP_PRE_START_TIME.Fill_Float(ref Edit_PUMP_PRE_START_TIME);

                            // This run groups the FUEL, LLOP, HWT and OIL thresholds with their
                            // delays as floats. The LLOP, HWT and OIL groups each end in a Long
                            // action entry, while the FUEL warn/trip pair has none.
                            _edit.Edit_FUEL_LEVEL_WARN.Fill_Float(ref Edit_FUEL_LEVEL_WARN);
                            _edit.Edit_FUEL_WARN_DELAY.Fill_Float(ref Edit_FUEL_WARN_DELAY);
                            _edit.Edit_FUEL_LEVEL_TRIP.Fill_Float(ref Edit_FUEL_LEVEL_TRIP);
                            _edit.Edit_FUEL_TRIP_DELAY.Fill_Float(ref Edit_FUEL_TRIP_DELAY);
                            _edit.Edit_LLOP_LOW_TRIP.Fill_Float(ref Edit_LLOP_LOW_TRIP);
                            _edit.Edit_LLOP_TRIP_DELAY.Fill_Float(ref Edit_LLOP_TRIP_DELAY);
                            _edit.Edit_LLOP_Action.Fill_Long(ref Edit_LLOP_Action);
                            _edit.Edit_HWT_HIGH_TEMP.Fill_Float(ref Edit_HWT_HIGH_TEMP);
                            _edit.Edit_HWT_TIME_DELAY.Fill_Float(ref Edit_HWT_TIME_DELAY);
                            _edit.Edit_HWT_Action.Fill_Long(ref Edit_HWT_Action);
                            _edit.Edit_OIL_HIGH_TEMP.Fill_Float(ref Edit_OIL_HIGH_TEMP);
                            _edit.Edit_OIL_TIME_DELAY.Fill_Float(ref Edit_OIL_TIME_DELAY);
                            // The OIL action entry is named OIL_TIME_Action, unlike LLOP_Action
                            // and HWT_Action. The Get_ branch uses the same name, so the two
                            // directions stay paired.
                            _edit.Edit_OIL_TIME_Action.Fill_Long(ref Edit_OIL_TIME_Action);

                            // Each of the eight DIN inputs has a float TIME_DELAY followed by a
                            // Long Action. They are kept in input order, and the Get_ branch
                            // repeats that order.
                            _edit.Edit_DIN_1_TIME_DELAY.Fill_Float(ref Edit_DIN_1_TIME_DELAY);
                            _edit.Edit_DIN_1_Action.Fill_Long(ref Edit_DIN_1_Action);
                            _edit.Edit_DIN_2_TIME_DELAY.Fill_Float(ref Edit_DIN_2_TIME_DELAY);
                            _edit.Edit_DIN_2_Action.Fill_Long(ref Edit_DIN_2_Action);
                            _edit.Edit_DIN_3_TIME_DELAY.Fill_Float(ref Edit_DIN_3_TIME_DELAY);
                            _edit.Edit_DIN_3_Action.Fill_Long(ref Edit_DIN_3_Action);
                            _edit.Edit_DIN_4_TIME_DELAY.Fill_Float(ref Edit_DIN_4_TIME_DELAY);
                            _edit.Edit_DIN_4_Action.Fill_Long(ref Edit_DIN_4_Action);
                            _edit.Edit_DIN_5_TIME_DELAY.Fill_Float(ref Edit_DIN_5_TIME_DELAY);
                            _edit.Edit_DIN_5_Action.Fill_Long(ref Edit_DIN_5_Action);
                            _edit.Edit_DIN_6_TIME_DELAY.Fill_Float(ref Edit_DIN_6_TIME_DELAY);
                            _edit.Edit_DIN_6_Action.Fill_Long(ref Edit_DIN_6_Action);
                            _edit.Edit_DIN_7_TIME_DELAY.Fill_Float(ref Edit_DIN_7_TIME_DELAY);
                            _edit.Edit_DIN_7_Action.Fill_Long(ref Edit_DIN_7_Action);
                            _edit.Edit_DIN_8_TIME_DELAY.Fill_Float(ref Edit_DIN_8_TIME_DELAY);
                            _edit.Edit_DIN_8_Action.Fill_Long(ref Edit_DIN_8_Action);

                            // The CHARGING group is a float VOL, a float DELAY and a Long Action.
                            _edit.Edit_CHARGING_VOL.Fill_Float(ref Edit_CHARGING_VOL);
                            _edit.Edit_CHARGING_DELAY.Fill_Float(ref Edit_CHARGING_DELAY);
                            _edit.Edit_CHARGING_Action.Fill_Long(ref Edit_CHARGING_Action);

                            // HOOTER and CRANK ON/OFF times, NO_OF_CRANK and FUEL_SOL_TIME all use
                            // the Float path.
                            _edit.Edit_HOOTER_TIME.Fill_Float(ref Edit_HOOTER_TIME);
                            _edit.Edit_CRANK_ON_TIME.Fill_Float(ref Edit_CRANK_ON_TIME);
                            _edit.Edit_CRANK_OFF_TIME.Fill_Float(ref Edit_CRANK_OFF_TIME);
                            // NO_OF_CRANK goes through Fill_Float, so its form field is declared
                            // with the float-side type even though the name reads as a count.
                            _edit.Edit_NO_OF_CRANK.Fill_Float(ref Edit_NO_OF_CRANK);
                            _edit.Edit_FUEL_SOL_TIME.Fill_Float(ref Edit_FUEL_SOL_TIME);

                            // AUTO_SCROLL is the one Long entry in this display and battery block.
                            // BL_DIM, CONTRAST and the battery under/over limits are floats.
                            _edit.Edit_AUTO_SCROLL.Fill_Long(ref Edit_AUTO_SCROLL);
                            _edit.Edit_BL_DIM.Fill_Float(ref Edit_BL_DIM);
                            _edit.Edit_CONTRAST.Fill_Float(ref Edit_CONTRAST);
                            _edit.Edit_BATT_UNDER_VOL.Fill_Float(ref Edit_BATT_UNDER_VOL);
                            _edit.Edit_BATT_OVER_VOL.Fill_Float(ref Edit_BATT_OVER_VOL);

                            // The nine ANN entries are all Long and are kept in the same order in
                            // both branches.
                            _edit.Edit_ANN_HWT.Fill_Long(ref Edit_ANN_HWT);
                            _edit.Edit_ANN_LLOP.Fill_Long(ref Edit_ANN_LLOP);
                            _edit.Edit_ANN_OIL.Fill_Long(ref Edit_ANN_OIL);
                            _edit.Edit_ANN_FUEL.Fill_Long(ref Edit_ANN_FUEL);
                            _edit.Edit_ANN_RPM.Fill_Long(ref Edit_ANN_RPM);
                            _edit.Edit_ANN_RWL.Fill_Long(ref Edit_ANN_RWL);
                            _edit.Edit_ANN_OIL_LEVEL.Fill_Long(ref Edit_ANN_OIL_LEVEL);
                            _edit.Edit_ANN_UNIT_OK.Fill_Long(ref Edit_ANN_UNIT_OK);
                            _edit.Edit_ANN_ENGINE_RUNNING.Fill_Long(ref Edit_ANN_ENGINE_RUNNING);

                            // DEVICE_ID uses the Float path, while the three communication
                            // settings that follow use the Long path.
                            _edit.Edit_DEVICE_ID.Fill_Float(ref Edit_DEVICE_ID);
                            // BAUD_RATE, PARITY and STOP_BIT are only copied between _edit and the
                            // form here. Nothing in this method configures a port with them.
                            _edit.Edit_BAUD_RATE.Fill_Long(ref Edit_BAUD_RATE);
                            _edit.Edit_PARITY.Fill_Long(ref Edit_PARITY);
                            // STOP_BIT is the last entry of this branch, so the Fill_ direction
                            // only reports success once every field above has been transferred
                            // without an exception.
                            _edit.Edit_STOP_BIT.Fill_Long(ref Edit_STOP_BIT);
                        }

                        // This branch mirrors the one above entry for entry and in the same order.
                        // The calls here pass each form field by value, so the Get_ methods cannot
                        // reassign the form's own variable.
                        if (selopt == 1)
                        {
                            // The parameter object is reached through the _edit ref parameter.
                            // Each Get_ call acts on one of its members and is handed the current
                            // form field as an argument.
                            _edit.Edit_CAN_CONN.Get_Long(Edit_CAN_CONN);
                            _edit.Edit_FUEL_SOL_TYPE.Get_Long(Edit_FUEL_SOL_TYPE);
                            // As in the Fill_ branch, a throw here stops the walk partway through.
                            // For example, a failure at LLOP_SENSOR_TYPE leaves CAN_CONN and
                            // FUEL_SOL_TYPE already processed and every later entry not.
                            _edit.Edit_LLOP_SENSOR_TYPE.Get_Long(Edit_LLOP_SENSOR_TYPE);
                            // LLOP_4_20_RANGE uses Get_Float here, matching the Fill_Float call in
                            // the other branch.
                            _edit.Edit_LLOP_4_20_RANGE.Get_Float(Edit_LLOP_4_20_RANGE);
                            // The LLOP table is walked as R1, V1, R2, V2 and so on up to R10, V10,
                            // exactly as in the Fill_ branch.
                            _edit.Edit_LLOP_R1.Get_Float(Edit_LLOP_R1);
                            _edit.Edit_LLOP_V1.Get_Float(Edit_LLOP_V1);
                            _edit.Edit_LLOP_R2.Get_Float(Edit_LLOP_R2);
                            _edit.Edit_LLOP_V2.Get_Float(Edit_LLOP_V2);
                            _edit.Edit_LLOP_R3.Get_Float(Edit_LLOP_R3);
                            _edit.Edit_LLOP_V3.Get_Float(Edit_LLOP_V3);
                            _edit.Edit_LLOP_R4.Get_Float(Edit_LLOP_R4);
                            _edit.Edit_LLOP_V4.Get_Float(Edit_LLOP_V4);
                            _edit.Edit_LLOP_R5.Get_Float(Edit_LLOP_R5);
                            _edit.Edit_LLOP_V5.Get_Float(Edit_LLOP_V5);
                            _edit.Edit_LLOP_R6.Get_Float(Edit_LLOP_R6);
                            _edit.Edit_LLOP_V6.Get_Float(Edit_LLOP_V6);
                            _edit.Edit_LLOP_R7.Get_Float(Edit_LLOP_R7);
                            _edit.Edit_LLOP_V7.Get_Float(Edit_LLOP_V7);
                            _edit.Edit_LLOP_R8.Get_Float(Edit_LLOP_R8);
                            _edit.Edit_LLOP_V8.Get_Float(Edit_LLOP_V8);
                            _edit.Edit_LLOP_R9.Get_Float(Edit_LLOP_R9);
                            _edit.Edit_LLOP_V9.Get_Float(Edit_LLOP_V9);
                            _edit.Edit_LLOP_R10.Get_Float(Edit_LLOP_R10);
                            _edit.Edit_LLOP_V10.Get_Float(Edit_LLOP_V10);

                            // The FUEL table: one Long type entry, then ten R/V float pairs.
                            _edit.Edit_FUEL_SENSOR_TYPE.Get_Long(Edit_FUEL_SENSOR_TYPE);
                            _edit.Edit_FUEL_R1.Get_Float(Edit_FUEL_R1);
                            _edit.Edit_FUEL_V1.Get_Float(Edit_FUEL_V1);
                            _edit.Edit_FUEL_R2.Get_Float(Edit_FUEL_R2);
                            _edit.Edit_FUEL_V2.Get_Float(Edit_FUEL_V2);
                            _edit.Edit_FUEL_R3.Get_Float(Edit_FUEL_R3);
                            _edit.Edit_FUEL_V3.Get_Float(Edit_FUEL_V3);
                            _edit.Edit_FUEL_R4.Get_Float(Edit_FUEL_R4);
                            _edit.Edit_FUEL_V4.Get_Float(Edit_FUEL_V4);
                            _edit.Edit_FUEL_R5.Get_Float(Edit_FUEL_R5);
                            _edit.Edit_FUEL_V5.Get_Float(Edit_FUEL_V5);
                            _edit.Edit_FUEL_R6.Get_Float(Edit_FUEL_R6);
                            _edit.Edit_FUEL_V6.Get_Float(Edit_FUEL_V6);
                            _edit.Edit_FUEL_R7.Get_Float(Edit_FUEL_R7);
                            _edit.Edit_FUEL_V7.Get_Float(Edit_FUEL_V7);
                            _edit.Edit_FUEL_R8.Get_Float(Edit_FUEL_R8);
                            _edit.Edit_FUEL_V8.Get_Float(Edit_FUEL_V8);
                            _edit.Edit_FUEL_R9.Get_Float(Edit_FUEL_R9);
                            _edit.Edit_FUEL_V9.Get_Float(Edit_FUEL_V9);
                            _edit.Edit_FUEL_R10.Get_Float(Edit_FUEL_R10);
                            _edit.Edit_FUEL_V10.Get_Float(Edit_FUEL_V10);

                            // The HWT table, with the same layout and order as in the Fill_
                            // branch.
                            _edit.Edit_HWT_SENSOR_TYPE.Get_Long(Edit_HWT_SENSOR_TYPE);
                            _edit.Edit_HWT_R1.Get_Float(Edit_HWT_R1);
                            _edit.Edit_HWT_V1.Get_Float(Edit_HWT_V1);
                            _edit.Edit_HWT_R2.Get_Float(Edit_HWT_R2);
                            _edit.Edit_HWT_V2.Get_Float(Edit_HWT_V2);
                            _edit.Edit_HWT_R3.Get_Float(Edit_HWT_R3);
                            _edit.Edit_HWT_V3.Get_Float(Edit_HWT_V3);
                            _edit.Edit_HWT_R4.Get_Float(Edit_HWT_R4);
                            _edit.Edit_HWT_V4.Get_Float(Edit_HWT_V4);
                            _edit.Edit_HWT_R5.Get_Float(Edit_HWT_R5);
                            _edit.Edit_HWT_V5.Get_Float(Edit_HWT_V5);
                            _edit.Edit_HWT_R6.Get_Float(Edit_HWT_R6);
                            _edit.Edit_HWT_V6.Get_Float(Edit_HWT_V6);
                            _edit.Edit_HWT_R7.Get_Float(Edit_HWT_R7);
                            _edit.Edit_HWT_V7.Get_Float(Edit_HWT_V7);
                            _edit.Edit_HWT_R8.Get_Float(Edit_HWT_R8);
                            _edit.Edit_HWT_V8.Get_Float(Edit_HWT_V8);
                            _edit.Edit_HWT_R9.Get_Float(Edit_HWT_R9);
                            _edit.Edit_HWT_V9.Get_Float(Edit_HWT_V9);
                            _edit.Edit_HWT_R10.Get_Float(Edit_HWT_R10);
                            _edit.Edit_HWT_V10.Get_Float(Edit_HWT_V10);

                            // The OIL table, the last of the four ten-point tables.
                            _edit.Edit_OIL_SENSOR_TYPE.Get_Long(Edit_OIL_SENSOR_TYPE);
                            _edit.Edit_OIL_R1.Get_Float(Edit_OIL_R1);
                            _edit.Edit_OIL_V1.Get_Float(Edit_OIL_V1);
                            _edit.Edit_OIL_R2.Get_Float(Edit_OIL_R2);
                            _edit.Edit_OIL_V2.Get_Float(Edit_OIL_V2);
                            _edit.Edit_OIL_R3.Get_Float(Edit_OIL_R3);
                            _edit.Edit_OIL_V3.Get_Float(Edit_OIL_V3);
                            _edit.Edit_OIL_R4.Get_Float(Edit_OIL_R4);
                            _edit.Edit_OIL_V4.Get_Float(Edit_OIL_V4);
                            _edit.Edit_OIL_R5.Get_Float(Edit_OIL_R5);
                            _edit.Edit_OIL_V5.Get_Float(Edit_OIL_V5);
                            _edit.Edit_OIL_R6.Get_Float(Edit_OIL_R6);
                            _edit.Edit_OIL_V6.Get_Float(Edit_OIL_V6);
                            _edit.Edit_OIL_R7.Get_Float(Edit_OIL_R7);
                            _edit.Edit_OIL_V7.Get_Float(Edit_OIL_V7);
                            _edit.Edit_OIL_R8.Get_Float(Edit_OIL_R8);
                            _edit.Edit_OIL_V8.Get_Float(Edit_OIL_V8);
                            _edit.Edit_OIL_R9.Get_Float(Edit_OIL_R9);
                            _edit.Edit_OIL_V9.Get_Float(Edit_OIL_V9);
                            _edit.Edit_OIL_R10.Get_Float(Edit_OIL_R10);
                            _edit.Edit_OIL_V10.Get_Float(Edit_OIL_V10);

                            // SENS_OPEN_FUNC and CONFIG_RELAY1 are single Long entries, as in the
                            // other branch.
                            _edit.Edit_SENS_OPEN_FUNC.Get_Long(Edit_SENS_OPEN_FUNC);

                            _edit.Edit_CONFIG_RELAY1.Get_Long(Edit_CONFIG_RELAY1);

                            // Digital inputs 1 to 8, each as a TYPE then a POL entry through
                            // Get_Long.
                            _edit.Edit_D_IN_1_TYPE.Get_Long(Edit_D_IN_1_TYPE);
                            _edit.Edit_D_IN_1_POL.Get_Long(Edit_D_IN_1_POL);
                            _edit.Edit_D_IN_2_TYPE.Get_Long(Edit_D_IN_2_TYPE);
                            _edit.Edit_D_IN_2_POL.Get_Long(Edit_D_IN_2_POL);
                            _edit.Edit_D_IN_3_TYPE.Get_Long(Edit_D_IN_3_TYPE);
                            _edit.Edit_D_IN_3_POL.Get_Long(Edit_D_IN_3_POL);
                            _edit.Edit_D_IN_4_TYPE.Get_Long(Edit_D_IN_4_TYPE);
                            _edit.Edit_D_IN_4_POL.Get_Long(Edit_D_IN_4_POL);
                            _edit.Edit_D_IN_5_TYPE.Get_Long(Edit_D_IN_5_TYPE);
                            _edit.Edit_D_IN_5_POL.Get_Long(Edit_D_IN_5_POL);
                            _edit.Edit_D_IN_6_TYPE.Get_Long(Edit_D_IN_6_TYPE);
                            _edit.Edit_D_IN_6_POL.Get_Long(Edit_D_IN_6_POL);
                            _edit.Edit_D_IN_7_TYPE.Get_Long(Edit_D_IN_7_TYPE);
                            _edit.Edit_D_IN_7_POL.Get_Long(Edit_D_IN_7_POL);
                            _edit.Edit_D_IN_8_TYPE.Get_Long(Edit_D_IN_8_TYPE);
                            _edit.Edit_D_IN_8_POL.Get_Long(Edit_D_IN_8_POL);

                            // PULSE_PER_REV goes through the Float path in this direction too.
                            _edit.Edit_PULSE_PER_REV.Get_Float(Edit_PULSE_PER_REV);

                            // The GEN RPM thresholds are floats and their Action and Source
                            // entries are Long, in the same order as above.
                            _edit.Edit_GEN_OVER_RPM.Get_Float(Edit_GEN_OVER_RPM);
                            _edit.Edit_GEN_OVER_RPM_Action.Get_Long(Edit_GEN_OVER_RPM_Action);
                            _edit.Edit_GEN_UNDER_RPM.Get_Float(Edit_GEN_UNDER_RPM);
                            _edit.Edit_GEN_UNDER_RPM_Action.Get_Long(Edit_GEN_UNDER_RPM_Action);
                            _edit.Edit_GEN_RPM_DELAY.Get_Float(Edit_GEN_RPM_DELAY);
                            _edit.Edit_GEN_RPM_Source.Get_Long(Edit_GEN_RPM_Source);
                            _edit.Edit_GEN_PICKUP_RPM.Get_Float(Edit_GEN_PICKUP_RPM);

                            // In the GEN_C_DIS group, both LLOP entries use Long and ALT_VOL uses
                            // Float.
                            _edit.Edit_GEN_C_DIS_LLOP_SW.Get_Long(Edit_GEN_C_DIS_LLOP_SW);
                            _edit.Edit_GEN_C_DIS_LLOP_SENS.Get_Long(Edit_GEN_C_DIS_LLOP_SENS);
                            _edit.Edit_GEN_C_DIS_ALT_VOL.Get_Float(Edit_GEN_C_DIS_ALT_VOL);

                            // SERVICE_HOUR_TIME, then the CHOKE and PUMP timing floats.
                            _edit.Edit_SERVICE_HOUR_TIME.Get_Float(Edit_SERVICE_HOUR_TIME);

                            _edit.Edit_CHOKE_PRE_TIME.Get_Float(Edit_CHOKE_PRE_TIME);
                            _edit.Edit_CHOKE_POST_TIME.Get_Float(Edit_CHOKE_POST_TIME);
                            _edit.Edit_PUMP_PRE_START_TIME.Get_Float(Edit_PUMP_PRE_START_TIME);

                            // The threshold and delay floats and their Long action entries follow
                            // the same sequence as in the Fill_ branch.
                            _edit.Edit_FUEL_LEVEL_WARN.Get_Float(Edit_FUEL_LEVEL_WARN);
                            _edit.Edit_FUEL_WARN_DELAY.Get_Float(Edit_FUEL_WARN_DELAY);
                            _edit.Edit_FUEL_LEVEL_TRIP.Get_Float(Edit_FUEL_LEVEL_TRIP);
                            _edit.Edit_FUEL_TRIP_DELAY.Get_Float(Edit_FUEL_TRIP_DELAY);
                            _edit.Edit_LLOP_LOW_TRIP.Get_Float(Edit_LLOP_LOW_TRIP);
                            _edit.Edit_LLOP_TRIP_DELAY.Get_Float(Edit_LLOP_TRIP_DELAY);
                            _edit.Edit_LLOP_Action.Get_Long(Edit_LLOP_Action);
                            _edit.Edit_HWT_HIGH_TEMP.Get_Float(Edit_HWT_HIGH_TEMP);
                            _edit.Edit_HWT_TIME_DELAY.Get_Float(Edit_HWT_TIME_DELAY);
                            _edit.Edit_HWT_Action.Get_Long(Edit_HWT_Action);
                            _edit.Edit_OIL_HIGH_TEMP.Get_Float(Edit_OIL_HIGH_TEMP);
                            _edit.Edit_OIL_TIME_DELAY.Get_Float(Edit_OIL_TIME_DELAY);
                            // OIL_TIME_Action is again the name paired with the OIL thresholds in
                            // this direction.
                            _edit.Edit_OIL_TIME_Action.Get_Long(Edit_OIL_TIME_Action);

                            // The DIN delay and action pairs for inputs 1 to 8 are kept in the
                            // same order as in the other branch.
                            _edit.Edit_DIN_1_TIME_DELAY.Get_Float(Edit_DIN_1_TIME_DELAY);
                            _edit.Edit_DIN_1_Action.Get_Long(Edit_DIN_1_Action);
                            _edit.Edit_DIN_2_TIME_DELAY.Get_Float(Edit_DIN_2_TIME_DELAY);
                            _edit.Edit_DIN_2_Action.Get_Long(Edit_DIN_2_Action);
                            _edit.Edit_DIN_3_TIME_DELAY.Get_Float(Edit_DIN_3_TIME_DELAY);
                            _edit.Edit_DIN_3_Action.Get_Long(Edit_DIN_3_Action);
                            _edit.Edit_DIN_4_TIME_DELAY.Get_Float(Edit_DIN_4_TIME_DELAY);
                            _edit.Edit_DIN_4_Action.Get_Long(Edit_DIN_4_Action);
                            _edit.Edit_DIN_5_TIME_DELAY.Get_Float(Edit_DIN_5_TIME_DELAY);
                            _edit.Edit_DIN_5_Action.Get_Long(Edit_DIN_5_Action);
                            _edit.Edit_DIN_6_TIME_DELAY.Get_Float(Edit_DIN_6_TIME_DELAY);
                            _edit.Edit_DIN_6_Action.Get_Long(Edit_DIN_6_Action);
                            _edit.Edit_DIN_7_TIME_DELAY.Get_Float(Edit_DIN_7_TIME_DELAY);
                            _edit.Edit_DIN_7_Action.Get_Long(Edit_DIN_7_Action);
                            _edit.Edit_DIN_8_TIME_DELAY.Get_Float(Edit_DIN_8_TIME_DELAY);
                            _edit.Edit_DIN_8_Action.Get_Long(Edit_DIN_8_Action);

                            // The CHARGING group is two floats and one Long action.
                            _edit.Edit_CHARGING_VOL.Get_Float(Edit_CHARGING_VOL);
                            _edit.Edit_CHARGING_DELAY.Get_Float(Edit_CHARGING_DELAY);
                            _edit.Edit_CHARGING_Action.Get_Long(Edit_CHARGING_Action);

                            // The HOOTER and CRANK timings, the crank count and the FUEL_SOL time
                            // all go through Get_Float.
                            _edit.Edit_HOOTER_TIME.Get_Float(Edit_HOOTER_TIME);
                            _edit.Edit_CRANK_ON_TIME.Get_Float(Edit_CRANK_ON_TIME);
                            _edit.Edit_CRANK_OFF_TIME.Get_Float(Edit_CRANK_OFF_TIME);
                            _edit.Edit_NO_OF_CRANK.Get_Float(Edit_NO_OF_CRANK);
                            _edit.Edit_FUEL_SOL_TIME.Get_Float(Edit_FUEL_SOL_TIME);

                            // The display and battery entries: AUTO_SCROLL as Long, and the rest
                            // as floats.
                            _edit.Edit_AUTO_SCROLL.Get_Long(Edit_AUTO_SCROLL);
                            _edit.Edit_BL_DIM.Get_Float(Edit_BL_DIM);
                            _edit.Edit_CONTRAST.Get_Float(Edit_CONTRAST);
                            _edit.Edit_BATT_UNDER_VOL.Get_Float(Edit_BATT_UNDER_VOL);
                            _edit.Edit_BATT_OVER_VOL.Get_Float(Edit_BATT_OVER_VOL);

                            // The nine ANN entries use Get_Long, in the same order as their
                            // Fill_Long counterparts.
                            _edit.Edit_ANN_HWT.Get_Long(Edit_ANN_HWT);
                            _edit.Edit_ANN_LLOP.Get_Long(Edit_ANN_LLOP);
                            _edit.Edit_ANN_OIL.Get_Long(Edit_ANN_OIL);
                            _edit.Edit_ANN_FUEL.Get_Long(Edit_ANN_FUEL);
                            _edit.Edit_ANN_RPM.Get_Long(Edit_ANN_RPM);
                            _edit.Edit_ANN_RWL.Get_Long(Edit_ANN_RWL);
                            _edit.Edit_ANN_OIL_LEVEL.Get_Long(Edit_ANN_OIL_LEVEL);
                            _edit.Edit_ANN_UNIT_OK.Get_Long(Edit_ANN_UNIT_OK);
                            _edit.Edit_ANN_ENGINE_RUNNING.Get_Long(Edit_ANN_ENGINE_RUNNING);

                            // The DEVICE_ID float and the three Long communication entries close
                            // this branch, as they close the Fill_ branch.
                            _edit.Edit_DEVICE_ID.Get_Float(Edit_DEVICE_ID);
                            _edit.Edit_BAUD_RATE.Get_Long(Edit_BAUD_RATE);
                            _edit.Edit_PARITY.Get_Long(Edit_PARITY);
                            // STOP_BIT is the final Get_ call, so reaching the return below means
                            // every entry in this branch ran without an exception.
                            _edit.Edit_STOP_BIT.Get_Long(Edit_STOP_BIT);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message of the first failing call is returned as is, and the
                        // remaining entries are skipped. The caller cannot tell from the text
                        // alone which entry failed.
                        return ex.Message;
                    }
                    // The empty string is the success value for both branches, and also for a
                    // selopt that matched neither of them.
                    return "";
                }
            }
            catch (Exception ex)
            {
                // Anything that escapes the inner handler also ends up here, including a failure
                // of Invoke itself. Its message is returned, so the caller does not read it as
                // success.
                return ex.Message;
            }
        }
        #endregion DeviceComm
    }
}
#endregion DC_101x_V_1_x_Version_(1_0_1)_20_Sep_2019
