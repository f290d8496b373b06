/*
 * Keeps the logger settings form consistent as the user edits it. The two unit radio buttons
 * convert the entered alarm and start temperatures between Celsius and Fahrenheit through
 * temp_text_c_f. They also rebuild the alarm temperature dropdowns and the calibration offset list
 * for the new unit. The start mode and start type handlers, together with the time-out checkbox,
 * decide which start delay, start time and temperature-start controls are enabled or shown.
 * KeyPress handlers filter what can be typed into the numeric boxes, and the matching Leave
 * handlers reformat temperature and humidity text to one decimal. The alarm 1 and 2 enable
 * checkboxes switch their controls unless checkBox_no_change is checked.
 */
using System;
using System.Windows.Forms;

namespace datalogger {
    //此文件记录事件
    public partial class main_form : Form {
        /*温度选择弹簧框｛C,F｝*/
        private void radioButton_c_CheckedChanged(object sender, EventArgs e) {
            label_alarm_high_c_f.Text = radioButton_c.Text;
            label_alarm_temp_c_f1.Text = radioButton_c.Text;
            label_alarm_temp_c_f2.Text = radioButton_c.Text;
            label_alarm_temp_c_f3.Text = radioButton_c.Text;
            label_alarm_temp_c_f4.Text = radioButton_c.Text;
            // Values are converted only when this button becomes checked, so a change that
            // unchecks it leaves the numbers alone. Here to_f is false, so Fahrenheit text becomes
            // Celsius: "77" becomes (77 - 32) * 5 / 9 = 25, shown "25.0".
            if (radioButton_c.Checked == true) {
                comboBox_alarm_high.Text = temp_text_c_f(comboBox_alarm_high.Text, false);
                comboBox_alarm_temp1.Text = temp_text_c_f(comboBox_alarm_temp1.Text, false);
                comboBox_alarm_temp2.Text = temp_text_c_f(comboBox_alarm_temp2.Text, false);
                comboBox_alarm_temp3.Text = temp_text_c_f(comboBox_alarm_temp3.Text, false);
                comboBox_alarm_temp4.Text = temp_text_c_f(comboBox_alarm_temp4.Text, false);

                comboBox_start_mode_temp_l.Text = temp_text_c_f(comboBox_start_mode_temp_l.Text, false);
                comboBox_start_mode_temp_h.Text = temp_text_c_f(comboBox_start_mode_temp_h.Text, false);
            }

            // The converted texts are saved before the item lists are cleared and written back
            // after the new lists are filled, so the boxes keep the converted values rather than
            // whatever clearing the items leaves behind.
            string alarm_temp1 = comboBox_alarm_temp1.Text;
            string alarm_temp2 = comboBox_alarm_temp2.Text;
            string alarm_temp3 = comboBox_alarm_temp3.Text;
            string alarm_temp4 = comboBox_alarm_temp4.Text;
            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            // The unit of the rebuilt lists follows radioButton_c.Checked, not which handler is
            // running. Items are whole degrees between the HW_ limits, while a restored text such
            // as "25.0" carries a decimal and need not match any item.
            if (radioButton_c.Checked == true) {
                //百分制
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }

                comboBox_alarm_temp1.Text = alarm_temp1;
                comboBox_alarm_temp2.Text = alarm_temp2;
                comboBox_alarm_temp3.Text = alarm_temp3;
                comboBox_alarm_temp4.Text = alarm_temp4;

                comboBox_temp_adjust.Items.Clear();
                // The offset list runs from -15.0 to 15.0 in 0.1 steps, 301 entries. Each entry is
                // built from an integer i divided by 10f, so i = -150 gives "-15.0" and i = 3
                // gives "0.3".
                for (int i = -150; i <= 150; i++) {
                    comboBox_temp_adjust.Items.Add((i / 10f).ToString("0.0"));
                }
                // Switching units resets the calibration offset to 0.0, so an offset chosen in the
                // other unit is dropped rather than converted.
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℃";
            } else {
                //华氏
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++) {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                }

                comboBox_alarm_temp1.Text = alarm_temp1;
                comboBox_alarm_temp2.Text = alarm_temp2;
                comboBox_alarm_temp3.Text = alarm_temp3;
                comboBox_alarm_temp4.Text = alarm_temp4;

