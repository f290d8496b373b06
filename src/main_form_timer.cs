/*
 * Two timer handlers keep the main configuration screen in step with what the user types and with
 * the attached USB device. timer_check_Tick makes a full pass over the logging settings on each
 * tick. It trims or clamps entries that are too long or out of range, paints bad fields red and
 * posts a warning through notice_set. It also converts the interval and cycle to seconds to show
 * the point count, and restores the device notice only when no check failed. timer_hardware_Tick
 * switches its own timer off, then either fills the UI from the device's HW_ fields and
 * hardware_check (possibly starting an automatic write) or resets every indicator to the
 * disconnected state. Both handlers share the HW_ values, worldwide_index for message language and
 * usb_class.HidHandle as the connected flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Security.Cryptography;

using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.xml;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

using System.Drawing.Imaging;



namespace datalogger
{
    public partial class main_form : Form
    {
   

        /// <summary>
        /// Re-validates every setting on each tick. ret starts false and becomes true whenever any
        /// check fails, and at the end it decides whether the device notice replaces the field
        /// warnings. The whole body sits in one try, so the first Convert call that cannot parse a
        /// field ends the tick. All later checks are then skipped until the text is corrected.
        /// </summary>
        private void timer_check_Tick(object sender, EventArgs e)
        {

            int local_i;
            bool ret = false;
            UInt32 interval_sec, cycle_sec;
            UInt32 get_points = 0;
            // These two doubles are reused. They hold the start temperatures first, then the
            // humidity alarm bounds, then the scaled device limits.
            double min_temp_level = 0, max_temp_level = 0;


            try
            {


                // The UTC caption shows only while the date picker is usable, and it mirrors the
                // selected zone name.
                label_utc.Visible = dateTimePicker_t.Enabled;
                label_utc.Text = comboBox_time_zone.Text;
                


                // The barcode must be exactly 9 characters. Shorter or longer text is flagged
                // here, and longer text is also cut just below.
                if (textBox_barcode.Text.Length != 9)
                {
                    textBox_barcode.BackColor = Color.Red;
                    ret = true;
                    notice_set(Color.Red, waring_barcode_len_str[worldwide_index]);
                }
                else
                {
                    textBox_barcode.BackColor = Color.White;
                }
                if (textBox_barcode.Text.Length > 9)
                {
                    // Keeps the first 9 characters and puts the caret at the end so typing
                    // continues after the kept text. For example, "1234567890" becomes
                    // "123456789". The red mark set above stays until the next tick sees length 9.
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 9);
                    textBox_barcode.Select(textBox_barcode.Text.Length, 0);
                }

                //--------------------------------------
                if (comboBox_start_type.Text == "Temperature" ||
                    comboBox_start_type.Text == "温度")
                {

                    // Start-by-temperature layout: index 0 shows only the low field, index 2 only
                    // the high field, and index 1 shows both with the joining label. Index 1 is
                    // the range case checked further down. Any other index leaves visibility as it
                    // was.
                    if (comboBox_temp_start.SelectedIndex == 0)
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = false;
                        label_temp_start.Visible = false;
                    }
                    else if (comboBox_temp_start.SelectedIndex == 2)
                    {
                        comboBox_start_mode_temp_l.Visible = false;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = false;
                    }
                    else if (comboBox_temp_start.SelectedIndex == 1)
                    {
                        comboBox_start_mode_temp_l.Visible = true;
                        comboBox_start_mode_temp_h.Visible = true;
                        label_temp_start.Visible = true;
                    }

                    // Both fields are validated whichever is visible, so an empty hidden field
                    // still raises the warning and sets ret.
                    if (comboBox_start_mode_temp_l.Text == "")
                    {
                        comboBox_start_mode_temp_l.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                        // Parsed first, then clamped into the hardware range of the unit chosen by
                        // radioButton_c.
                        min_temp_level = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
                        if (radioButton_c.Checked == true)
                        {
                            // A value below the minimum snaps to the minimum. A value above the
                            // maximum snaps to one degree below it, which leaves room for a larger
                            // upper bound in the high field.
                            if (min_temp_level < HW_min_temp_level_C)
                            {
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_C.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (min_temp_level > HW_max_temp_level_C)
                            {
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_C - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (min_temp_level < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = HW_min_temp_level_F.ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                            else if (min_temp_level > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_l.Text = (HW_max_temp_level_F - 1).ToString();
                                comboBox_start_mode_temp_l.Select(comboBox_start_mode_temp_l.Text.Length, 0);
                            }
                        }

                        // Re-read after clamping, so the range comparison below uses the value
                        // actually shown.
                        min_temp_level = Convert.ToDouble(comboBox_start_mode_temp_l.Text);

                        

                    }
                    if (comboBox_start_mode_temp_h.Text == "")
                    {
                        comboBox_start_mode_temp_h.BackColor = Color.Red;
                        notice_set(Color.Red, waring_start_mode_temp_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        // Mirror of the low field: a value below the minimum snaps to one above
                        // it, and a value above the maximum snaps to the maximum.
                        max_temp_level = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
                        if (radioButton_c.Checked == true)
                        {
                            if (max_temp_level < HW_min_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_C + 1).ToString();   //用于防止报警温度设置范围超出整个可使用温度范围。
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (max_temp_level > HW_max_temp_level_C)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_C.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                        }
                        else
                        {
                            if (max_temp_level < HW_min_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = (HW_min_temp_level_F + 1).ToString();//用于防止报警温度设置范围超出整个可使用温度范围。
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                            else if (max_temp_level > HW_max_temp_level_F)
                            {
                                comboBox_start_mode_temp_h.Text = HW_max_temp_level_F.ToString();
                                comboBox_start_mode_temp_h.Select(comboBox_start_mode_temp_h.Text.Length, 0);
                            }
                        }
                        // Re-read after clamping, for the same reason as the low field.
                        max_temp_level = Convert.ToDouble(comboBox_start_mode_temp_h.Text);

                        
                    }

                    // Only range mode requires low <= high, and equal values pass. Only the high
                    // field turns red on failure. If either field was empty, its level is still 0
                    // from the declaration, so the comparison uses 0 for that side.
                    if (comboBox_temp_start.SelectedIndex == 1)
                    {
                        if (min_temp_level > max_temp_level)
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.Red;
                            notice_set(Color.Red, waring_start_mode_temp_high_low__str[worldwide_index]);
                            ret = true;
                        }
                        else
                        {
                            comboBox_start_mode_temp_h.BackColor = Color.White;
                        }

                    }
                    else
                    {
                        // Leaving range mode clears the red on both start-temperature fields.
                        comboBox_start_mode_temp_h.BackColor = Color.White;
                        comboBox_start_mode_temp_l.BackColor = Color.White;
                    }
                }
                // Emptiness is flagged before any parse, so the red mark and notice are already
                // set if the day-unit parse below throws.
                if (comboBox_start_delay.Text == "")
                {
                    comboBox_start_delay.BackColor = Color.Red;
                    notice_set(Color.Red, waring_start_delay_null_str[worldwide_index]);
                    ret = true;
                }
                else
                {
                    comboBox_start_delay.BackColor = Color.White;
                }


                // In day units the delay is capped at 30, so "45" becomes "30". The value is
                // parsed only for day units, so in other units non-numeric text is not rejected
                // here.
                if (comboBox_start_delay_unit.Text == "天" || comboBox_start_delay_unit.Text == "Day")
                {
                    if (Convert.ToUInt32(comboBox_start_delay.Text) > 30)
                    {
                        comboBox_start_delay.Text = "30";
                    }
                }
                
                // In any unit, at most two characters are kept, so "123" becomes "12".
                if (comboBox_start_delay.Text.Length > 2)
                {
                    comboBox_start_delay.Text = comboBox_start_delay.Text.Substring(0, 2);
                    comboBox_start_delay.Select(comboBox_start_delay.Text.Length, 0);
                }

                if (dateTimePicker_t.Enabled == true)
                {
                    // Replaces the picker's seconds with the clock's current seconds and keeps the
                    // date, hour and minute the user chose. For example, a picker at 10:15:42 when
                    // the clock second is 07 gets AddSeconds(-42 + 7) and shows 10:15:07.
                    dateTimePicker_t.Value = dateTimePicker_t.Value.AddSeconds(-dateTimePicker_t.Value.Second + System.DateTime.Now.Second);
                }
       
                // Shows the current time in the chosen zone using customer_id_dateFormat. Zones
                // with a minutes part are listed as minute offsets from UTC. For example,
                // "UTC+5:45" is 5*60+45 = 345 minutes, and negative zones subtract.
                switch (comboBox_time_zone.Text)
                {
                        case "UTC":
                            label_utcx.Text = System.DateTime.UtcNow.ToString(customer_id_dateFormat);
                            break;
                        case "UTC-9:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(-570).ToString(customer_id_dateFormat);
                            break;
                        case "UTC-3:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(-210).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+3:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(210).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+4:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(270).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+5:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(330).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+5:45":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(345).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+6:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(390).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+8:45":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(525).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+9:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(570).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+10:30":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(630).ToString(customer_id_dateFormat);
                            break;
                        case "UTC+12:45":
                            label_utcx.Text = System.DateTime.UtcNow.AddMinutes(765).ToString(customer_id_dateFormat);
                            break;
                    default:
                        // Whole-hour zones are parsed from the text after the first three
                        // characters: "UTC+8" gives "+8" and adds 8 hours, while "UTC-5" gives -5.
                        // A zone with minutes that is not listed above cannot be parsed as Int16,
                        // and the catch ends the tick.
                        int time_zone_data = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                        label_utcx.Text = DateTime.UtcNow.AddHours(time_zone_data).ToString(customer_id_dateFormat);
                        break;
                }
            
                // An empty interval or cycle is flagged here, but the later UInt32 parse cannot
                // read it either, so the tick stops there. The red set here is cleared only by the
                // last branch of the points check, once both values parse and give a valid count.
                if (comboBox_interval.Text == "")
                {
                    comboBox_interval.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_interval_null_str[worldwide_index]);
                    ret = true;

                }
                if (comboBox_cycle.Text == "")
                {
                    comboBox_cycle.BackColor = Color.Red;
                    notice_set(Color.Red, waring_record_cycle_null_str[worldwide_index]);
                    ret = true;

                }
                
                // At most two characters are kept, so "120" becomes "12".
                if (comboBox_interval.Text.Length > 2)
                {
                    comboBox_interval.Text = comboBox_interval.Text.Substring(0, 2);
                    comboBox_interval.Select(comboBox_interval.Text.Length, 0);
                }

                // With three or more characters, values above 255 become "255" and the text is
                // then cut to three characters. For example, "300" becomes "255", and so does
                // "1000". Both unit branches apply the same rule.
                if (comboBox_cycle_unit.Text == "Day" || comboBox_cycle_unit.Text == "天")
                {
                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        get_points = Convert.ToUInt32(comboBox_cycle.Text);
                        if (get_points > 255)
                        {
                            comboBox_cycle.Text = "255";
                        }
                        comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                        comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                    }
                }
                else
                {

                    if (comboBox_cycle.Text.Length >= 3)
                    {
                        get_points = Convert.ToUInt32(comboBox_cycle.Text);
                        if (get_points > 255)
                        {
                            comboBox_cycle.Text = "255";
                        }
                        comboBox_cycle.Text = comboBox_cycle.Text.Substring(0, 3);
                        comboBox_cycle.Select(comboBox_cycle.Text.Length, 0);
                    }
                }

                // Parsed once before the switch, so an interval unit text not listed below keeps
                // the raw number as seconds.
                interval_sec = Convert.ToUInt32(comboBox_interval.Text);
      
               
                // Converts to seconds: "5" with "Min" gives 300. The largest two-digit value in
                // hours, 99, gives 356400.
                switch (comboBox_interval_unit.Text)
                {
                    case "Sec":
                    case "秒":
                        interval_sec = Convert.ToUInt32(comboBox_interval.Text);
                        break;
                    case "Min":
                    case "分":
                        interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 60;
                        break;
                    case "Hour":
                    case "时":
                        interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 3600;
                        break;
                }

                // Cycle in seconds: "3" with "Day" gives 3*3600*24 = 259200. With the 255 cap the
                // largest is 255*86400 = 22032000, well inside UInt32. A unit text not listed
                // keeps the raw number as seconds.
                cycle_sec = Convert.ToUInt32(comboBox_cycle.Text);
                switch (comboBox_cycle_unit.Text)
                {
                    case "Min":
                    case "分":
                        cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 60;
                        break;
                    case "Hour":
                    case "时":
                        cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600;
                        break;
                    case "Day":
                    case "天":
                        cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;
                        break;
                }

                // Zero values are checked first, because both of the branches below divide by
                // interval_sec.
                if(interval_sec==0 || cycle_sec==0)
                {
                    // Both fields can be flagged in the same tick. The point label shows "--"
                    // because no count can be formed.
                    if (interval_sec == 0)
                    {
                        comboBox_interval.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_interval_zero_str[worldwide_index]);
                        ret = true;
                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";
                    }
                    if (cycle_sec == 0)
                    {
                        comboBox_cycle.BackColor = Color.Red;
                        notice_set(Color.Red, waring_record_cycle_zero_str[worldwide_index]);
                        ret = true;
                        label_points.ForeColor = Color.Red;
                        label_points.Text = "--";
                    }
                }else if (cycle_sec < interval_sec)
                {
                    // A cycle shorter than the interval gives 0 by integer division. For example,
                    // a 30 s cycle with a 60 s interval shows 0 in red.
                    comboBox_interval.BackColor = Color.Red;
                    comboBox_cycle.BackColor = Color.Red;
                    get_points = cycle_sec / interval_sec;
                    label_points.ForeColor = Color.Red;
                    label_points.Text = get_points.ToString();
                    ret = true;
                    notice_set(Color.Red, waring_interval_more_then_cycle_str[worldwide_index]);

                }else if (cycle_sec / interval_sec > HW_max_points)
                {
                    // Too many points: a 300 s interval over 3 days gives 259200 / 300 = 864
                    // points, which is rejected whenever HW_max_points is smaller.
                    comboBox_interval.BackColor = Color.Red;
                    comboBox_cycle.BackColor = Color.Red;
                    ret = true;
                    get_points = cycle_sec / interval_sec;
                    label_points.Text = get_points.ToString();
                    label_points.ForeColor = Color.Red;
                    // With no device handle the message leaves out HW_max_points. The number is
                    // included only while a device is connected.
                    if (usb_class.HidHandle == 0)
                    {
                        notice_set(Color.Red, waring_more_then_max_points_str[worldwide_index] + waring_more_then_max_points_str2[worldwide_index]);

                    }
                    else
                    {
                        notice_set(Color.Red, waring_more_then_max_points_str1[worldwide_index] + HW_max_points.ToString() + waring_more_then_max_points_str2[worldwide_index]);//最高采点超出范围！！
                    }

                }
                else
                {
                    // A valid pair turns both fields white and shows the count in black.
                    comboBox_interval.BackColor = Color.White;
                    comboBox_cycle.BackColor = Color.White;
                    get_points = cycle_sec / interval_sec;
                    label_points.ForeColor = Color.Black;
                    label_points.Text = get_points.ToString();
                }
                //报警*********
                if (checkBox_alarm_enable1.Checked == true)
                {
                    if (comboBox_alarm_delay1.Text == "")
                    {
                        comboBox_alarm_delay1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_delay1.BackColor = Color.White;
                    }
                    if (comboBox_alarm_delay1.Text.Length > 4)
                    {
                        comboBox_alarm_delay1.Text = comboBox_alarm_delay1.Text.Substring(0, 4);
                        comboBox_alarm_delay1.Select(comboBox_alarm_delay1.Text.Length, 0);
                    }
                    // local_i records whether the temperature field was empty, so white is
                    // restored only when it has text. No numeric range is checked for alarm
                    // temperatures here.
                    local_i = 0;


                    if (comboBox_alarm_temp1.Text == "")
                    {
                        comboBox_alarm_temp1.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        ret = true;
                        local_i = 1;
                    }
                    
                    if (local_i == 0)
                    {
                        comboBox_alarm_temp1.BackColor = Color.White;
                    }
                }

                // Same checks as slot 1, applied to slot 2.
                if (checkBox_alarm_enable2.Checked == true)
                {
                    if (comboBox_alarm_delay2.Text == "")
                    {
                        comboBox_alarm_delay2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_delay2.BackColor = Color.White;
                    }
                    if (comboBox_alarm_delay2.Text.Length > 4)
                    {
                        comboBox_alarm_delay2.Text = comboBox_alarm_delay2.Text.Substring(0, 4);
                        comboBox_alarm_delay2.Select(comboBox_alarm_delay2.Text.Length, 0);
                    }
                    local_i = 0;


                    if (comboBox_alarm_temp2.Text == "")
                    {
                        comboBox_alarm_temp2.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        ret = true;
                        local_i = 1;
                    }

                    if (local_i == 0)
                    {
                        comboBox_alarm_temp2.BackColor = Color.White;
                    }
                }

                // Same checks as slot 1, applied to slot 3.
                if (checkBox_alarm_enable3.Checked == true)
                {
                    if (comboBox_alarm_delay3.Text == "")
                    {
                        comboBox_alarm_delay3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_delay3.BackColor = Color.White;
                    }
                    if (comboBox_alarm_delay3.Text.Length > 4)
                    {
                        comboBox_alarm_delay3.Text = comboBox_alarm_delay3.Text.Substring(0, 4);
                        comboBox_alarm_delay3.Select(comboBox_alarm_delay3.Text.Length, 0);
                    }
                    local_i = 0;
                    if (comboBox_alarm_temp3.Text == "")
                    {
                        comboBox_alarm_temp3.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        ret = true;
                        local_i = 1;
                    }

                    if (local_i == 0)
                    {
                        comboBox_alarm_temp3.BackColor = Color.White;
                    }
                }

                // Same checks as slot 1, applied to slot 4.
                if (checkBox_alarm_enable4.Checked == true)
                {
                    if (comboBox_alarm_delay4.Text == "")
                    {
                        comboBox_alarm_delay4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_delay_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_delay4.BackColor = Color.White;
                    }
                    if (comboBox_alarm_delay4.Text.Length > 4)
                    {
                        comboBox_alarm_delay4.Text = comboBox_alarm_delay4.Text.Substring(0, 4);
                        comboBox_alarm_delay4.Select(comboBox_alarm_delay4.Text.Length, 0);
                    }
                    local_i = 0;
                    if (comboBox_alarm_temp4.Text == "")
                    {
                        comboBox_alarm_temp4.BackColor = Color.Red;
                        notice_set(Color.Red, waring_alarm_null_str[worldwide_index]);
                        ret = true;
                        local_i = 1;
                    }

                    if (local_i == 0)
                    {
                        comboBox_alarm_temp4.BackColor = Color.White;
                    }
                }


                // Called with null sender and args on every tick. Whatever state that handler
                // derives from the alarm checkboxes is reapplied even without a click.
                checkBox_alarm_enable_CheckedChanged(null,null);


                // Without humidity hardware, the humidity alarm checkbox is disabled unless
                // checkBox_serial_number is ticked. With humidity hardware, both humidity bounds
                // are validated.
                if (HW_device_hum_enable == false)
                {
                    if (checkBox_serial_number.Checked == false)
                    {

                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum_CheckedChanged(null, null);
                    }
                }
                else
                {
                    if (comboBox_alarm_high_hum.Text == "")
                    {
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_high_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                    }
                    if (comboBox_alarm_low_hum.Text == "")
                    {
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_null_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }

                    // Parsed before the clamping below, so the low >= high test compares the typed
                    // values, not the clamped ones. For example, high "120" with low "50" sets the
                    // high text to "100" but compares 50 with 120.
                    max_temp_level = Convert.ToDouble(comboBox_alarm_high_hum.Text);
                    min_temp_level = Convert.ToDouble(comboBox_alarm_low_hum.Text);
                    // Each bound is kept within 0 to 100 percent.
                    if (max_temp_level < 0)
                    {
                        comboBox_alarm_high_hum.Text = "0";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }
                    else if (max_temp_level > 100)
                    {
                        comboBox_alarm_high_hum.Text = "100";
                        comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
                    }

                    if (min_temp_level < 0)
                    {
                        comboBox_alarm_low_hum.Text = "0";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }
                    else if (min_temp_level > 100)
                    {
                        comboBox_alarm_low_hum.Text = "100";
                        comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
                    }
                    // Equal bounds fail here, unlike the start temperatures, where low may equal
                    // high.
                    if (min_temp_level >= max_temp_level)
                    {
                        comboBox_alarm_high_hum.BackColor = Color.Red;
                        comboBox_alarm_low_hum.BackColor = Color.Red;
                        notice_set(Color.Red, waring_hum_alarm_low_more_then_high_str[worldwide_index]);
                        ret = true;
                    }
                    else
                    {
                        comboBox_alarm_high_hum.BackColor = Color.White;
                        comboBox_alarm_low_hum.BackColor = Color.White;
                    }
                }
                // Runs after the humidity section whether or not humidity is present, so the
                // humidity alarm controls follow the enabled state set above on the same tick.
                checkBox_alarm_enable_hum_CheckedChanged(null, null);

                // The line count is the index of the line holding the last character plus one. For
                // example, three line breaks give 4 lines, which passes, while a fifth line fails.
                local_i = textBox_message.GetLineFromCharIndex(textBox_message.Text.Length) + 1;
                if (local_i > 4)
                {
                    textBox_message.BackColor = Color.Red;
                    notice_set(Color.Red, waring_message_line_more_then_4_str[worldwide_index]);
                    ret = true;
                }
                else
                {
                    textBox_message.BackColor = Color.White;
                }

                char[] message_chars = textBox_message.Text.ToCharArray();
                // Flags any character in the CJK unified ideograph range 0x4E00..0x9FBB, but only
                // while a device is connected and either worldwide_index is 1 or HW_version is not
                // 2. The loop continues after a match, so the notice is posted once per such
                // character.
                for (local_i = 0; local_i < message_chars.Length; local_i++)
                {
                    if (worldwide_index == 1 || HW_version != 2)
                    {
                        if (message_chars[local_i] >= 0x4E00 && message_chars[local_i] <= 0x9FBB && usb_class.HidHandle != 0)
                        {
                            textBox_message.BackColor = Color.Red;
                            notice_set(Color.Red, waring_chinese_is_not_allow_str[worldwide_index]);
                            ret = true;
                        }
                    }
                }

                // The device notice comes back only on a tick where no check set ret. Otherwise
                // the warnings posted during this tick are left in place.
                if (ret == false)
                {
                    
                    notice_device_set(notice_device_color, notice_device_msg);
                }


                // Device limits are scaled by 10 (temperature, humidity) or 100 (voltage) and
                // truncated to whole numbers before comparing. Values that differ only beyond that
                // precision count as equal and fail: 25.04 and 25.09 both give 250. These checks
                // only paint the boxes; they neither set ret nor post a notice.
                if (checkBox_serial_number.Checked == true)
                {
                    min_temp_level = (int)(Convert.ToDouble(textBox_device_temp_low.Text) * 10);
                    max_temp_level = (int)(Convert.ToDouble(textBox_device_temp_high.Text) * 10);
                    if (min_temp_level >= max_temp_level)
                    {
                        textBox_device_temp_low.BackColor = Color.Red;
                        textBox_device_temp_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_temp_low.BackColor = Color.White;
                        textBox_device_temp_high.BackColor = Color.White;
                    }

                    min_temp_level = (int)(Convert.ToDouble(textBox_device_hum_low.Text) * 10);
                    max_temp_level = (int)(Convert.ToDouble(textBox_device_hum_high.Text) * 10);
                    if (min_temp_level >= max_temp_level)
                    {

                        textBox_device_hum_low.BackColor = Color.Red;
                        textBox_device_hum_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_hum_low.BackColor = Color.White;
                        textBox_device_hum_high.BackColor = Color.White;
                    }

                    min_temp_level = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100);
                    max_temp_level = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100);
                    if (min_temp_level >= max_temp_level)
                    {

                        textBox_device_voltage_low.BackColor = Color.Red;
                        textBox_device_voltage_high.BackColor = Color.Red;
                    }
                    else
                    {
                        textBox_device_voltage_low.BackColor = Color.White;
                        textBox_device_voltage_high.BackColor = Color.White;
                    }
                }

            }
            catch (Exception ex) { }

         
        }
        
      
       

        /// <summary>
        /// Runs once per enable because it switches its own timer off first, so whatever restarts
        /// it must set Enabled again. An exception from any step is caught and also leaves the
        /// timer off.
        /// </summary>
        private void timer_hardware_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_hardware.Enabled = false;

                // A non-zero HidHandle means a device is open. The else branch resets the display
                // to the no-device state.
                if (usb_class.HidHandle != 0)
                {
                    // The open-detect option is shown only for the "LS" type. Other types hide it
                    // and also untick it.
                    if (HW_device_type == "LS")
                    {
                        label_open_detect.Visible = true;
                        checkBox_open_detect.Visible = true;

                    }
                    else
                    {
                        label_open_detect.Visible = false;
                        checkBox_open_detect.Visible = false;
                        checkBox_open_detect.Checked = false;
 
                    }

                    button_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
                    roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
                    notice_device_set(Color.Lime, waring_device_connect_str[worldwide_index]);//设备已连接，正在获取设备信息....请等待......
                    // The wake-up seconds shown depend on HW_logo_en_str: 10 for one specific logo
                    // string, 60 for all others.
                    if (HW_logo_en_str == "Evreno")
                    {
                        label_wakeup_sec.Text = "10";
                    }
                    else
                    {
                        label_wakeup_sec.Text = "60";
                    }
                    


                    int i;
                    // On humidity devices, alarm slots 3 and 4 serve as humidity alarms, with
                    // lists from 0 to 100 and a % unit. On other devices they list whole Celsius
                    // degrees from HW_min_temp_level_C to HW_max_temp_level_C and take slot 1's
                    // unit label.
                    if (HW_device_hum_enable == true)
                    {
                        label_alarm_temp_c_f3.Text = "%";
                        label_alarm_temp_c_f4.Text = "%";
                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();
                        for (i = 0; i <= 100; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }

                    }
                    else
                    {
                        label_alarm_temp_c_f3.Text = label_alarm_temp_c_f1.Text;
                        label_alarm_temp_c_f4.Text = label_alarm_temp_c_f1.Text;
                        comboBox_alarm_temp3.Items.Clear();
                        comboBox_alarm_temp4.Items.Clear();
                        for (i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                        {
                            comboBox_alarm_temp3.Items.Add(i.ToString());
                            comboBox_alarm_temp4.Items.Add(i.ToString());
                        }
                    }
                    // These defaults are written after the lists are refilled, so each pass
                    // through here replaces the earlier text in slots 3 and 4.
                    comboBox_alarm_temp3.Text = "30";
                    comboBox_alarm_temp4.Text = "70";


                    // Only the temperature-humidity device type may enable the humidity alarm.
                    // Other types also have it unticked.
                    if (HW_device_type == HW_Temp_Hum_Serial_Head)
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                    else
                    {
                        checkBox_alarm_enable_hum.Enabled = false;
                        checkBox_alarm_enable_hum.Checked = false;
                    }
                    // Result of hardware_check: 0 means device info could not be read, and the
                    // handler stops. 1 means a device fault, and the handler stops unless
                    // checkBox_allow_config is ticked. Otherwise low battery stops the handler
                    // unless allowed, and a healthy device shows the OK notice.
                    int ret = hardware_check();
                    if (ret == 0)
                    {
                        notice_device_set(Color.Red, waring_device_get_device_msg_str[worldwide_index]);//获取设备信息错误！！！
                        return;
                    }
                    else if (ret == 1)
                    {
                        notice_device_set(Color.Red, waring_device_check_str[worldwide_index]);//设备异常！！
                        if (checkBox_allow_config.Checked == false)
                        {
                            return;
                        }
                    }
                    else if (battery_low == true)
                    {
                        if (checkBox_allow_config.Checked == false)
                        {
                            notice_device_set(Color.Red, waring_device_check_battery_low_str[worldwide_index]);//设备异常！！    电池电压过低
                            return;
                        }
                    }
                    else
                    {
                        notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);//设备状态正常                   
                    }

                    // Auto-config writes only while the write button is enabled. When
                    // msgbox_auto_config_select is false the user is asked first through
                    // MessageDialog. msgbox_int_back is reset to false before the dialog and read
                    // after it closes, so only a true value left there leads to the write.
                    // auto_config_flag is true only while the dialog is open.
                    if (checkBox_auto_config.Checked == true)
                    {
                        if (button_write.Enabled == true)
                        {

                            if (msgbox_auto_config_select == false)
                            {
                                auto_config_flag = true;
                                MessageDialog form = new MessageDialog();

                                msgbox_str = Notice_device_auto_config_format_flash_str[worldwide_index];
                                msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                                msgbox_int_back = false;
                                form.ShowDialog();
                                // A form shown with ShowDialog is not disposed on close, so it is
                                // disposed here.
                                form.Dispose();
                                auto_config_flag = false;
                                if (msgbox_int_back == true)
                                {
                                    button_write_Click(null, null);
                                }
                            }
                            else
                            {
                                button_write_Click(null, null);
                            }

                        }
                    }

                    label_device_type.Text = HW_device_type_str;
                    // The title is the version plus the device type, using the English type name
                    // when worldwide_index is 1. Devices with a factory date also show
                    // HW_can_used_time_len followed by the localized days text.
                    if (HW_device_fac_date_enable == true)
                    {
                        if (worldwide_index == 1)
                        {
                            this.Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_use_days[worldwide_index] + " )"; ;
                        }
                        else
                        {
                            this.Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_use_days[worldwide_index] + " )"; ;

                        }
                    }
                    else
                    {
                        if (worldwide_index == 1)
                        {
                            this.Text = version_str + " " + HW_device_type_en_str;
                        }
                        else
                        {
                            this.Text = version_str + " " + HW_device_type_str;
                        }
                    }

                    // Lets pending UI messages run so the new colours and title paint before the
                    // handler returns.
                    Application.DoEvents();
                }
                else
                {
                    // Disconnected state: the title, type label and status buttons are reset, and
                    // among the battery icons only the empty one stays visible.
                    label_device_type.Text = "无设备";
                    this.Text = title_str;
                    button_device_connect_status.BackColor = Color.White;
                    button_hardware_check_status.BackColor = Color.White;
                    roundButtonhardware_check_status.BackColor = Color.Gainsboro;
                    roundButton_device_connect_status.BackColor = Color.Gainsboro;
                    button_device_status.BackColor = Color.Gainsboro;
                    pictureBox_full_power.Visible = false;
                    pictureBox_middle_power.Visible = false;
                    pictureBox_no_power.Visible = true;
                    label_hardware_status.Text = "";

                    notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);//未连接设备
                    toolTip.SetToolTip(roundButtonhardware_check_status, "");
                    Application.DoEvents();
                }
            }
            catch(Exception ex) { }



        
        }
 
    }
}
