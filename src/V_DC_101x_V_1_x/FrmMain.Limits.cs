/*
 * Binds each Edit tab input control to its parameter description in one EditClass_para instance,
 * with one call per control. Combo boxes go to ComboVal_Para_fill. Numeric text boxes go to
 * KeyPress_txtleave, and each point of a sensor curve also passes the form's matching Edit_Unit_
 * control. The constructor runs this right after InitializeComponent, so every control already
 * exists. It also runs before Selection_Disable and before the check box handlers are attached, so
 * nothing done here raises those handlers. The groups follow the device's settings: common, four
 * sensor curves, inputs, generator, engine, display, protection and serial.
 */
using System;
using System.Windows.Forms;
namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        // Set Parameter Limit 
        private void SetLimitsSetting()
        {
            // One local instance serves every call below, and it is dropped when the method
            // returns. EditHandlers gets its own separate EditClass_para in the constructor. Each
            // control is paired with the member of the same name, so adding an Edit_ control takes
            // both a member in EditClass_para and a line here.
            Device_parameter.EditClass_para FComp_Class = new Device_parameter.EditClass_para();

            // ==================== Common Parameter Start ====================
            FComp_Class.Edit_CAN_CONN.ComboVal_Para_fill(this.Edit_CAN_CONN);
            // These are the only two common settings; both are combo boxes, so both go through
            // ComboVal_Para_fill.
            FComp_Class.Edit_FUEL_SOL_TYPE.ComboVal_Para_fill(this.Edit_FUEL_SOL_TYPE);
            // ==================== Common Parameter End ======================

            // Sensor Type
            {
                // Every sensor block has the same shape: the type combo first, then ten points,
                // each an R box and a V box with their own unit controls. This LLOP block alone
                // also has a 4–20 range box.
                FComp_Class.Edit_LLOP_SENSOR_TYPE.ComboVal_Para_fill(this.Edit_LLOP_SENSOR_TYPE);
                // Edit_LLOP_4_20_RANGE is the only text box in the four sensor blocks that is
                // bound without a unit control.
                FComp_Class.Edit_LLOP_4_20_RANGE.KeyPress_txtleave(this.Edit_LLOP_4_20_RANGE);

                // Point 1 of ten. Within each point the R box is bound before the V box, and every
                // box passes its own Edit_Unit_ partner with the same suffix.
                FComp_Class.Edit_LLOP_R1.KeyPress_txtleave(this.Edit_LLOP_R1, this.Edit_Unit_LLOP_R1);
                FComp_Class.Edit_LLOP_V1.KeyPress_txtleave(this.Edit_LLOP_V1, this.Edit_Unit_LLOP_V1);

                // Points 2 to 10 repeat point 1 with the index raised by one. A missing pair
                // leaves that point's boxes unbound.
                FComp_Class.Edit_LLOP_R2.KeyPress_txtleave(this.Edit_LLOP_R2, this.Edit_Unit_LLOP_R2);
                FComp_Class.Edit_LLOP_V2.KeyPress_txtleave(this.Edit_LLOP_V2, this.Edit_Unit_LLOP_V2);

                FComp_Class.Edit_LLOP_R3.KeyPress_txtleave(this.Edit_LLOP_R3, this.Edit_Unit_LLOP_R3);
                FComp_Class.Edit_LLOP_V3.KeyPress_txtleave(this.Edit_LLOP_V3, this.Edit_Unit_LLOP_V3);

                FComp_Class.Edit_LLOP_R4.KeyPress_txtleave(this.Edit_LLOP_R4, this.Edit_Unit_LLOP_R4);
                FComp_Class.Edit_LLOP_V4.KeyPress_txtleave(this.Edit_LLOP_V4, this.Edit_Unit_LLOP_V4);

                FComp_Class.Edit_LLOP_R5.KeyPress_txtleave(this.Edit_LLOP_R5, this.Edit_Unit_LLOP_R5);
                FComp_Class.Edit_LLOP_V5.KeyPress_txtleave(this.Edit_LLOP_V5, this.Edit_Unit_LLOP_V5);

                FComp_Class.Edit_LLOP_R6.KeyPress_txtleave(this.Edit_LLOP_R6, this.Edit_Unit_LLOP_R6);
                FComp_Class.Edit_LLOP_V6.KeyPress_txtleave(this.Edit_LLOP_V6, this.Edit_Unit_LLOP_V6);

                FComp_Class.Edit_LLOP_R7.KeyPress_txtleave(this.Edit_LLOP_R7, this.Edit_Unit_LLOP_R7);
                FComp_Class.Edit_LLOP_V7.KeyPress_txtleave(this.Edit_LLOP_V7, this.Edit_Unit_LLOP_V7);

                FComp_Class.Edit_LLOP_R8.KeyPress_txtleave(this.Edit_LLOP_R8, this.Edit_Unit_LLOP_R8);
                FComp_Class.Edit_LLOP_V8.KeyPress_txtleave(this.Edit_LLOP_V8, this.Edit_Unit_LLOP_V8);

                FComp_Class.Edit_LLOP_R9.KeyPress_txtleave(this.Edit_LLOP_R9, this.Edit_Unit_LLOP_R9);
                FComp_Class.Edit_LLOP_V9.KeyPress_txtleave(this.Edit_LLOP_V9, this.Edit_Unit_LLOP_V9);

                // Point 10 is the last one. A curve with more points needs new R, V and unit
                // controls as well as new lines here.
                FComp_Class.Edit_LLOP_R10.KeyPress_txtleave(this.Edit_LLOP_R10, this.Edit_Unit_LLOP_R10);
                FComp_Class.Edit_LLOP_V10.KeyPress_txtleave(this.Edit_LLOP_V10, this.Edit_Unit_LLOP_V10);
            }
            {
                // The fuel curve has the same type combo and ten R/V points as LLOP, without a
                // range box.
                FComp_Class.Edit_FUEL_SENSOR_TYPE.ComboVal_Para_fill(this.Edit_FUEL_SENSOR_TYPE);
                FComp_Class.Edit_FUEL_R1.KeyPress_txtleave(this.Edit_FUEL_R1, this.Edit_Unit_FUEL_R1);
                FComp_Class.Edit_FUEL_V1.KeyPress_txtleave(this.Edit_FUEL_V1, this.Edit_Unit_FUEL_V1);
                FComp_Class.Edit_FUEL_R2.KeyPress_txtleave(this.Edit_FUEL_R2, this.Edit_Unit_FUEL_R2);
                FComp_Class.Edit_FUEL_V2.KeyPress_txtleave(this.Edit_FUEL_V2, this.Edit_Unit_FUEL_V2);
                FComp_Class.Edit_FUEL_R3.KeyPress_txtleave(this.Edit_FUEL_R3, this.Edit_Unit_FUEL_R3);
                FComp_Class.Edit_FUEL_V3.KeyPress_txtleave(this.Edit_FUEL_V3, this.Edit_Unit_FUEL_V3);
                FComp_Class.Edit_FUEL_R4.KeyPress_txtleave(this.Edit_FUEL_R4, this.Edit_Unit_FUEL_R4);
                FComp_Class.Edit_FUEL_V4.KeyPress_txtleave(this.Edit_FUEL_V4, this.Edit_Unit_FUEL_V4);
                FComp_Class.Edit_FUEL_R5.KeyPress_txtleave(this.Edit_FUEL_R5, this.Edit_Unit_FUEL_R5);
                FComp_Class.Edit_FUEL_V5.KeyPress_txtleave(this.Edit_FUEL_V5, this.Edit_Unit_FUEL_V5);
                FComp_Class.Edit_FUEL_R6.KeyPress_txtleave(this.Edit_FUEL_R6, this.Edit_Unit_FUEL_R6);
                FComp_Class.Edit_FUEL_V6.KeyPress_txtleave(this.Edit_FUEL_V6, this.Edit_Unit_FUEL_V6);
                FComp_Class.Edit_FUEL_R7.KeyPress_txtleave(this.Edit_FUEL_R7, this.Edit_Unit_FUEL_R7);
                FComp_Class.Edit_FUEL_V7.KeyPress_txtleave(this.Edit_FUEL_V7, this.Edit_Unit_FUEL_V7);
                FComp_Class.Edit_FUEL_R8.KeyPress_txtleave(this.Edit_FUEL_R8, this.Edit_Unit_FUEL_R8);
                FComp_Class.Edit_FUEL_V8.KeyPress_txtleave(this.Edit_FUEL_V8, this.Edit_Unit_FUEL_V8);
                FComp_Class.Edit_FUEL_R9.KeyPress_txtleave(this.Edit_FUEL_R9, this.Edit_Unit_FUEL_R9);
                FComp_Class.Edit_FUEL_V9.KeyPress_txtleave(this.Edit_FUEL_V9, this.Edit_Unit_FUEL_V9);
                FComp_Class.Edit_FUEL_R10.KeyPress_txtleave(this.Edit_FUEL_R10, this.Edit_Unit_FUEL_R10);
                FComp_Class.Edit_FUEL_V10.KeyPress_txtleave(this.Edit_FUEL_V10, this.Edit_Unit_FUEL_V10);
            }
            {
                // The HWT curve repeats the fuel block's layout control for control.
                FComp_Class.Edit_HWT_SENSOR_TYPE.ComboVal_Para_fill(this.Edit_HWT_SENSOR_TYPE);
                FComp_Class.Edit_HWT_R1.KeyPress_txtleave(this.Edit_HWT_R1, this.Edit_Unit_HWT_R1);
                FComp_Class.Edit_HWT_V1.KeyPress_txtleave(this.Edit_HWT_V1, this.Edit_Unit_HWT_V1);
                FComp_Class.Edit_HWT_R2.KeyPress_txtleave(this.Edit_HWT_R2, this.Edit_Unit_HWT_R2);
                FComp_Class.Edit_HWT_V2.KeyPress_txtleave(this.Edit_HWT_V2, this.Edit_Unit_HWT_V2);
                FComp_Class.Edit_HWT_R3.KeyPress_txtleave(this.Edit_HWT_R3, this.Edit_Unit_HWT_R3);
                FComp_Class.Edit_HWT_V3.KeyPress_txtleave(this.Edit_HWT_V3, this.Edit_Unit_HWT_V3);
                FComp_Class.Edit_HWT_R4.KeyPress_txtleave(this.Edit_HWT_R4, this.Edit_Unit_HWT_R4);
                FComp_Class.Edit_HWT_V4.KeyPress_txtleave(this.Edit_HWT_V4, this.Edit_Unit_HWT_V4);
                FComp_Class.Edit_HWT_R5.KeyPress_txtleave(this.Edit_HWT_R5, this.Edit_Unit_HWT_R5);
                FComp_Class.Edit_HWT_V5.KeyPress_txtleave(this.Edit_HWT_V5, this.Edit_Unit_HWT_V5);
                FComp_Class.Edit_HWT_R6.KeyPress_txtleave(this.Edit_HWT_R6, this.Edit_Unit_HWT_R6);
                FComp_Class.Edit_HWT_V6.KeyPress_txtleave(this.Edit_HWT_V6, this.Edit_Unit_HWT_V6);
                FComp_Class.Edit_HWT_R7.KeyPress_txtleave(this.Edit_HWT_R7, this.Edit_Unit_HWT_R7);
                FComp_Class.Edit_HWT_V7.KeyPress_txtleave(this.Edit_HWT_V7, this.Edit_Unit_HWT_V7);
                FComp_Class.Edit_HWT_R8.KeyPress_txtleave(this.Edit_HWT_R8, this.Edit_Unit_HWT_R8);
                FComp_Class.Edit_HWT_V8.KeyPress_txtleave(this.Edit_HWT_V8, this.Edit_Unit_HWT_V8);
                FComp_Class.Edit_HWT_R9.KeyPress_txtleave(this.Edit_HWT_R9, this.Edit_Unit_HWT_R9);
                FComp_Class.Edit_HWT_V9.KeyPress_txtleave(this.Edit_HWT_V9, this.Edit_Unit_HWT_V9);
                FComp_Class.Edit_HWT_R10.KeyPress_txtleave(this.Edit_HWT_R10, this.Edit_Unit_HWT_R10);
                FComp_Class.Edit_HWT_V10.KeyPress_txtleave(this.Edit_HWT_V10, this.Edit_Unit_HWT_V10);
            }
            {
                // The oil curve closes the sensor blocks. Its type combo is Edit_OIL_SENSOR_TYPE,
                // while the constructor attaches the oil check box handler to chk_Oil_Sensor.
                FComp_Class.Edit_OIL_SENSOR_TYPE.ComboVal_Para_fill(this.Edit_OIL_SENSOR_TYPE);
                FComp_Class.Edit_OIL_R1.KeyPress_txtleave(this.Edit_OIL_R1, this.Edit_Unit_OIL_R1);
                FComp_Class.Edit_OIL_V1.KeyPress_txtleave(this.Edit_OIL_V1, this.Edit_Unit_OIL_V1);
                FComp_Class.Edit_OIL_R2.KeyPress_txtleave(this.Edit_OIL_R2, this.Edit_Unit_OIL_R2);
                FComp_Class.Edit_OIL_V2.KeyPress_txtleave(this.Edit_OIL_V2, this.Edit_Unit_OIL_V2);
                FComp_Class.Edit_OIL_R3.KeyPress_txtleave(this.Edit_OIL_R3, this.Edit_Unit_OIL_R3);
                FComp_Class.Edit_OIL_V3.KeyPress_txtleave(this.Edit_OIL_V3, this.Edit_Unit_OIL_V3);
                FComp_Class.Edit_OIL_R4.KeyPress_txtleave(this.Edit_OIL_R4, this.Edit_Unit_OIL_R4);
                FComp_Class.Edit_OIL_V4.KeyPress_txtleave(this.Edit_OIL_V4, this.Edit_Unit_OIL_V4);
                FComp_Class.Edit_OIL_R5.KeyPress_txtleave(this.Edit_OIL_R5, this.Edit_Unit_OIL_R5);
                FComp_Class.Edit_OIL_V5.KeyPress_txtleave(this.Edit_OIL_V5, this.Edit_Unit_OIL_V5);
                FComp_Class.Edit_OIL_R6.KeyPress_txtleave(this.Edit_OIL_R6, this.Edit_Unit_OIL_R6);
                FComp_Class.Edit_OIL_V6.KeyPress_txtleave(this.Edit_OIL_V6, this.Edit_Unit_OIL_V6);
                FComp_Class.Edit_OIL_R7.KeyPress_txtleave(this.Edit_OIL_R7, this.Edit_Unit_OIL_R7);
                FComp_Class.Edit_OIL_V7.KeyPress_txtleave(this.Edit_OIL_V7, this.Edit_Unit_OIL_V7);
                FComp_Class.Edit_OIL_R8.KeyPress_txtleave(this.Edit_OIL_R8, this.Edit_Unit_OIL_R8);
                FComp_Class.Edit_OIL_V8.KeyPress_txtleave(this.Edit_OIL_V8, this.Edit_Unit_OIL_V8);
                FComp_Class.Edit_OIL_R9.KeyPress_txtleave(this.Edit_OIL_R9, this.Edit_Unit_OIL_R9);
                FComp_Class.Edit_OIL_V9.KeyPress_txtleave(this.Edit_OIL_V9, this.Edit_Unit_OIL_V9);
                FComp_Class.Edit_OIL_R10.KeyPress_txtleave(this.Edit_OIL_R10, this.Edit_Unit_OIL_R10);
                FComp_Class.Edit_OIL_V10.KeyPress_txtleave(this.Edit_OIL_V10, this.Edit_Unit_OIL_V10);
            }
            // This sits outside the four curve blocks. It is a single combo rather than one per
            // sensor.
            FComp_Class.Edit_SENS_OPEN_FUNC.ComboVal_Para_fill(this.Edit_SENS_OPEN_FUNC);

            // Input Parameter
            FComp_Class.Edit_CONFIG_RELAY1.ComboVal_Para_fill(this.Edit_CONFIG_RELAY1);
            // Each of the eight digital inputs gets two combos, type and polarity, bound in that
            // order. The relay combo comes first.
            FComp_Class.Edit_D_IN_1_TYPE.ComboVal_Para_fill(this.Edit_D_IN_1_TYPE);
            FComp_Class.Edit_D_IN_1_POL.ComboVal_Para_fill(this.Edit_D_IN_1_POL);

            FComp_Class.Edit_D_IN_2_TYPE.ComboVal_Para_fill(this.Edit_D_IN_2_TYPE);
            FComp_Class.Edit_D_IN_2_POL.ComboVal_Para_fill(this.Edit_D_IN_2_POL);

            FComp_Class.Edit_D_IN_3_TYPE.ComboVal_Para_fill(this.Edit_D_IN_3_TYPE);
            FComp_Class.Edit_D_IN_3_POL.ComboVal_Para_fill(this.Edit_D_IN_3_POL);

            FComp_Class.Edit_D_IN_4_TYPE.ComboVal_Para_fill(this.Edit_D_IN_4_TYPE);
            FComp_Class.Edit_D_IN_4_POL.ComboVal_Para_fill(this.Edit_D_IN_4_POL);

            FComp_Class.Edit_D_IN_5_TYPE.ComboVal_Para_fill(this.Edit_D_IN_5_TYPE);
            FComp_Class.Edit_D_IN_5_POL.ComboVal_Para_fill(this.Edit_D_IN_5_POL);

            FComp_Class.Edit_D_IN_6_TYPE.ComboVal_Para_fill(this.Edit_D_IN_6_TYPE);
            FComp_Class.Edit_D_IN_6_POL.ComboVal_Para_fill(this.Edit_D_IN_6_POL);

            FComp_Class.Edit_D_IN_7_TYPE.ComboVal_Para_fill(this.Edit_D_IN_7_TYPE);
            FComp_Class.Edit_D_IN_7_POL.ComboVal_Para_fill(this.Edit_D_IN_7_POL);

            FComp_Class.Edit_D_IN_8_TYPE.ComboVal_Para_fill(this.Edit_D_IN_8_TYPE);
            // Input 8 is the last one. The DIN_n delay/action pairs further down cover the same
            // eight indexes.
            FComp_Class.Edit_D_IN_8_POL.ComboVal_Para_fill(this.Edit_D_IN_8_POL);

            // GENERATOR 
            FComp_Class.Edit_PULSE_PER_REV.KeyPress_txtleave(this.Edit_PULSE_PER_REV);
            // Generator limits are mostly a numeric box followed by an action combo. Pulses per
            // revolution, RPM delay and pickup RPM are numeric boxes with no action combo.
            FComp_Class.Edit_GEN_OVER_RPM.KeyPress_txtleave(this.Edit_GEN_OVER_RPM);
            FComp_Class.Edit_GEN_OVER_RPM_Action.ComboVal_Para_fill(this.Edit_GEN_OVER_RPM_Action);

            FComp_Class.Edit_GEN_UNDER_RPM.KeyPress_txtleave(this.Edit_GEN_UNDER_RPM);
            FComp_Class.Edit_GEN_UNDER_RPM_Action.ComboVal_Para_fill(this.Edit_GEN_UNDER_RPM_Action);

            FComp_Class.Edit_GEN_RPM_DELAY.KeyPress_txtleave(this.Edit_GEN_RPM_DELAY);
            FComp_Class.Edit_GEN_RPM_Source.ComboVal_Para_fill(this.Edit_GEN_RPM_Source);
            // The pickup RPM box comes straight after the RPM source combo, with no action combo
            // of its own.
            FComp_Class.Edit_GEN_PICKUP_RPM.KeyPress_txtleave(this.Edit_GEN_PICKUP_RPM);

            // Of the three GEN_C_DIS_ controls, the two LLOP ones are combos and the ALT_VOL one
            // is a numeric box.
            FComp_Class.Edit_GEN_C_DIS_LLOP_SW.ComboVal_Para_fill(this.Edit_GEN_C_DIS_LLOP_SW);
            FComp_Class.Edit_GEN_C_DIS_LLOP_SENS.ComboVal_Para_fill(this.Edit_GEN_C_DIS_LLOP_SENS);
            FComp_Class.Edit_GEN_C_DIS_ALT_VOL.KeyPress_txtleave(this.Edit_GEN_C_DIS_ALT_VOL);



            // ENGINE
            FComp_Class.Edit_SERVICE_HOUR_TIME.KeyPress_txtleave(this.Edit_SERVICE_HOUR_TIME);
            // The engine timings here are plain numeric boxes without unit controls.
            FComp_Class.Edit_CHOKE_PRE_TIME.KeyPress_txtleave(this.Edit_CHOKE_PRE_TIME);
            FComp_Class.Edit_CHOKE_POST_TIME.KeyPress_txtleave(this.Edit_CHOKE_POST_TIME);
            FComp_Class.Edit_PUMP_PRE_START_TIME.KeyPress_txtleave(this.Edit_PUMP_PRE_START_TIME);

            // Fuel warning and fuel trip each have a level box and a delay box, but neither has an
            // action combo.
            FComp_Class.Edit_FUEL_LEVEL_WARN.KeyPress_txtleave(this.Edit_FUEL_LEVEL_WARN);
            FComp_Class.Edit_FUEL_WARN_DELAY.KeyPress_txtleave(this.Edit_FUEL_WARN_DELAY);

            FComp_Class.Edit_FUEL_LEVEL_TRIP.KeyPress_txtleave(this.Edit_FUEL_LEVEL_TRIP);
            FComp_Class.Edit_FUEL_TRIP_DELAY.KeyPress_txtleave(this.Edit_FUEL_TRIP_DELAY);

            // LLOP, HWT and oil each bind three controls in a fixed order: threshold box, delay
            // box, action combo.
            FComp_Class.Edit_LLOP_LOW_TRIP.KeyPress_txtleave(this.Edit_LLOP_LOW_TRIP);
            FComp_Class.Edit_LLOP_TRIP_DELAY.KeyPress_txtleave(this.Edit_LLOP_TRIP_DELAY);
            FComp_Class.Edit_LLOP_Action.ComboVal_Para_fill(this.Edit_LLOP_Action);

            FComp_Class.Edit_HWT_HIGH_TEMP.KeyPress_txtleave(this.Edit_HWT_HIGH_TEMP);
            FComp_Class.Edit_HWT_TIME_DELAY.KeyPress_txtleave(this.Edit_HWT_TIME_DELAY);
            FComp_Class.Edit_HWT_Action.ComboVal_Para_fill(this.Edit_HWT_Action);

            FComp_Class.Edit_OIL_HIGH_TEMP.KeyPress_txtleave(this.Edit_OIL_HIGH_TEMP);
            FComp_Class.Edit_OIL_TIME_DELAY.KeyPress_txtleave(this.Edit_OIL_TIME_DELAY);
            FComp_Class.Edit_OIL_TIME_Action.ComboVal_Para_fill(this.Edit_OIL_TIME_Action);

            // DIN 1 to 8 each bind a delay box and then an action combo, matching the inputs' type
            // and polarity combos above.
            FComp_Class.Edit_DIN_1_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_1_TIME_DELAY);
            FComp_Class.Edit_DIN_1_Action.ComboVal_Para_fill(this.Edit_DIN_1_Action);

            FComp_Class.Edit_DIN_2_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_2_TIME_DELAY);
            FComp_Class.Edit_DIN_2_Action.ComboVal_Para_fill(this.Edit_DIN_2_Action);

            FComp_Class.Edit_DIN_3_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_3_TIME_DELAY);
            FComp_Class.Edit_DIN_3_Action.ComboVal_Para_fill(this.Edit_DIN_3_Action);

            FComp_Class.Edit_DIN_4_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_4_TIME_DELAY);
            FComp_Class.Edit_DIN_4_Action.ComboVal_Para_fill(this.Edit_DIN_4_Action);

            FComp_Class.Edit_DIN_5_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_5_TIME_DELAY);
            FComp_Class.Edit_DIN_5_Action.ComboVal_Para_fill(this.Edit_DIN_5_Action);

            FComp_Class.Edit_DIN_6_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_6_TIME_DELAY);
            FComp_Class.Edit_DIN_6_Action.ComboVal_Para_fill(this.Edit_DIN_6_Action);

            FComp_Class.Edit_DIN_7_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_7_TIME_DELAY);
            FComp_Class.Edit_DIN_7_Action.ComboVal_Para_fill(this.Edit_DIN_7_Action);

            FComp_Class.Edit_DIN_8_TIME_DELAY.KeyPress_txtleave(this.Edit_DIN_8_TIME_DELAY);
            FComp_Class.Edit_DIN_8_Action.ComboVal_Para_fill(this.Edit_DIN_8_Action);

            // The charging block has a voltage box, a delay box and an action combo, in the same
            // pattern as the sensor trips.
            FComp_Class.Edit_CHARGING_VOL.KeyPress_txtleave(this.Edit_CHARGING_VOL);
            FComp_Class.Edit_CHARGING_DELAY.KeyPress_txtleave(this.Edit_CHARGING_DELAY);
            FComp_Class.Edit_CHARGING_Action.ComboVal_Para_fill(this.Edit_CHARGING_Action);

            FComp_Class.Edit_HOOTER_TIME.KeyPress_txtleave(this.Edit_HOOTER_TIME);

            // Crank on time, crank off time, crank count and fuel solenoid time are four separate
            // numeric boxes.
            FComp_Class.Edit_CRANK_ON_TIME.KeyPress_txtleave(this.Edit_CRANK_ON_TIME);
            FComp_Class.Edit_CRANK_OFF_TIME.KeyPress_txtleave(this.Edit_CRANK_OFF_TIME);
            FComp_Class.Edit_NO_OF_CRANK.KeyPress_txtleave(this.Edit_NO_OF_CRANK);
            FComp_Class.Edit_FUEL_SOL_TIME.KeyPress_txtleave(this.Edit_FUEL_SOL_TIME);



            // Display
            FComp_Class.Edit_AUTO_SCROLL.ComboVal_Para_fill(this.Edit_AUTO_SCROLL);
            // The display group has one combo followed by two numeric boxes.
            FComp_Class.Edit_BL_DIM.KeyPress_txtleave(this.Edit_BL_DIM);
            FComp_Class.Edit_CONTRAST.KeyPress_txtleave(this.Edit_CONTRAST);


            // PROTECTION
            FComp_Class.Edit_BATT_UNDER_VOL.KeyPress_txtleave(this.Edit_BATT_UNDER_VOL);
            // The battery under and over limits are numeric boxes; every ANN_ control after them
            // is a combo.
            FComp_Class.Edit_BATT_OVER_VOL.KeyPress_txtleave(this.Edit_BATT_OVER_VOL);
            // There are nine ANN_ combos, one per annunciated condition, from HWT through
            // ENGINE_RUNNING.
            FComp_Class.Edit_ANN_HWT.ComboVal_Para_fill(this.Edit_ANN_HWT);
            FComp_Class.Edit_ANN_LLOP.ComboVal_Para_fill(this.Edit_ANN_LLOP);
            FComp_Class.Edit_ANN_OIL.ComboVal_Para_fill(this.Edit_ANN_OIL);
            FComp_Class.Edit_ANN_FUEL.ComboVal_Para_fill(this.Edit_ANN_FUEL);
            FComp_Class.Edit_ANN_RPM.ComboVal_Para_fill(this.Edit_ANN_RPM);
            FComp_Class.Edit_ANN_RWL.ComboVal_Para_fill(this.Edit_ANN_RWL);
            FComp_Class.Edit_ANN_OIL_LEVEL.ComboVal_Para_fill(this.Edit_ANN_OIL_LEVEL);
            FComp_Class.Edit_ANN_UNIT_OK.ComboVal_Para_fill(this.Edit_ANN_UNIT_OK);
            FComp_Class.Edit_ANN_ENGINE_RUNNING.ComboVal_Para_fill(this.Edit_ANN_ENGINE_RUNNING);


            // SERIAL SMS
            FComp_Class.Edit_DEVICE_ID.KeyPress_txtleave(this.Edit_DEVICE_ID);
            // Edit_DEVICE_ID is a settings field on the Edit tab. It is separate from
            // toolStripTxtDeviceID, which sets Connection.DeviceID for the link itself.
            FComp_Class.Edit_BAUD_RATE.ComboVal_Para_fill(this.Edit_BAUD_RATE);
            FComp_Class.Edit_PARITY.ComboVal_Para_fill(this.Edit_PARITY);
            FComp_Class.Edit_STOP_BIT.ComboVal_Para_fill(this.Edit_STOP_BIT);

        }
    }
}