                comboBox_temp_adjust.Items.Clear();
                // In Fahrenheit the offset span is -27.0 to 27.0, 541 entries, because a 15 °C
                // difference is 15 × 9/5 = 27 °F. The +32 of a point conversion does not apply to
                // a difference.
                for (int i = -270; i <= 270; i++) {
                    comboBox_temp_adjust.Items.Add((i / 10f).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }
        }

        private void radioButton_c_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Mirrors radioButton_c_CheckedChanged with to_f true, so "25" becomes 25 * 9 / 5 + 32 =
        /// 77, shown "77.0". Unlike that handler, it also rebuilds comboBox_alarm_high's list and
        /// restores its text.
        /// </summary>
        private void radioButton_f_CheckedChanged(object sender, EventArgs e) {
            label_alarm_high_c_f.Text = radioButton_f.Text;
            label_alarm_temp_c_f1.Text = radioButton_f.Text;
            label_alarm_temp_c_f2.Text = radioButton_f.Text;
            label_alarm_temp_c_f3.Text = radioButton_f.Text;
            label_alarm_temp_c_f4.Text = radioButton_f.Text;
            if (radioButton_f.Checked == true) {
                comboBox_alarm_high.Text = temp_text_c_f(comboBox_alarm_high.Text, true);
                comboBox_alarm_temp1.Text = temp_text_c_f(comboBox_alarm_temp1.Text, true);
                comboBox_alarm_temp2.Text = temp_text_c_f(comboBox_alarm_temp2.Text, true);
                comboBox_alarm_temp3.Text = temp_text_c_f(comboBox_alarm_temp3.Text, true);
                comboBox_alarm_temp4.Text = temp_text_c_f(comboBox_alarm_temp4.Text, true);

                comboBox_start_mode_temp_l.Text = temp_text_c_f(comboBox_start_mode_temp_l.Text, true);
                comboBox_start_mode_temp_h.Text = temp_text_c_f(comboBox_start_mode_temp_h.Text, true);
            }

            string alarm_temp1 = comboBox_alarm_temp1.Text;
            string alarm_temp2 = comboBox_alarm_temp2.Text;
            string alarm_temp3 = comboBox_alarm_temp3.Text;
            string alarm_temp4 = comboBox_alarm_temp4.Text;
            string alarm_high = comboBox_alarm_high.Text;
            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            comboBox_alarm_high.Items.Clear();
            // As in the Celsius handler, the list unit is picked from radioButton_c's state, so
            // both handlers rebuild the same unit after a switch.
            if (radioButton_c.Checked == true) {
                //百分制
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }

                comboBox_alarm_temp1.Text = alarm_temp1;
                comboBox_alarm_temp2.Text = alarm_temp2;
                comboBox_alarm_temp3.Text = alarm_temp3;
                comboBox_alarm_temp4.Text = alarm_temp4;
                comboBox_alarm_high.Text = alarm_high;
                //校准按钮。
                comboBox_temp_adjust.Items.Clear();
                for (int i = -150; i <= 150; i++) {
                    comboBox_temp_adjust.Items.Add((i / 10f).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℃";
            } else {
                //华氏
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++) {
                    comboBox_alarm_temp1.Items.Add(i.ToString());
                    comboBox_alarm_temp2.Items.Add(i.ToString());
                    comboBox_alarm_temp3.Items.Add(i.ToString());
                    comboBox_alarm_temp4.Items.Add(i.ToString());
                    comboBox_alarm_high.Items.Add(i.ToString());
                }

                comboBox_alarm_temp1.Text = alarm_temp1;
                comboBox_alarm_temp2.Text = alarm_temp2;
                comboBox_alarm_temp3.Text = alarm_temp3;
                comboBox_alarm_temp4.Text = alarm_temp4;
                comboBox_alarm_high.Text = alarm_high;
                //校准按钮。
                comboBox_temp_adjust.Items.Clear();
                for (int i = -270; i <= 270; i++) {
                    comboBox_temp_adjust.Items.Add((i / 10f).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }

        }
        private void radioButton_f_Click(object sender, EventArgs e) {

        }

        // Converts a temperature text to the other unit with one decimal. Text that is no number,
        // such as an emptied box, stays as it is for the live check to flag.
        private string temp_text_c_f(string text, bool to_f) {
            double value;
            if (!double.TryParse(text, out value)) return text;
            // Worked values: 25 to Fahrenheit is 25 * 9 / 5 + 32 = 77, giving "77.0". 98.6 back to
            // Celsius is (98.6 - 32) * 5 / 9 = 37, giving "37.0". Parsing and formatting follow
            // the current culture.
            return (to_f ? value * 9 / 5 + 32 : (value - 32) * 5 / 9).ToString("0.0");
        }
        //载入模式。
        private void comboBox_start_mode_SelectedIndexChanged(object sender, EventArgs e) {
            // In Manual mode the start type list is cut down to a single Delay entry, in English
            // or Chinese depending on worldwide. Any other mode leaves the list as it is.
            if (comboBox_start_mode.Text == "Manual" || comboBox_start_mode.Text == "手动") {
                if (worldwide == "en") {
                    comboBox_start_type.Items.Clear();
                    comboBox_start_type.Items.Add("Delay");
                } else {
                    comboBox_start_type.Items.Clear();
                    comboBox_start_type.Items.Add("延时");
                }
            }
            // For every mode the start type text is reset to Delay, and the temperature-start
            // picture and panel2 are hidden, so the start controls return to the Delay layout.
            if (worldwide == "en") {
                comboBox_start_type.Text = "Delay";
            } else {
                comboBox_start_type.Text = "延时";
            }
            pictureBox_temp_start.Visible = false;
            panel2.Visible = false;
        }

        /// <summary>
        /// Matches the start type text in English or Chinese. Delay enables the delay count and
        /// unit and disables the start time picker. Timing does the reverse. Temperature shows the
        /// temperature-start picture and panel2, disables the picker and lets checkBox_time_out
        /// decide the delay controls. Any other text changes nothing.
        /// </summary>
        private void comboBox_start_type_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox_start_type.Text == "Delay" || comboBox_start_type.Text == "延时") {
                pictureBox_temp_start.Visible = false;
                panel2.Visible = false;
                comboBox_start_delay.Enabled = true;
                label_start_delay.Enabled = true;
                comboBox_start_delay_unit.Enabled = true;
                dateTimePicker_t.Enabled = false;
                label_start_time.Enabled = false;
            } else if (comboBox_start_type.Text == "Timing" || comboBox_start_type.Text == "定时") {
                pictureBox_temp_start.Visible = false;
                panel2.Visible = false;
                comboBox_start_delay.Enabled = false;
                label_start_delay.Enabled = false;
                comboBox_start_delay_unit.Enabled = false;
                dateTimePicker_t.Enabled = true;
                label_start_time.Enabled = true;
            } else if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度") {
                pictureBox_temp_start.Visible = true;
                panel2.Visible = true;
                dateTimePicker_t.Enabled = false;
                label_start_time.Enabled = false;
                // In Temperature mode the delay fields act as the time-out, so they are usable
                // only while the time-out box is checked.
                if (checkBox_time_out.Checked == true) {
                    comboBox_start_delay.Enabled = true;
                    label_start_delay.Enabled = true;
                    comboBox_start_delay_unit.Enabled = true;
                    label_time_out.Enabled = true;
                } else {
                    comboBox_start_delay.Enabled = false;
                    label_start_delay.Enabled = false;
                    comboBox_start_delay_unit.Enabled = false;
                    label_time_out.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Acts only while the start type is Temperature, so ticking the box under Delay or Timing
        /// does not override the layout set by comboBox_start_type_SelectedIndexChanged.
        /// </summary>
        private void checkBox_time_out_CheckedChanged(object sender, EventArgs e) {
            if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度") {
                comboBox_start_delay.Enabled = checkBox_time_out.Checked;
                comboBox_start_delay_unit.Enabled = checkBox_time_out.Checked;
                label_time_out.Enabled = checkBox_time_out.Checked;
                label_start_delay.Enabled = checkBox_time_out.Checked;
            }
        }

        private void comboBox_start_mode_temp_KeyPress(object sender, KeyPressEventArgs e) {
            // Every key starts out rejected and is let through only if it is a digit, backspace
            // (char 8), '.' or '-'.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                // A '.' is accepted only when the text has no dot yet and the caret is not at the
                // start, so "12.5" can be typed but ".5" or a second dot cannot. The check reads
                // comboBox_start_mode_temp_l, whichever control raised the event.
                if (e.KeyChar == '.') {
                    if (comboBox_start_mode_temp_l.Text.IndexOf(".") == -1 && comboBox_start_mode_temp_l.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_start_mode_temp_Leave(object sender, EventArgs e) {
            try {
                comboBox_start_mode_temp_l.Text = Convert.ToDouble(comboBox_start_mode_temp_l.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        /// <summary>
        /// Same filter as the low-limit box, with the dot rule checked against
        /// comboBox_start_mode_temp_h's own text and caret.
        /// </summary>
        private void comboBox_start_mode_temp_h_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                if (e.KeyChar == '.') {
                    if (comboBox_start_mode_temp_h.Text.IndexOf(".") == -1 && comboBox_start_mode_temp_h.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_start_mode_temp_h_Leave(object sender, EventArgs e) {
            try {
                // Same one-decimal reformat for the high limit; unreadable text stays as typed.
                comboBox_start_mode_temp_h.Text = Convert.ToDouble(comboBox_start_mode_temp_h.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_start_delay_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits and backspace pass. A digit is refused once the text is already longer
            // than 2 characters, so "12" accepts a third digit but "123" refuses a fourth.
            // Backspace always passes, so a full box can still be shortened.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8) {
                if (e.KeyChar != (char)8 && comboBox_start_delay.Text.Length > 2) {
                    e.Handled = true;
                }
            } else {
                e.Handled = true;
            }
        }

        private void comboBox_interval_KeyPress(object sender, KeyPressEventArgs e) {
            // Same three-digit rule as the start delay, with Handled set to false explicitly on
            // the accepted path.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8) {
                if (e.KeyChar != (char)8 && comboBox_interval.Text.Length > 2) {
                    e.Handled = true;
                } else {
                    e.Handled = false;
                }
            } else {
                e.Handled = true;
            }
        }

        private void comboBox_cycle_KeyPress(object sender, KeyPressEventArgs e) {
            // Accepts digits and backspace with no length limit. The empty branches let those keys
            // through by leaving Handled at false.
            if (char.IsNumber(e.KeyChar) == false) {
                if (e.KeyChar == (char)8) {

                } else {
                    e.Handled = true;
                }
            } else {

            }
        }

        private void comboBox_alarm_delay1_KeyPress(object sender, KeyPressEventArgs e) {
            // Same digits-and-backspace filter as comboBox_cycle_KeyPress, for alarm 1's delay.
            if (char.IsNumber(e.KeyChar) == false) {
                if (e.KeyChar == (char)8) {

                } else {
                    e.Handled = true;
                }
            } else {

            }
        }

        private void comboBox_alarm_delay2_KeyPress(object sender, KeyPressEventArgs e) {
            // Same digits-and-backspace filter, for alarm 2's delay.
            if (char.IsNumber(e.KeyChar) == false) {
                if (e.KeyChar == (char)8) {

                } else {
                    e.Handled = true;
                }
            } else {

            }
        }

        private void comboBox_alarm_delay3_KeyPress(object sender, KeyPressEventArgs e) {
            // Same digits-and-backspace filter, for alarm 3's delay.
            if (char.IsNumber(e.KeyChar) == false) {
                if (e.KeyChar == (char)8) {

                } else {
                    e.Handled = true;
                }
            } else {

            }
        }

        private void comboBox_alarm_high_KeyPress(object sender, KeyPressEventArgs e) {
            // Same filter and dot rule as the start temperature boxes, applied to the high alarm
            // box's own text.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_high.Text.IndexOf(".") == -1 && comboBox_alarm_high.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_high_Leave(object sender, EventArgs e) {
            try {
                // On leaving, the high alarm text is rewritten with one decimal, so "30" becomes
                // "30.0"; unreadable text stays as typed.
                comboBox_alarm_high.Text = Convert.ToDouble(comboBox_alarm_high.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_alarm_temp1_KeyPress(object sender, KeyPressEventArgs e) {
            // Same temperature filter for alarm 1, with the dot rule reading this box's own text
            // and caret.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_temp1.Text.IndexOf(".") == -1 && comboBox_alarm_temp1.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp1_Leave(object sender, EventArgs e) {
            try {
                // One-decimal reformat for alarm 1, e.g. "-5" becomes "-5.0".
                comboBox_alarm_temp1.Text = Convert.ToDouble(comboBox_alarm_temp1.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_alarm_temp2_KeyPress(object sender, KeyPressEventArgs e) {
            // Same temperature filter for alarm 2.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_temp2.Text.IndexOf(".") == -1 && comboBox_alarm_temp2.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp2_Leave(object sender, EventArgs e) {
            try {
                // One-decimal reformat for alarm 2.
                comboBox_alarm_temp2.Text = Convert.ToDouble(comboBox_alarm_temp2.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_alarm_temp3_KeyPress(object sender, KeyPressEventArgs e) {
            // Same temperature filter for alarm 3.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == '-') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_temp3.Text.IndexOf(".") == -1 && comboBox_alarm_temp3.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp3_Leave(object sender, EventArgs e) {
            try {
                // One-decimal reformat for alarm 3.
                comboBox_alarm_temp3.Text = Convert.ToDouble(comboBox_alarm_temp3.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_alarm_delay_hum_KeyPress(object sender, KeyPressEventArgs e) {
            // Same digits-and-backspace filter, for the humidity alarm delay.
            if (char.IsNumber(e.KeyChar) == false) {
                if (e.KeyChar == (char)8) {

                } else {
                    e.Handled = true;
                }
            } else {

            }
        }

        private void comboBox_alarm_high_hum_KeyPress(object sender, KeyPressEventArgs e) {
            // Humidity filter: like the temperature filter but without '-', so no minus sign can
            // be typed.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_high_hum.Text.IndexOf(".") == -1 && comboBox_alarm_high_hum.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_high_hum_Leave(object sender, EventArgs e) {
            try {
                // One-decimal reformat of the high humidity limit, e.g. "45" becomes "45.0";
                // unreadable text stays as typed.
                comboBox_alarm_high_hum.Text = Convert.ToDouble(comboBox_alarm_high_hum.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        private void comboBox_alarm_low_hum_KeyPress(object sender, KeyPressEventArgs e) {
            // Same humidity filter for the low limit, with the dot rule reading this box.
            e.Handled = true;
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8 || e.KeyChar == '.') {
                if (e.KeyChar == '.') {
                    if (comboBox_alarm_low_hum.Text.IndexOf(".") == -1 && comboBox_alarm_low_hum.SelectionStart > 0) {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_low_hum_Leave(object sender, EventArgs e) {
            try {
                // One-decimal reformat of the low humidity limit.
                comboBox_alarm_low_hum.Text = Convert.ToDouble(comboBox_alarm_low_hum.Text).ToString("0.0");
            } catch (Exception ee) {
                ;
            }
        }

        //==============此段代码用作报警使能选中。
        private void checkBox_alarm_enable_CheckedChanged(object sender, EventArgs e) {
            // While checkBox_no_change is checked the handler returns first, so ticking the enable
            // box leaves alarm 1's controls in their current state.
            if (checkBox_no_change.Checked == true) {
                return;
            }
            // Each alarm 1 control's Enabled follows the checkbox, so an unticked alarm's settings
            // cannot be edited.
            comboBox_alarm_type1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay_unit1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_low_high1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_temp1.Enabled = checkBox_alarm_enable1.Checked;
            label_alarm_temp_c_f1.Enabled = checkBox_alarm_enable1.Checked;
        }

        private void checkBox_alarm_enable2_CheckedChanged(object sender, EventArgs e) {
            if (checkBox_no_change.Checked == true) {
                return;
            }
            // Alarm 2 also switches its type and delay labels, which the alarm 1 handler leaves
            // untouched.
            comboBox_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay_unit2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_low_high2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_temp2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            label_alarm_temp_c_f2.Enabled = checkBox_alarm_enable2.Checked;
        }
    }
}
