using System;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml; // EPPlus for Excel file handling
using OfficeOpenXml.Style;

namespace V_DC_101x_V_1_x
{
    public partial class FrmMain : Form
    {
        //2023.07.26 on/off에 따른 checkbox checked변경
        private void Selection_Disable()
        {
            // One EditClass_para instance is captured by the CheckedChanged handlers below, and
            // they read its fields as item indexes into the sensor-type combo boxes. Each call to
            // this method subscribes every handler again, so it has to run only once per form, or
            // every event would run its handler more than once.
            Device_parameter.EditClass_para defaults = new Device_parameter.EditClass_para();
            
            // Ticking marks the HWT sensor type as off: the combo box is greyed out and shows the
            // item at index defaults.HWT_SENSOR_OFF. Unticking only re-enables the combo box and
            // leaves its text as it is.
            chk_HWT_SENSOR_TYPE.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    // The cast requires the check box to sit directly on a Panel. The matching
                    // input must be in that panel (child panels are searched too) and be named
                    // "Edit_" plus the check box name without "chk_".
                    Panel pnl = (Panel)check.Parent;
                    // If no control with that name and type is found, "as" gives null and the
                    // Enabled assignment below throws.
                    ComboBox combo = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as ComboBox;
                    const string converted = null; // On Click 이벤트 발생 시 해당 변수에 괄호를 제외한 문자열 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    combo.Enabled = !check.Checked;

                    
                    // 체크박스의 상태가 변함에 따라 On, Off 콤보박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        // If the index is outside Items, ArgumentOutOfRangeException is thrown. It
                        // is shown as a warning box instead of leaving the handler, so the combo
                        // box is still disabled but keeps its old text.
                        try
                        {
                            // Items[...] is typed object, so this is a reference comparison
                            // against null and not a string comparison.
                            if(combo.Items[defaults.HWT_SENSOR_OFF] != converted)
                                combo.Text = combo.Items[defaults.HWT_SENSOR_OFF].ToString();
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        
                    }
                }
            });

            // SelectedIndex -1 (nothing chosen) ticks the off box, which then disables this same
            // combo box. Any real selection unticks it and enables the combo box again.
            Edit_HWT_SENSOR_TYPE.SelectedIndexChanged += new EventHandler((sender, e) =>
            {
                if (sender is ComboBox combo)
                {
                    // 체크박스
                    if (combo.SelectedIndex == -1)
                    {
                        // When nothing is selected, HWTpanel6 keeps whatever Enabled state it had
                        // before.
                        chk_HWT_SENSOR_TYPE.Checked = true;
                    }
                    else
                    {
                        // HWTpanel6 is usable only for the first sensor type (index 0). Every
                        // other index turns it off, so it is reset first and then enabled only for
                        // index 0.
                        HWTpanel6.Enabled = false;
                        if (combo.SelectedIndex == 0)
                        {
                            HWTpanel6.Enabled = true;
                        }

                        // Setting Checked to a value it already holds raises no CheckedChanged.
                        // Picking a second type while the box is already unticked does not run the
                        // handler above again.
                        chk_HWT_SENSOR_TYPE.Checked = false;
                    }
                }
            });

            // Same as the HWT handler, but the off text comes from the item at index
            // defaults.FUEL_SENSOR_OFF.
            chk_FUEL_SENSOR_TYPE.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    ComboBox combo = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as ComboBox;
                    const string converted = null; // On Click 이벤트 발생 시 해당 변수에 괄호를 제외한 문자열 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    combo.Enabled = !check.Checked;

                    
                    // 체크박스의 상태가 변함에 따라 On, Off 콤보박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        // An out-of-range FUEL_SENSOR_OFF index is reported as a warning and the
                        // combo box is left disabled with its previous text.
                        try
                        {
                            if(combo.Items[defaults.FUEL_SENSOR_OFF] != converted)
                                combo.Text = combo.Items[defaults.FUEL_SENSOR_OFF].ToString();
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        
                    }
                }
            });

            // Index -1 ticks the fuel off box. Any selection unticks it, and Fuelpanel5 is usable
            // only for index 0.
            Edit_FUEL_SENSOR_TYPE.SelectedIndexChanged += new EventHandler((sender, e) =>
            {
                if (sender is ComboBox combo)
                {
                    // 체크박스
                    if (combo.SelectedIndex == -1)
                    {
                        chk_FUEL_SENSOR_TYPE.Checked = true;
                    }
                    else
                    {
                        // Fuelpanel5 is reset first and then enabled only for the first sensor
                        // type. Its state does not change while nothing is selected.
                        Fuelpanel5.Enabled = false;
                        if (combo.SelectedIndex == 0)
                        {
                            Fuelpanel5.Enabled = true;
                        }

                        chk_FUEL_SENSOR_TYPE.Checked = false;
                    }
                }
            });
            // For the LLOP sensor there is no off item to look up. Ticking only disables the combo
            // box and assigns the null constant to its text.
            chk_LLOP_SENSOR_TYPE.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    ComboBox combo = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as ComboBox;
                    const string converted = null; // On Click 이벤트 발생 시 해당 변수에 괄호를 제외한 문자열 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    combo.Enabled = !check.Checked;

                    
                    // 체크박스의 상태가 변함에 따라 On, Off 콤보박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        // Text is set to null when the box is ticked. Unticking assigns nothing,
                        // so the combo box keeps whatever text it has.
                        combo.Text = converted;
                    }
                }
            });
            // No panel depends on the LLOP sensor type. The selection only drives the off box: -1
            // ticks it, and any real index unticks it.
            Edit_LLOP_SENSOR_TYPE.SelectedIndexChanged += new EventHandler((sender, e) => // llop_sensor는 on/off에 그냥 text하나만 들어가기 때문에 계산식 필요 x
            {
                if (sender is ComboBox combo)
                {
                    // 체크박스
                    if (combo.SelectedIndex == -1)
                    {
                        chk_LLOP_SENSOR_TYPE.Checked = true;
                    }
                    
                       
                    else
                    {
                        chk_LLOP_SENSOR_TYPE.Checked = false;
                    }
                }
            });
            

            // This handler looks up "Edit_" plus the check box name without "chk_". Renaming
            // either control changes which input it finds.
            chk_Oil_Sensor.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    ComboBox combo = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as ComboBox;
                    const string converted = null; // On Click 이벤트 발생 시 해당 변수에 괄호를 제외한 문자열 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    combo.Enabled = !check.Checked;

                    
                    // 체크박스의 상태가 변함에 따라 On, Off 콤보박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        // Like LLOP, ticking assigns the null constant as the text. No item index
                        // is read.
                        combo.Text = converted;
                    }
                }
            });
            // Index -1 ticks chk_Oil_Sensor. Any selection unticks it, and OILpanel3 is usable
            // only for the first sensor type.
            Edit_OIL_SENSOR_TYPE.SelectedIndexChanged += new EventHandler((sender, e) =>
            {
                if (sender is ComboBox combo)
                {
                    // 체크박스
                    if (combo.SelectedIndex == -1)
                    {
                        chk_Oil_Sensor.Checked = true;
                    }
                    else
                    {
                        // OILpanel3 is reset first and then enabled only for index 0. Its state
                        // does not change while nothing is selected.
                        OILpanel3.Enabled = false;
                        if (combo.SelectedIndex == 0)
                        {
                            OILpanel3.Enabled = true;
                        }

                        chk_Oil_Sensor.Checked = false;
                    }
                }
            });
            
            //on checkbox값이 65535일때 체크
            chk_GEN_OVER_RPM.CheckedChanged += new EventHandler((sender, e) =>
            {
                // From here on, each setting pairs a check box with a TextBox. Ticking greys the
                // box out and writes 65535, and typing 65535 ticks it. The two handlers call each
                // other, but the chain stops because CheckBox raises CheckedChanged only on an
                // actual change.
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    // The input here must be a TextBox named "Edit_" plus the suffix, in the same
                    // panel as the check box. If it is missing, the Enabled line throws.
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        // Writing the text raises TextChanged on the input. That sets Checked to
                        // true, which it already is, so no second CheckedChanged follows.
                        box.Text = converted;
                    }
                }
            });
            // Dots are removed before the comparison, so "655.35" and "6553.5" also count as off,
            // the same as "65535". "65535.0" becomes "655350" and does not. Any other text unticks
            // the box, which makes the input editable again.
            Edit_GEN_OVER_RPM.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_GEN_OVER_RPM.Checked = true;
                    else
                        chk_GEN_OVER_RPM.Checked = false;
                }
            });

            // Same pairing for GEN_UNDER_RPM. Unticking re-enables the input but leaves 65535 in
            // it. TextChanged does not fire, so the box stays unticked until the text is edited.
            chk_GEN_UNDER_RPM.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            // "655.35" also counts as off here, because dots are removed before the comparison
            // with 65535.
            Edit_GEN_UNDER_RPM.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_GEN_UNDER_RPM.Checked = true;
                    else
                        chk_GEN_UNDER_RPM.Checked = false;
                }
            });
            // The GEN_C_DIS_ALT_VOL pair follows the same 65535 rule in both directions.
            chk_GEN_C_DIS_ALT_VOL.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_GEN_C_DIS_ALT_VOL.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_GEN_C_DIS_ALT_VOL.Checked = true;
                    else
                        chk_GEN_C_DIS_ALT_VOL.Checked = false;
                }
            });
            // The CHOKE_PRE_TIME pair follows the same rule: ticking writes 65535 and locks the
            // input.
            chk_CHOKE_PRE_TIME.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_CHOKE_PRE_TIME.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_CHOKE_PRE_TIME.Checked = true;
                    else
                        chk_CHOKE_PRE_TIME.Checked = false;
                }
            });
            // The CHOKE_POST_TIME pair follows the same rule: ticking writes 65535 and locks the
            // input.
            chk_CHOKE_POST_TIME.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_CHOKE_POST_TIME.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_CHOKE_POST_TIME.Checked = true;
                    else
                        chk_CHOKE_POST_TIME.Checked = false;
                }
            });
            // The FUEL_LEVEL_WARN pair follows the same 65535 off rule.
            chk_FUEL_LEVEL_WARN.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_FUEL_LEVEL_WARN.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_FUEL_LEVEL_WARN.Checked = true;
                    else
                        chk_FUEL_LEVEL_WARN.Checked = false;
                }
            });
            // The FUEL_LEVEL_TRIP pair follows the same 65535 off rule.
            chk_FUEL_LEVEL_TRIP.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_FUEL_LEVEL_TRIP.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_FUEL_LEVEL_TRIP.Checked = true;
                    else
                        chk_FUEL_LEVEL_TRIP.Checked = false;
                }
            });
            // The LLOP_LOW_TRIP pair follows the same 65535 off rule.
            chk_LLOP_LOW_TRIP.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_LLOP_LOW_TRIP.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_LLOP_LOW_TRIP.Checked = true;
                    else
                        chk_LLOP_LOW_TRIP.Checked = false;
                }
            });
            // The HWT_HIGH_TEMP pair follows the same 65535 off rule.
            chk_HWT_HIGH_TEMP.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_HWT_HIGH_TEMP.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_HWT_HIGH_TEMP.Checked = true;
                    else
                        chk_HWT_HIGH_TEMP.Checked = false;
                }
            });
            // The OIL_HIGH_TEMP pair follows the same 65535 off rule.
            chk_OIL_HIGH_TEMP.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_OIL_HIGH_TEMP.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_OIL_HIGH_TEMP.Checked = true;
                    else
                        chk_OIL_HIGH_TEMP.Checked = false;
                }
            });
            // The CHARGING_VOL pair follows the same 65535 off rule.
            chk_CHARGING_VOL.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_CHARGING_VOL.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_CHARGING_VOL.Checked = true;
                    else
                        chk_CHARGING_VOL.Checked = false;
                }
            });
            // The BATT_UNDER_VOL pair follows the same 65535 off rule.
            chk_BATT_UNDER_VOL.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            Edit_BATT_UNDER_VOL.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_BATT_UNDER_VOL.Checked = true;
                    else
                        chk_BATT_UNDER_VOL.Checked = false;
                }
            });
            // The BATT_OVER_VOL pair follows the same 65535 off rule.
            chk_BATT_OVER_VOL.CheckedChanged += new EventHandler((sender, e) =>
            {
                if (sender is CheckBox check)
                {
                    string chkName = check.Name.Replace("chk_", "");     //체크박스이름과 db컬럼명 같게 만든 부분
                    Panel pnl = (Panel)check.Parent;
                    TextBox box = pnl.Controls.Find("Edit_" + chkName, true).FirstOrDefault() as TextBox;
                    const string converted = "65535"; // On Click 이벤트 발생 시 해당 변수에 65535값 저장

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 활성화 상태 설정
                    box.Enabled = !check.Checked;

                    // 체크박스의 상태가 변함에 따라 텍스트박스의 데이터 설정
                    if (check.Checked == true)
                    {
                        box.Text = converted;
                    }
                }
            });
            // Text that becomes "65535" once its dots are removed ticks the box. Anything else,
            // including empty text, unticks it.
            Edit_BATT_OVER_VOL.TextChanged += new EventHandler((sender, e) =>
            {
                if (sender is TextBox box)
                {
                    // 체크박스
                    if (box.Text.Replace(".", string.Empty) == "65535")
                        chk_BATT_OVER_VOL.Checked = true;
                    else
                        chk_BATT_OVER_VOL.Checked = false;
                }
            });
        }
    }
}
