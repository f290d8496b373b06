/*
 * Prepares the main form when it loads and releases the USB object when it closes. main_form_Load
 * fills the start, interval, cycle, alarm, humidity and calibration dropdowns with their ranges
 * and defaults, with temperatures listed in Celsius. It then creates record.csv with a header row
 * if the file is missing, sets tooltips and the English language, and calls usb_class.usb_connect
 * before enabling timer_hardware. main_form_FormClosed disposes usb_class.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace datalogger {
    //此文件记录载入的方法
    //此文件记录加载窗口函数
    public partial class main_form : Form {
        private void main_form_Load(object sender, EventArgs e) {
            //载入时窗口标识。
            version_str = "Software V3.12";


            comboBox_time_zone.Text = "UTC+8";
            version_str = "Calnoto";
            comboBox_time_zone.Text = "UTC+2";
            // Day first, then month, a four-digit year and 24-hour time.
            customer_id_dateFormat = "dd/MM/yyyy HH:mm:ss";

            comboBox_reportLan.Enabled = false;
            panel_customer.Visible = true;
            checkBox_adjust_keep.Checked = false;
            checkBox_adjust_keep.Visible = false;
            label_adjustKeep.Visible = false;
            // The window title takes version_str as it stands after the assignments above.
            this.Text = version_str;

            if(checkBox_timecontrol.Checked){
                DateTime timeNow = System.DateTime.Now;
                if(timeNow.Year >= 2023 && timeNow.Month >= 12) {
                    Application.Exit();
                }
            }

            s_all.message_len = 0;
            Message_buf = new Byte[255];

            comboBox_start_mode.Text = "Manual";

            comboBox_start_type.Text = "Delay";

            // Start delay offers 0 to 99 (100 entries), interval 1 to 99 and cycle 1 to 254, with
            // defaults of 1 Min, 1 Min and 1 Day.
            for (int i = 0; i < 100; i++) {
                comboBox_start_delay.Items.Add(i.ToString());
            }
            comboBox_start_delay.Text = "1";
            comboBox_start_delay_unit.Text = "Min";
            dateTimePicker_t.Text = DateTime.Now.ToLongTimeString();
            for (int i = 1; i < 100; i++) {
                comboBox_interval.Items.Add(i.ToString());
            }
            comboBox_interval.Text = "1";
            comboBox_interval_unit.Text = "Min";

            for (int i = 1; i < 255; i++) {
                comboBox_cycle.Items.Add(i.ToString());
            }
            comboBox_cycle.Text = "1";
            comboBox_cycle_unit.Text = "Day";

            comboBox_alarm_type1.Text = "Single";
            comboBox_alarm_type2.Text = "Single";
            comboBox_alarm_type3.Text = "Single";
            comboBox_alarm_type4.Text = "Single";


            for (int i = 0; i < 100; i++) {
                comboBox_alarm_delay1.Items.Add(i.ToString());
                comboBox_alarm_delay2.Items.Add(i.ToString());
                comboBox_alarm_delay3.Items.Add(i.ToString());
                comboBox_alarm_delay4.Items.Add(i.ToString());
            }
            comboBox_alarm_delay1.Text = "5";
            comboBox_alarm_delay2.Text = "5";
            comboBox_alarm_delay3.Text = "5";
            comboBox_alarm_delay4.Text = "5";
            comboBox_alarm_delay_unit1.Text = "Min";
            comboBox_alarm_delay_unit2.Text = "Min";
            comboBox_alarm_delay_unit3.Text = "Min";
            comboBox_alarm_delay_unit4.Text = "Min";

            // The alarm and start temperature lists begin in Celsius, the same range
            // radioButton_c_CheckedChanged uses. Switching to Fahrenheit later rebuilds the alarm
            // lists but not the two start temperature lists.
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                comboBox_alarm_high.Items.Add(i.ToString());
            }

            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                comboBox_alarm_temp1.Items.Add(i.ToString());
                comboBox_alarm_temp2.Items.Add(i.ToString());
                comboBox_alarm_temp3.Items.Add(i.ToString());
                comboBox_alarm_temp4.Items.Add(i.ToString());
            }


            comboBox_alarm_type_hum.Text = "Single";
            for (int i = 0; i < 100; i++) {
                comboBox_alarm_delay_hum.Items.Add(i.ToString());
            }
            comboBox_alarm_delay_hum.Text = "5";
            comboBox_alarm_delay_unit_hum.Text = "Min";

            // Both humidity alarm limit lists run from 1 to 99.
            for (int i = 1; i < 100; i++) {
                comboBox_alarm_high_hum.Items.Add(i.ToString());
            }

            for (int i = 1; i < 100; i++) {
                comboBox_alarm_low_hum.Items.Add(i.ToString());
            }

            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                comboBox_start_mode_temp_l.Items.Add(i.ToString());
            }
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++) {
                comboBox_start_mode_temp_h.Items.Add(i.ToString());
            }

            label_hardware_status.Text = "";
            // Setting index 0 requires comboBox_temp_start to hold at least one item; an empty
            // list makes this line throw.
            comboBox_temp_start.SelectedIndex = 0;

            // record.csv is a relative path, so it resolves against the working directory. The
            // header is written only when the file is missing, so an existing file keeps its rows.
            // AppendText creates the file and Close flushes the header.
            if (!File.Exists("record.csv")) {
                sw = File.AppendText("record.csv");
                sw.WriteLine("Serial Number,Wake Up,Record Interval,Record Cycle,Start Delay,TimeZone,Time,Language,csv,Start Type,Manual Stop,USB Stop,Restart,Temp Unit,Alarm1 Type,Alarm1 Delay,Alarm1 HL,Alarm1 Temp.,Alarm2 Type,Alarm2 Delay,Alarm2 HL,Alarm2 Temp.,Alarm3 Type,Alarm3 Delay,Alarm3 HL,Alarm3 Temp.,Alarm4 Type,Alarm4 Delay,Alarm4 HL,Alarm4 Temp.,Secret,Adj,temp. Adj,hum. Adj,pdf one page,Trip Info.,Device Type,Hardware Check,Serial Number,Vol,Temp. Now,Low,High,Back");
                sw.Close();
            }

            toolTip.SetToolTip(this.pictureBox_temp_start_shuoming, "Once enable \"Time Out\", user could set start delay time also;" + Environment.NewLine + "Even temperature not meet requirements the device will still start after start delay time arrived.");
            toolTip.SetToolTip(this.pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "");
            toolTip.SetToolTip(this.pictureBox_features_shuoming, "1.Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button." + Environment.NewLine + "2.Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC." + Environment.NewLine + "3.Once enable \"Restart\", device can be started without reconfiguration.");
            toolTip.SetToolTip(this.pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");

            toolTip.SetToolTip(this.checkBox_no_change, "解禁时需要在右侧框体内输入秘钥!");
            toolTip.SetToolTip(this.checkBox_customer, "使能时，表示进入客户端模式，目前是：1、不显示可使用时长。");
            try {
                // set_worldwide runs after the controls have their defaults, and any exception
                // from it is swallowed so loading continues.
                worldwide_index = 1;
                set_worldwide("en");
            } catch (Exception ee) {
                ;
            }
            pictureBox_full_power.Visible = false;
            pictureBox_middle_power.Visible = false;
            pictureBox_no_power.Visible = true;
            // title_str keeps the window title as it stands after the language step.
            title_str = this.Text;

            // Each feature label is enabled to match its checkbox; the open-detect pair is then
            // hidden.
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
            label_restart.Enabled = checkBox_restart_enable.Checked;
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            label_open_detect.Enabled = checkBox_open_detect.Checked;
            label_open_detect.Visible = false;
            checkBox_open_detect.Visible = false;

            // The USB connect call comes before timer_hardware is enabled, so the timer cannot
            // tick before the connection attempt.
            usb_class.usb_connect();
            timer_hardware.Enabled = true;

            // ImeMode.Disable turns off the input method editor on the company text boxes, so keys
            // go straight into the text without a composition window.
            textBox_companyDeviceType.ImeMode = ImeMode.Disable;
            textBox_companyName.ImeMode = ImeMode.Disable;
            textBox_companyUrl.ImeMode = ImeMode.Disable;
            textBox_heading.ImeMode = ImeMode.Disable;
            logo_text();
            lan_cn_en_ru_fuc();
            //校准数据初始化。
            for (int i = -150; i <= 150; i++) {
                comboBox_temp_adjust.Items.Add((i / 10f).ToString("0.0"));
            }
            comboBox_temp_adjust.Text = "0.0";

            for (int i = -250; i <= 250; i++) {
                comboBox_hum_adjust.Items.Add((i / 10f).ToString("0.0"));
            }
            comboBox_hum_adjust.Text = "0.0";

            // Today's date is built by hand as zero-padded day/month/year, so it matches the
            // valid-until text below and does not depend on the culture.
            textBox_jiaozhun_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
            // The valid-until date is the same day and month, two years later (28 February for a
            // 29 February).
            DateTime valid_until = DateTime.Now.AddYears(2);
            textBox_youxiao_date.Text = valid_until.Day.ToString("00") + "/" + valid_until.Month.ToString("00") + "/" + valid_until.Year.ToString("0000");
            textBox_jiaozhun_temp.Text = "24.8";
            textBox_jiaozhun_hum.Text = "46.6";
        }
        public void logo_text() {
        }
        private void main_form_FormClosed(object sender, FormClosedEventArgs e) {
            // Releases usb_class once the form has closed, the counterpart of the
            // usb_class.usb_connect call made at load.
            usb_class.Dispose();
        }
    }
}
