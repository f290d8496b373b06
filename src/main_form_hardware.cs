/*
 * Handles the main window's hardware and settings controls: status notices, language switching,
 * device connect and check buttons, option checkboxes, and entry boxes for the temperature,
 * humidity and voltage limits. Notices go through notice_set or notice_device_set. Both write to
 * label_new_notice and pump the message queue so the text appears at once. A language choice
 * writes a code to lang.bin and then calls set_worldwide, which relabels the controls and
 * translates each unit or type combo box by reading its current text before clearing and refilling
 * its items. Device buttons call hardware_check only when usb_class.HidHandle is non-zero, and the
 * connect paths call usb_class.usb_connect and switch on timer_hardware.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Resources;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Shows a general notice in label_new_notice. The new text and color replace whatever
        /// notice was there before. Nothing is stored besides the label itself, so unlike
        /// notice_device_set this leaves notice_device_color and notice_device_msg untouched.
        /// </summary>
        void notice_set(Color color_fp,string str_fp)
        {
            // Only the predefined Color.Red is swapped for the custom red (255, 3, 32). .NET Color
            // equality also compares the named-color state, so a caller passing
            // Color.FromArgb(255, 0, 0) does not match and is shown as given.
            if (Color.Red == color_fp)
            {
                color_fp = Color.FromArgb(255, 3, 32);
            }
            this.label_new_notice.ForeColor = color_fp;
            this.label_new_notice.Text = str_fp;
            // Pumps pending window messages so the label repaints now, even when the caller is
            // busy on the UI thread. This can also let other queued events, such as clicks, run
            // before the caller resumes.
            Application.DoEvents();
        }
        /// <summary>
        /// Shows a device notice the same way as notice_set, and also maps Color.Lime to a darker
        /// green (0, 178, 45). The final color and text are kept in notice_device_color and
        /// notice_device_msg, so a copy of the device notice stays in those fields after the label
        /// shows something else.
        /// </summary>
        void notice_device_set(Color color_fp, string str_fp)
        {
            if (Color.Red == color_fp)
            {
                color_fp = Color.FromArgb(255, 3, 32);
            }
            else if (Color.Lime == color_fp)
            {
                color_fp = Color.FromArgb(0, 178, 45);
            }
            this.label_new_notice.ForeColor = color_fp;
            this.label_new_notice.Text = str_fp;
            // Saved after the mapping, so the field holds the adjusted color and not the caller's
            // one; for example, Color.Red is stored as (255, 3, 32).
            this.notice_device_color = color_fp;
            this.notice_device_msg = str_fp;
            Application.DoEvents();
        }

        private void button_get_config_Click(object sender, EventArgs e)
        {
        }
        private void button_save_config_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 显示温度值
        /// </summary>
        private void radioButton_temp_Click(object sender, EventArgs e)
        {
            // A zero HID handle means no device is open, so the click is ignored with no notice.
            // The handler does not look at which radio button is now selected; it only triggers
            // hardware_check.
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }
        /// <summary>
        /// 显示湿度值
        /// </summary>
        private void radioButton_hum_Click(object sender, EventArgs e)
        {
            // Same guard and call as the temperature radio button: with no handle nothing happens.
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }
        /// <summary>
        /// 读取设备温度和湿度值
        /// </summary>
        private void button_read_Click(object sender, EventArgs e)
        {
            // Reads only when a device handle exists; with HidHandle at zero the button does
            // nothing and shows no message.
            if (usb_class.HidHandle == 0)
            {
                return;
            }
            hardware_check();
        }
        /// <summary>
        /// 显示labelManual_stop，切换时改变其enble状态
        /// </summary>
        private void checkBox_manual_stop_enable_CheckedChanged(object sender, EventArgs e)
        {
            // The caption mirrors the checkbox and greys out when the option is off; no device
            // setting is written here.
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
        }
        /// <summary>
        /// 显示labelResrart，切换时改变其enble状态
        /// </summary>
        private void checkBox_restart_enable_CheckedChanged(object sender, EventArgs e)
        {
            // Caption enable state follows the checkbox, as with the other option rows.
            label_restart.Enabled = checkBox_restart_enable.Checked;
        }
        /// <summary>
        /// 显示labelAutoConfig，切换时改变其enble状态
        /// </summary>
        private void checkBox_auto_config_CheckedChanged(object sender, EventArgs e)
        {
            // Greys the auto-config caption together with its checkbox.
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            // Turning auto config off also clears msgbox_auto_config_select. Turning it on leaves
            // that flag as it was, so an earlier choice is kept until the box is cleared again.
            if (!checkBox_auto_config.Checked)
            {
                this.msgbox_auto_config_select = false;
            }
        }
        /// <summary>
        ///显示labelLid_detect，切换时改变其enble状态
        /// </summary>
        private void checkBox_open_detect_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption follows the checkbox here.
            label_open_detect.Enabled = checkBox_open_detect.Checked;
        }
        /// <summary>
        /// Relabels the form for yuyan. Exactly "en" selects English, and any other value,
        /// including "cn" or an empty string, selects Chinese. Each combo box is translated by
        /// matching its current text against both languages, picking the target item, then clearing
        /// and refilling the list and restoring the text, so the user's choice survives a switch.
        /// Text that matches nothing falls back to a fixed default for that box.
        /// </summary>
        public void set_worldwide(string yuyan)
        {
            // Holds the translated selection for each combo box in turn. It is computed from the
            // old Text before the box's list is emptied, and then written back as the new Text.
            string px;

            // This is stored before anything else so later code can read the chosen language.
            // worldwide_index is 1 for English and 0 for Chinese, and
            // aboutZallaVanToolStripMenuItem_Click picks the dialog by that number.
            worldwide = yuyan;
            // The comparison is exact and case-sensitive, so "EN" or "En" goes to the Chinese
            // branch.
            if (yuyan == "en")
            {
                this.worldwide_index = 1;
                // The window title joins version_str with the English device type name; the
                // Chinese branch uses HW_device_type_str instead.
                this.Text = version_str + " " + HW_device_type_en_str;

                this.label_device_info.Text = "DEVICE INFORMATION";
                this.label_sn.Text = "S/N:";
                this.label_temp_type.Text = "Temp. Type:";
                this.label_start_type.Text = "Start Type:";
                px = "Manual";
                // Start mode and start type each offer one fixed choice, so their text is simply
                // reset rather than translated from the old value.
                this.comboBox_start_mode.Items.Clear();
                this.comboBox_start_mode.Items.Add("Manual");
                this.comboBox_start_mode.Text = px;
                this.label_start_mode.Text = "Start Mode:";
                px = "Delay";
                this.comboBox_start_type.Items.Clear();
                this.comboBox_start_type.Items.Add("Delay");
                this.comboBox_start_type.Text = px;
                this.label_start_delay.Text = "Start Delay:";
                // Start delay unit: the Chinese minute, hour or day text, or English Hour or Day,
                // maps to the English word. English "Min" is not tested, but it reaches the final
                // else and still becomes Min, as do empty and unknown text.
                if (this.comboBox_start_delay_unit.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_start_delay_unit.Text == "时" || this.comboBox_start_delay_unit.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_start_delay_unit.Text == "天" || this.comboBox_start_delay_unit.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                // px is fixed before Items.Clear, so the old selection is read before the list it
                // came from is emptied.
                this.comboBox_start_delay_unit.Items.Clear();
                this.comboBox_start_delay_unit.Items.Add("Min");
                this.comboBox_start_delay_unit.Items.Add("Hour");
                this.comboBox_start_delay_unit.Items.Add("Day");
                this.comboBox_start_delay_unit.Text = px;
                this.label_start_time.Text = "Timing:";
                this.label_time_out.Text = "Time Out:";
                this.checkBox_time_out.Text = "";
                // Temperature start condition: below and between are matched in either language.
                // Anything else, including empty text, becomes start above temp.
                if (this.comboBox_temp_start.Text == "低于温度启动" || this.comboBox_temp_start.Text == "start below temp")
                {
                    px = "start below temp";
                }
                else if (this.comboBox_temp_start.Text == "中间温度启动" || this.comboBox_temp_start.Text == "start between temp")
                {
                    px = "start between temp";
                }
                else
                {
                    px = "start above temp";
                }
                this.comboBox_temp_start.Items.Clear();
                this.comboBox_temp_start.Items.Add("start below temp");
                this.comboBox_temp_start.Items.Add("start between temp");
                this.comboBox_temp_start.Items.Add("start above temp");
                this.comboBox_temp_start.Text = px;
                this.label_time_zone.Text = "Time Zone:";
                this.label_log_interval.Text = "Log Interval:";
                // Log interval unit: Sec or its Chinese form is kept as Sec, even though the
                // rebuilt list offers only Min and Hour, so that text is set without a matching
                // item. English "Min" is not tested and lands in the default Min.
                if (this.comboBox_interval_unit.Text == "秒" || this.comboBox_interval_unit.Text == "Sec")
                {
                    px = "Sec";
                }
                else if (this.comboBox_interval_unit.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_interval_unit.Text == "时" || this.comboBox_interval_unit.Text == "Hour")
                {
                    px = "Hour";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_interval_unit.Items.Clear();
                this.comboBox_interval_unit.Items.Add("Min");
                this.comboBox_interval_unit.Items.Add("Hour");
                this.comboBox_interval_unit.Text = px;
                this.label_log_cycle.Text = "Log Cycle:";
                // Log cycle unit: Min and Hour match in either language, Chinese day text maps to
                // Day, and the default is also Day, so English Day and empty text both end as Day.
                if (this.comboBox_cycle_unit.Text == "分" || this.comboBox_cycle_unit.Text == "Min")
                {
                    px = "Min";
                }
                else if (this.comboBox_cycle_unit.Text == "时" || this.comboBox_cycle_unit.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_cycle_unit.Text == "天")
                {
                    px = "Day";
                }
                else
                {
                    px = "Day";
                }
                this.comboBox_cycle_unit.Items.Clear();
                this.comboBox_cycle_unit.Items.Add("Min");
                this.comboBox_cycle_unit.Items.Add("Hour");
                this.comboBox_cycle_unit.Items.Add("Day");
                this.comboBox_cycle_unit.Text = px;
                this.label_points1.Text = "Points:";
                this.label_trip_info.Text = "TRIP INFORMATION";
                // The remaining count is read from label_message_len when this runs; for example,
                // a count of 40 gives "...currently characters remaining: 40".
                this.label_trip_max_char_nums.Text = "100 characters maximum, currently characters remaining: " + this.label_message_len.Text;
                this.label_temp_alarm1.Text = "ALARM SET";
                this.checkBox_alarm_enable1.Text = "";
                this.label_temp_alarm_type.Text = "TYPE";
                this.label_temp_alarm_value.Text = "Parameter";
                this.label_temp_alarm_delay.Text = "DELAY";
                // Alarm type for the four temperature alarm rows: Single or its Chinese
                // counterpart stays Single, and every other value, empty included, becomes
                // Cumulation.
                if ((this.comboBox_alarm_type1.Text == "连续型") || (this.comboBox_alarm_type1.Text == "Single"))
                {
                    px = "Single";
                }
                else
                {
                    px = "Cumulation";
                }
                this.comboBox_alarm_type1.Items.Clear();
                this.comboBox_alarm_type1.Items.Add("Single");
                this.comboBox_alarm_type1.Items.Add("Cumulation");
                this.comboBox_alarm_type1.Text = px;
                // Alarm delay units follow the same rule as the start delay unit: Hour and Day in
                // either language are kept, and everything else, English Min included, ends as
                // Min.
                if (this.comboBox_alarm_delay_unit1.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_alarm_delay_unit1.Text == "时" || this.comboBox_alarm_delay_unit1.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_alarm_delay_unit1.Text == "天" || this.comboBox_alarm_delay_unit1.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_alarm_delay_unit1.Items.Clear();
                this.comboBox_alarm_delay_unit1.Items.Add("Min");
                this.comboBox_alarm_delay_unit1.Items.Add("Hour");
                this.comboBox_alarm_delay_unit1.Items.Add("Day");
                this.comboBox_alarm_delay_unit1.Text = px;
                // Second alarm row, with the same type mapping as the first.
                if ((this.comboBox_alarm_type2.Text == "连续型") || (this.comboBox_alarm_type2.Text == "Single"))
                {
                    px = "Single";
                }
                else
                {
                    px = "Cumulation";
                }
                this.comboBox_alarm_type2.Items.Clear();
                this.comboBox_alarm_type2.Items.Add("Single");
                this.comboBox_alarm_type2.Items.Add("Cumulation");
                this.comboBox_alarm_type2.Text = px;
                // Second row delay unit; an unknown value defaults to Min.
                if (this.comboBox_alarm_delay_unit2.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_alarm_delay_unit2.Text == "时" || this.comboBox_alarm_delay_unit2.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_alarm_delay_unit2.Text == "天" || this.comboBox_alarm_delay_unit2.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_alarm_delay_unit2.Items.Clear();
                this.comboBox_alarm_delay_unit2.Items.Add("Min");
                this.comboBox_alarm_delay_unit2.Items.Add("Hour");
                this.comboBox_alarm_delay_unit2.Items.Add("Day");
                this.comboBox_alarm_delay_unit2.Text = px;
                // Third alarm row, with the same type and unit mapping.
                if ((this.comboBox_alarm_type3.Text == "连续型") || (this.comboBox_alarm_type3.Text == "Single"))
                {
                    px = "Single";
                }
                else
                {
                    px = "Cumulation";
                }
                this.comboBox_alarm_type3.Items.Clear();
                this.comboBox_alarm_type3.Items.Add("Single");
                this.comboBox_alarm_type3.Items.Add("Cumulation");
                this.comboBox_alarm_type3.Text = px;
                if (this.comboBox_alarm_delay_unit3.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_alarm_delay_unit3.Text == "时" || this.comboBox_alarm_delay_unit3.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_alarm_delay_unit3.Text == "天" || this.comboBox_alarm_delay_unit3.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_alarm_delay_unit3.Items.Clear();
                this.comboBox_alarm_delay_unit3.Items.Add("Min");
                this.comboBox_alarm_delay_unit3.Items.Add("Hour");
                this.comboBox_alarm_delay_unit3.Items.Add("Day");
                this.comboBox_alarm_delay_unit3.Text = px;
                // Fourth alarm row, with the same type and unit mapping.
                if ((this.comboBox_alarm_type4.Text == "连续型") || (this.comboBox_alarm_type4.Text == "Single"))
                {
                    px = "Single";
                }
                else
                {
                    px = "Cumulation";
                }
                this.comboBox_alarm_type4.Items.Clear();
                this.comboBox_alarm_type4.Items.Add("Single");
                this.comboBox_alarm_type4.Items.Add("Cumulation");
                this.comboBox_alarm_type4.Text = px;
                if (this.comboBox_alarm_delay_unit4.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_alarm_delay_unit4.Text == "时" || this.comboBox_alarm_delay_unit4.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_alarm_delay_unit4.Text == "天" || this.comboBox_alarm_delay_unit4.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_alarm_delay_unit4.Items.Clear();
                this.comboBox_alarm_delay_unit4.Items.Add("Min");
                this.comboBox_alarm_delay_unit4.Items.Add("Hour");
                this.comboBox_alarm_delay_unit4.Items.Add("Day");
                this.comboBox_alarm_delay_unit4.Text = px;
                // The humidity alarm uses the same type and delay-unit mapping as the temperature
                // rows, under its own captions.
                this.label_humidity_alarm.Text = "HUMIDITY ALARM";
                this.checkBox_alarm_enable_hum.Text = "";
                this.label_hum_alarm_type.Text = "Alarm type:";
                // Empty humidity alarm type text becomes Cumulation here, as in the temperature
                // rows.
                if ((this.comboBox_alarm_type_hum.Text == "连续型") || (this.comboBox_alarm_type_hum.Text == "Single"))
                {
                    px = "Single";
                }
                else
                {
                    px = "Cumulation";
                }
                this.comboBox_alarm_type_hum.Items.Clear();
                this.comboBox_alarm_type_hum.Items.Add("Single");
                this.comboBox_alarm_type_hum.Items.Add("Cumulation");
                this.comboBox_alarm_type_hum.Text = px;
                this.label_hum_alarm_delay.Text = "Alarm Delay:";
                if (this.comboBox_alarm_delay_unit_hum.Text == "分")
                {
                    px = "Min";
                }
                else if (this.comboBox_alarm_delay_unit_hum.Text == "时" || this.comboBox_alarm_delay_unit_hum.Text == "Hour")
                {
                    px = "Hour";
                }
                else if (this.comboBox_alarm_delay_unit_hum.Text == "天" || this.comboBox_alarm_delay_unit_hum.Text == "Day")
                {
                    px = "Day";
                }
                else
                {
                    px = "Min";
                }
                this.comboBox_alarm_delay_unit_hum.Items.Clear();
                this.comboBox_alarm_delay_unit_hum.Items.Add("Min");
                this.comboBox_alarm_delay_unit_hum.Items.Add("Hour");
                this.comboBox_alarm_delay_unit_hum.Items.Add("Day");
                this.comboBox_alarm_delay_unit_hum.Text = px;
                this.label_hum_alarm_low.Text = "Alarm Low:";
                this.label_hum_alarm_high.Text = "Alarm High:";
                this.label_device_status.Text = "DEVICE STATUS";
                this.label_hard_check.Text = "Hardware Check:";
                this.label_device_connect.Text = "Device Connect:";
                this.label_features.Text = "OTHER FUNCTIONS";
                this.label_manual_stop.Text = "Forbid Manual Stop:";
                this.checkBox_manual_stop_enable.Text = "";
                this.label_restart.Text = "Restart:";
                this.label_disable_on.Text = "Display always on:";
                this.checkBox_restart_enable.Text = "";
                this.label_auto_config.Text = "Auto Config:";
                this.checkBox_auto_config.Text = "";
                this.label_open_detect.Text = "Open Detect:";
                this.label_operate.Text = "OPERATE";
                this.button_write.Text = "Submit";
                // The report language list is rebuilt and reset to English, so a report language
                // picked earlier is not carried over when the UI language changes.
                this.comboBox_reportLan.Items.Clear();
                this.comboBox_reportLan.Items.Add("English");
                this.comboBox_reportLan.Items.Add("China");
                this.comboBox_reportLan.Text = "English";
                this.label_password.Text = "Password:";
                this.label_reportLan.Text = "Report Lan:";
                this.label_userConfig.Text = "User Configuration";
                this.label_deviceType.Text = "Device Type:";
                this.label_companyName.Text = "Company Name:";
                this.label_url.Text = "URL:";
                this.label_heading.Text = "Heading:";
                // Tooltips are set per language. Passing an empty string to SetToolTip leaves that
                // picture box with no tip.
                this.toolTip.SetToolTip(this.pictureBox_temp_start_shuoming, "Once enable \"Time Out\", user could set start delay time also;" + Environment.NewLine + "Even temperature not meet requirements the device will still start after start delay time arrived.");
                this.toolTip.SetToolTip(this.pictureBox_device_info_shuoming, "");
                this.toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "");
                this.toolTip.SetToolTip(this.pictureBox_features_shuoming, "1.Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button." + Environment.NewLine + "2.Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC." + Environment.NewLine + "3.Once enable \"Restart\", device can be started without reconfiguration.");
                // pictureBox_device_status_shuoming got an empty tip a few lines above; this later
                // call replaces it, so the connect hint is the tip that remains.
                this.toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");

                this.languagesToolStripMenuItem.Text = "Languages";
                this.helpToolStripMenuItem.Text = "Help";
                this.deviceToolStripMenuItem.Text = "Device";
                this.DataToolStripMenuItem.Text = "Data";
                this.aboutZallaVanToolStripMenuItem.Text = "About Zallavan";
                // The shown notice and the saved device message are blanked, because they were
                // written in the previous language.
                this.label_new_notice.Text = "";
                this.notice_device_msg = "";
            }
            else
            {
                // Chinese branch: worldwide_index becomes 0, and each combo box is translated the
                // other way, with the same structure and defaults as the English branch.
                this.worldwide_index = 0;
                this.Text =  version_str+" "+ HW_device_type_str ;
                this.label_device_info.Text = "设备信息";
                this.label_sn.Text = "序列号:";
                this.label_temp_type.Text = "温度类型:";
                this.label_start_type.Text = "启动类型:";
                px = "手动";
                this.comboBox_start_mode.Items.Clear();
                this.comboBox_start_mode.Items.Add("手动");
                this.comboBox_start_mode.Text = px;
                this.label_start_mode.Text = "启动模式:";
                px = "延时";
                this.comboBox_start_type.Items.Clear();
                this.comboBox_start_type.Items.Add("延时");
                this.comboBox_start_type.Text = px;
                this.label_start_delay.Text = "启动延时:";
                // English Min and the Chinese minute text both end as the Chinese minute unit.
                // Hour and Day are matched in both languages, and anything else defaults to
                // minutes.
                if (this.comboBox_start_delay_unit.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_start_delay_unit.Text == "Hour" || this.comboBox_start_delay_unit.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_start_delay_unit.Text == "Day" || this.comboBox_start_delay_unit.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_start_delay_unit.Items.Clear();
                this.comboBox_start_delay_unit.Items.Add("分");
                this.comboBox_start_delay_unit.Items.Add("时");
                this.comboBox_start_delay_unit.Items.Add("天");
                this.comboBox_start_delay_unit.Text = px;
                this.label_start_time.Text = "定时时间:";
                this.label_time_out.Text = "超时:";
                this.checkBox_time_out.Text = "";
                // Unknown or empty text falls to the Chinese above-temperature start, mirroring
                // the English default.
                if (this.comboBox_temp_start.Text == "start below temp" || this.comboBox_temp_start.Text == "低于温度启动")
                {
                    px = "低于温度启动";
                }
                else if (this.comboBox_temp_start.Text == "start between temp" || this.comboBox_temp_start.Text == "中间温度启动")
                {
                    px = "中间温度启动";
                }
                else
                {
                    px = "高于温度启动";
                }
                this.comboBox_temp_start.Items.Clear();
                this.comboBox_temp_start.Items.Add("低于温度启动");
                this.comboBox_temp_start.Items.Add("中间温度启动");
                this.comboBox_temp_start.Items.Add("高于温度启动");
                this.comboBox_temp_start.Text = px;
                this.label_time_zone.Text = "时区:";
                this.label_log_interval.Text = "记录间隔:";
                // As in the English branch, seconds text is kept even though the rebuilt list
                // offers only minutes and hours, and unmatched text becomes minutes.
                if (this.comboBox_interval_unit.Text == "Sec" || this.comboBox_interval_unit.Text == "秒")
                {
                    px = "秒";
                }
                else if (this.comboBox_interval_unit.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_interval_unit.Text == "Hour" || this.comboBox_interval_unit.Text == "时")
                {
                    px = "时";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_interval_unit.Items.Clear();
                this.comboBox_interval_unit.Items.Add("分");
                this.comboBox_interval_unit.Items.Add("时");
                this.comboBox_interval_unit.Text = px;
                this.label_log_cycle.Text = "记录周期:";
                // English Day has its own test, while Chinese day text falls to the default; both
                // end as the Chinese day unit.
                if (this.comboBox_cycle_unit.Text == "Min" || this.comboBox_cycle_unit.Text == "分")
                {
                    px = "分";
                }
                else if (this.comboBox_cycle_unit.Text == "Hour" || this.comboBox_cycle_unit.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_cycle_unit.Text == "Day")
                {
                    px = "天";
                }
                else
                {
                    px = "天";
                }
                this.comboBox_cycle_unit.Items.Clear();
                this.comboBox_cycle_unit.Items.Add("分");
                this.comboBox_cycle_unit.Items.Add("时");
                this.comboBox_cycle_unit.Items.Add("天");
                this.comboBox_cycle_unit.Text = px;
                this.label_points1.Text = "点数:";
                this.label_trip_info.Text = "追溯信息";
                this.label_trip_max_char_nums.Text = "最大100个英文字符,当前剩余字符数为: " + this.label_message_len.Text;
                this.label_temp_alarm1.Text = "报警设置";
                this.checkBox_alarm_enable1.Text = "";
                this.label_temp_alarm_type.Text = "报警类型";
                this.label_temp_alarm_value.Text = "参数";
                this.label_temp_alarm_delay.Text = "报警延时";
                // Single in either language becomes the Chinese continuous type; everything else
                // becomes the cumulative type.
                if ((this.comboBox_alarm_type1.Text == "Single") || (this.comboBox_alarm_type1.Text == "连续型"))
                {
                    px = "连续型";
                }
                else
                {
                    px = "累积型";
                }
                this.comboBox_alarm_type1.Items.Clear();
                this.comboBox_alarm_type1.Items.Add("连续型");
                this.comboBox_alarm_type1.Items.Add("累积型");
                this.comboBox_alarm_type1.Text = px;
                // Delay unit mapping for the first row; English Min and unmatched text both give
                // minutes.
                if (this.comboBox_alarm_delay_unit1.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_alarm_delay_unit1.Text == "Hour" || this.comboBox_alarm_delay_unit1.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_alarm_delay_unit1.Text == "Day" || this.comboBox_alarm_delay_unit1.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_alarm_delay_unit1.Items.Clear();
                this.comboBox_alarm_delay_unit1.Items.Add("分");
                this.comboBox_alarm_delay_unit1.Items.Add("时");
                this.comboBox_alarm_delay_unit1.Items.Add("天");
                this.comboBox_alarm_delay_unit1.Text = px;
                if ((this.comboBox_alarm_type2.Text == "Single") || (this.comboBox_alarm_type2.Text == "连续型"))
                {
                    px = "连续型";
                }
                else
                {
                    px = "累积型";
                }
                this.comboBox_alarm_type2.Items.Clear();
                this.comboBox_alarm_type2.Items.Add("连续型");
                this.comboBox_alarm_type2.Items.Add("累积型");
                this.comboBox_alarm_type2.Text = px;
                if (this.comboBox_alarm_delay_unit2.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_alarm_delay_unit2.Text == "Hour" || this.comboBox_alarm_delay_unit2.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_alarm_delay_unit2.Text == "Day" || this.comboBox_alarm_delay_unit2.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_alarm_delay_unit2.Items.Clear();
                this.comboBox_alarm_delay_unit2.Items.Add("分");
                this.comboBox_alarm_delay_unit2.Items.Add("时");
                this.comboBox_alarm_delay_unit2.Items.Add("天");
                this.comboBox_alarm_delay_unit2.Text = px;
                if ((this.comboBox_alarm_type3.Text == "Single") || (this.comboBox_alarm_type3.Text == "连续型"))
                {
                    px = "连续型";
                }
                else
                {
                    px = "累积型";
                }
                this.comboBox_alarm_type3.Items.Clear();
                this.comboBox_alarm_type3.Items.Add("连续型");
                this.comboBox_alarm_type3.Items.Add("累积型");
                this.comboBox_alarm_type3.Text = px;
                if (this.comboBox_alarm_delay_unit3.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_alarm_delay_unit3.Text == "Hour" || this.comboBox_alarm_delay_unit3.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_alarm_delay_unit3.Text == "Day" || this.comboBox_alarm_delay_unit3.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_alarm_delay_unit3.Items.Clear();
                this.comboBox_alarm_delay_unit3.Items.Add("分");
                this.comboBox_alarm_delay_unit3.Items.Add("时");
                this.comboBox_alarm_delay_unit3.Items.Add("天");
                this.comboBox_alarm_delay_unit3.Text = px;
                if ((this.comboBox_alarm_type4.Text == "Single") || (this.comboBox_alarm_type4.Text == "连续型"))
                {
                    px = "连续型";
                }
                else
                {
                    px = "累积型";
                }
                this.comboBox_alarm_type4.Items.Clear();
                this.comboBox_alarm_type4.Items.Add("连续型");
                this.comboBox_alarm_type4.Items.Add("累积型");
                this.comboBox_alarm_type4.Text = px;
                if (this.comboBox_alarm_delay_unit4.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_alarm_delay_unit4.Text == "Hour" || this.comboBox_alarm_delay_unit4.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_alarm_delay_unit4.Text == "Day" || this.comboBox_alarm_delay_unit4.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_alarm_delay_unit4.Items.Clear();
                this.comboBox_alarm_delay_unit4.Items.Add("分");
                this.comboBox_alarm_delay_unit4.Items.Add("时");
                this.comboBox_alarm_delay_unit4.Items.Add("天");
                this.comboBox_alarm_delay_unit4.Text = px;
                // Humidity alarm captions and combo boxes, translated with the same rules as the
                // temperature rows.
                this.label_humidity_alarm.Text = "湿度报警";
                this.checkBox_alarm_enable_hum.Text = "";
                this.label_hum_alarm_type.Text = "报警类型:";
                if ((this.comboBox_alarm_type_hum.Text == "Single") || (this.comboBox_alarm_type_hum.Text == "连续型"))
                {
                    px = "连续型";
                }
                else
                {
                    px = "累积型";
                }
                this.comboBox_alarm_type_hum.Items.Clear();
                this.comboBox_alarm_type_hum.Items.Add("连续型");
                this.comboBox_alarm_type_hum.Items.Add("累积型");
                this.comboBox_alarm_type_hum.Text = px;
                this.label_hum_alarm_delay.Text = "报警延时:";
                if (this.comboBox_alarm_delay_unit_hum.Text == "Min")
                {
                    px = "分";
                }
                else if (this.comboBox_alarm_delay_unit_hum.Text == "Hour" || this.comboBox_alarm_delay_unit_hum.Text == "时")
                {
                    px = "时";
                }
                else if (this.comboBox_alarm_delay_unit_hum.Text == "Day" || this.comboBox_alarm_delay_unit_hum.Text == "天")
                {
                    px = "天";
                }
                else
                {
                    px = "分";
                }
                this.comboBox_alarm_delay_unit_hum.Items.Clear();
                this.comboBox_alarm_delay_unit_hum.Items.Add("分");
                this.comboBox_alarm_delay_unit_hum.Items.Add("时");
                this.comboBox_alarm_delay_unit_hum.Items.Add("天");
                this.comboBox_alarm_delay_unit_hum.Text = px;
                this.label_hum_alarm_low.Text = "低湿限:";
                this.label_hum_alarm_high.Text = "高湿限:";
                this.label_device_status.Text = "设备状态";
                this.label_hard_check.Text = "硬件校验:";
                this.label_device_connect.Text = "设备连接:";
                this.label_features.Text = "其他功能";
                this.label_manual_stop.Text = "禁止手动停止:";
                this.checkBox_manual_stop_enable.Text = "";
                this.label_restart.Text = "重启:";
                this.checkBox_restart_enable.Text = "";
                this.label_auto_config.Text = "自动配置:";
                this.checkBox_auto_config.Text = "";
                this.label_open_detect.Text = "开箱检测:";
                this.label_disable_on.Text = "屏幕常显";
                this.label_operate.Text = "操作";
                this.button_write.Text = "配置";
                // The report language is reset to Chinese in this branch, matching the reset to
                // English in the other branch.
                this.comboBox_reportLan.Items.Clear();
                this.comboBox_reportLan.Items.Add("英文");
                this.comboBox_reportLan.Items.Add("中文");
                this.comboBox_reportLan.Text = "中文";
                this.label_password.Text = "密码:";
                this.label_reportLan.Text = "报告语言:";
                this.label_userConfig.Text = "用户信息";
                this.label_deviceType.Text = "设备类型:";
                this.label_companyName.Text = "公司:";
                this.label_url.Text = "网址:";
                this.label_heading.Text = "标识:";
                // The start-condition tooltip is a single line here, while the English one is
                // split with Environment.NewLine.
                this.toolTip.SetToolTip(this.pictureBox_temp_start_shuoming, "开启\"超时\"选项，可以设置启动延时时间；当延时时间到了之后，即使温度不满足记录条件也会开始记录。");
                this.toolTip.SetToolTip(this.pictureBox_device_info_shuoming, "");
                this.toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "");
                this.toolTip.SetToolTip(this.pictureBox_features_shuoming, "1.开启\"禁止手动停止\"选项，设备无法用按键停止。" + Environment.NewLine + "2.开启\"自动配置\"选项，当配置设备时，无需按键配置键，直接将设备插入电脑即可自动完成配置。" + Environment.NewLine + "3.开启\"重启\"选项，设备无需重新配置即可重新启动。");
                // As in the English branch, this replaces the empty tip set two lines above.
                this.toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "点击设备连接按钮，可手动连接设备。");

                this.languagesToolStripMenuItem.Text = "语言";
                this.helpToolStripMenuItem.Text = "帮助";
                this.deviceToolStripMenuItem.Text = "设备";
                this.DataToolStripMenuItem.Text = "数据处理";
                this.aboutZallaVanToolStripMenuItem.Text = "关于ZallaVan";
                // Clears notices left from the previous language.
                this.label_new_notice.Text = "";
                this.notice_device_msg = "";

            }
        }
        //当语言选择为中文时
        private void 中文ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The code is saved to lang.bin in the current working directory before the form is
            // relabelled. If the write throws, the exception leaves the handler and set_worldwide
            // is not reached. set_worldwide treats any value other than "en" as Chinese.
            System.IO.File.WriteAllText("lang.bin", "cn");
            this.set_worldwide("cn");
        }
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same order for English: save "en" first, then relabel.
            System.IO.File.WriteAllText("lang.bin", "en");
            this.set_worldwide("en");
        }
        private void aboutZallaVanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // worldwide_index is 1 only after the English branch of set_worldwide, so any other
            // value opens the Chinese about dialog. Both dialogs are shown modally.
            if (this.worldwide_index==1)
              this.about_dialog.ShowDialog();
            else
                this.about_cn_dialog.ShowDialog();
        }
        //选择序列号
        private void checkBox_serial_number_CheckedChanged(object sender, EventArgs e)
        {
            // While checkBox_no_change is ticked, the barcode box and its caption keep their
            // current enable state. Otherwise they follow the serial-number checkbox.
            if (!this.checkBox_no_change.Checked)
            {
                this.textBox_barcode.Enabled = this.checkBox_serial_number.Checked;
                this.label_sn.Enabled = this.checkBox_serial_number.Checked;
            }
            // Ticking the box starts a USB connection attempt and the hardware timer, whatever
            // checkBox_no_change says. Clearing it neither disconnects nor stops the timer here.
            if(this.checkBox_serial_number.Checked)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }

        }
        /// <summary>
        /// 硬件状态测试   roundButton_hardware_check_status点击事件 17.11.30 增加
        /// </summary>
        private void roundButtonhardware_check_status_Click(object sender, EventArgs e)
        {
            // The hardware check runs only when serial number is enabled and the HID handle is
            // non-zero; if either is missing, the click does nothing.
            if (this.checkBox_serial_number.Checked)
            {
                if (usb_class.HidHandle == 0)
                {
                    return;
                }
                hardware_check();
            }
        }
        //点击连接按钮
        private void roundButton_device_connect_status_Click(object sender, EventArgs e)
        {
            // Connects on every click and sets timer_hardware on with no other condition, unlike
            // the serial-number checkbox, which connects only when ticked.
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
        }
        //输入正负，数字，小数点
        private void textBox_device_temp_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is rejected first, and only the allowed cases below set Handled back to
            // false. Allowed are digits by Char.IsNumber, backspace (char 8), minus, and a dot
            // under the rule below. Char.IsNumber also accepts other Unicode number characters,
            // which the Leave handler then cannot parse.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续
            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar || '-'==e.KeyChar)
            {
                
                // A dot is let through only when the text has no dot yet and the caret is past the
                // first position. For example, "12" with the caret at 2 accepts ".", but a dot at
                // position 0, or a second dot in "1.5", is blocked. A dot that is selected still
                // counts, so typing a dot over it is refused.
                if(e.KeyChar=='.')
                {
                    if (this.textBox_device_temp_low.Text.IndexOf(".") == -1&& this.textBox_device_temp_low.SelectionStart>0)
                    {
                        e.Handled = false;
                        return;
                   }

                }
                else
                {
                    // Digits, backspace and minus pass with no position check, so a minus can land
                    // mid-number, as in "1-2". Such text fails to parse on Leave and is left
                    // unchanged.
                    e.Handled = false;
                    return;
                }
            }
       }
       private void textBox_device_temp_low_Leave(object sender, EventArgs e)
        {

            try
            {
                // Parsing and formatting both follow the current culture. Valid input is rewritten
                // with one decimal; for example, "25" becomes "25.0" and "3.456" becomes "3.5".
                // Empty or unparseable text throws, the exception is swallowed, and the box keeps
                // what the user typed.
                textBox_device_temp_low.Text = Convert.ToDouble(textBox_device_temp_low.Text).ToString("0.0");
            }
            catch(Exception ex)
            {}
        
        }
        private void textBox_device_temp_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the low temperature box: digits, backspace, minus anywhere, and at
            // most one dot not at the start.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续

            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar || '-' == e.KeyChar)
            {

                if (e.KeyChar == '.')
                {
                    // The dot rule reads this box's own text and caret, so a dot in the low box
                    // has no effect here.
                    if (this.textBox_device_temp_high.Text.IndexOf(".") == -1 && this.textBox_device_temp_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                        return;
                    }

                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
        }
        private void textBox_device_temp_high_Leave(object sender, EventArgs e)
        {
            try
            {
                // Rounds to one decimal, with the same swallow-on-failure behaviour as the low
                // temperature box.
                textBox_device_temp_high.Text = Convert.ToDouble(textBox_device_temp_high.Text).ToString("0.0");
            }
            catch (Exception ex)
            { }
        
        }
        private void textBox_device_hum_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The humidity boxes leave out minus, so only digits, backspace and a single
            // non-leading dot pass, and a negative humidity cannot be typed.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续

            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar )
            {

                if (e.KeyChar == '.')
                {
                    if (this.textBox_device_hum_low.Text.IndexOf(".") == -1 && this.textBox_device_hum_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                        return;
                    }

                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
        }
        private void textBox_device_hum_low_Leave(object sender, EventArgs e)
        {
            try
            {
                // Formats to one decimal, for example "60" to "60.0"; bad or empty text is left
                // untouched.
                textBox_device_hum_low.Text = Convert.ToDouble(textBox_device_hum_low.Text).ToString("0.0");
            }
            catch (Exception ex)
            { }
        }
        private void textBox_device_hum_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the humidity low box, with no minus.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续

            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar)
            {

                if (e.KeyChar == '.')
                {
                    if (this.textBox_device_hum_high.Text.IndexOf(".") == -1 && this.textBox_device_hum_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                        return;
                    }

                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
        }
        private void textBox_device_hum_high_Leave(object sender, EventArgs e)
        {
            try
            {
                // One decimal, as for the humidity low limit.
                textBox_device_hum_high.Text = Convert.ToDouble(textBox_device_hum_high.Text).ToString("0.0");
            }
            catch (Exception ex)
            { }
        }
        private void textBox_device_voltage_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The voltage boxes accept the same keys as the humidity boxes, with no minus and one
            // non-leading dot.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续

            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar)
            {

                if (e.KeyChar == '.')
                {
                    if (this.textBox_device_voltage_low.Text.IndexOf(".") == -1 && this.textBox_device_voltage_low.SelectionStart > 0)
                    {
                        e.Handled = false;
                        return;
                    }

                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
        }
        private void textBox_device_voltage_low_Leave(object sender, EventArgs e)
        {
            try
            {
                // Voltage keeps two decimals rather than one; for example, "3.6" becomes "3.60"
                // and "3.456" becomes "3.46". Unparseable text is left as typed.
                textBox_device_voltage_low.Text = Convert.ToDouble(textBox_device_voltage_low.Text).ToString("0.00");
            }
            catch (Exception ex)
            { }
        
        }
        private void textBox_device_voltage_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the low voltage box.
            e.Handled = true; //如果返回false,就代表允许KeyPress事件继续

            if (Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || '.' == e.KeyChar)
            {

                if (e.KeyChar == '.')
                {
                    if (this.textBox_device_voltage_high.Text.IndexOf(".") == -1 && this.textBox_device_voltage_high.SelectionStart > 0)
                    {
                        e.Handled = false;
                        return;
                    }

                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
        }
        private void textBox_device_voltage_high_Leave(object sender, EventArgs e)
        {
            try
            {
                // Two decimals, as for the low voltage limit; a failed parse leaves the text as it
                // was.
                textBox_device_voltage_high.Text = Convert.ToDouble(textBox_device_voltage_high.Text).ToString("0.00");
            }
            catch (Exception ex)
            { }
        
        }

    }	
}
