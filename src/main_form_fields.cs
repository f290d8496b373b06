/*
 * Holds the main window's state for one temperature and humidity logger model: model limits,
 * device status flags, texts to send, and paired Chinese/English messages picked by
 * worldwide_index. button_write_Click sends the logger its configuration block, then the trip
 * message, company texts and certificate bytes in that order, stopping at the first failed write.
 * It then appends a line for the attempt to record.csv. The other handlers keep labels and enabled
 * states in step with the form, restore the saved language and show modal notices.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace datalogger
{
    /// <summary>
    /// button_write_Click sends message_len bytes of Message_buf and company_len bytes of
    /// Company_buf, and puts summary at the front of the record.csv line.
    /// </summary>
    public struct s_all_type
    {
        public string summary;
        public ushort message_len;
        public ushort company_len;
    }

    public partial class main_form : Form
    {
        public main_form()
        {
            InitializeComponent();
            // Both about dialogs are built once here and reused.
            about_dialog = new notice_form("About", "Calnoto\r\nSoftware V3.12", "OK");
            about_cn_dialog = new notice_form("关于", "Calnoto\r\n软件版本 V3.12", "确定");
        }

        // 0 Chinese, 1 English
        public string worldwide = "en";
        public int worldwide_index = 1;
        public string version_str = "Calnoto";
        public string title_str = "Calnoto";
        public string customer_id_dateFormat = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Windows device-change message code and its arrival and removal-complete event codes.
        /// </summary>
        const int WM_DEVICECHANGE = 0x0219;
        const int DBT_DEVICEARRIVAL = 0x8000;
        const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        // The model of this build: a multi-use temperature and humidity logger.
        public string HW_device_type = "HT";
        public string HW_Temp_Hum_Serial_Head = "HT";
        public string HW_device_type_str = "温湿度记录仪(多次性使用)";
        public string HW_device_type_en_str = "Temp&Hum(Multi-use)";
        public string HW_device_type_sub = "";
        public bool HW_device_hum_enable = true;
        public int HW_single_use = 0;
        public bool HW_device_fac_date_enable = true;
        public UInt32 HW_validity_period = 365;
        public int HW_min_temp_level_C = -40;
        public int HW_max_temp_level_C = 70;
        /// <summary>
        /// The Fahrenheit limits are the Celsius ones converted: 70 °C × 9/5 + 32 = 158 °F, and -40
        /// is the same on both scales.
        /// </summary>
        public int HW_min_temp_level_F = -40;
        public int HW_max_temp_level_F = 158;
        /// <summary>
        /// These config lines are ten times the Celsius limits above: -400 and 700 against -40 and
        /// 70.
        /// </summary>
        public int HW_low_temp_config_line = -400;
        public int HW_high_temp_config_line = 700;
        public int HW_high_hum_config_line = 1000;
        public ushort HW_max_points = 32000;
        public string HW_device_bat_type = "ER14250H";
        public string HW_logo_en_str = "";
        public int HW_version = 0;
        public UInt32 HW_can_used_time_len = 0;
        public int HW_device_check_ok = 0;

        public bool crystal_error_status, light_error_status, flash_error_status, temp_error_status, hum_error_status, vol_error_status;
        public bool battery_low = false;
        public ushort battery_vol = 0;
        public string temp_vol_tmp = "";
        public short temp_adjust_last = 0;
        public short hum_adjust_last = 0;
        public Color notice_device_color = Color.Black;
        public string notice_device_msg = "";

        public string msgbox_str = "";
        public string msgbox_str_select = "";
        public bool msgbox_int_back = false;
        public bool msgbox_auto_config_select = false;
        public bool auto_config_flag = false;

        public string serialNo, certNO, certDate, certValiDate, temp, humidity;
        public string product = "Temperature and humidity data logger";
        public string quantity = "1";

        /// <summary>
        /// The three buffers are sent only up to s_all.message_len, s_all.company_len and
        /// s_hid_config.zs_bytes bytes, so they may hold more than is sent.
        /// </summary>
        public byte[] Message_buf = new byte[255];
        public byte[] Company_buf = new byte[1024];
        public byte[] zhengShu_buf = new byte[0];
        /// <summary>
        /// Opened and closed within button_write_Click for each record.csv line.
        /// </summary>
        public StreamWriter sw;
        public s_all_type s_all;

        notice_form about_dialog, about_cn_dialog;

        /// <summary>
        /// Each array holds the Chinese text at index 0 and the English text at index 1, so
        /// worldwide_index 1 picks "Error" here.
        /// </summary>
        public string[] error_str = { "错误", "Error" };
        public string[] sure_str = { "确定", "OK" };
        public string[] cancel_str = { "取消", "Cancel" };
        public string[] waring_str = { "警告", "Warning" };
        public string[] ok_device_state_str = { "设备状态正常", "Device status normal" };
        public string[] config_ok_str = { "配置成功！", "Configuration succeeded!" };
        public string[] config_fail_str = { "配置失败！", "Configuration failed!" };
        public string[] Notice_device_auto_config_format_flash_str = { "自动配置将清除设备中的记录数据，是否继续？", "Auto config clears the data recorded in the device. Continue?" };
        public string[] Notice_device_format_flash_select_str = { "不再询问", "Don't ask again" };
        public string[] HW_single_can_use_days = { " 天剩余", " Days Left" };
        public string[] HW_single_str = { "(多次性使用)", "(Multi-use)" };
        public string[] HW_suggest_use_time_len_single_can_use_str = { "在有效期内,可以配置", "Within its validity period, can be configured" };
        public string[] HW_suggest_use_time_len_single_can_not_use_str = { "已过有效期,不可配置", "Validity period over, cannot be configured" };
        public string[] waring_alarm_delay_null_str = { "报警延时不能为空！", "Alarm delay cannot be empty!" };
        public string[] waring_alarm_null_str = { "报警值不能为空！", "Alarm value cannot be empty!" };
        public string[] waring_barcode_len_str = { "序列号必须为9个字符！", "The serial number must have 9 characters!" };
        public string[] waring_chinese_is_not_allow_str = { "不允许输入中文！", "Chinese characters are not allowed!" };
        public string[] waring_csv_last_error_str = { "last.csv 保存失败！", "last.csv could not be saved!" };
        public string[] waring_device_check_battery_low_str = { "设备异常！！电池电压过低", "Device error!! Battery voltage too low" };
        public string[] waring_device_check_str = { "设备异常！！", "Device error!!" };
        public string[] waring_device_connect_str = { "设备已连接，正在获取设备信息....请等待......", "Device connected, getting device information....please wait......" };
        public string[] waring_device_error_back_data_str = { "设备返回错误代码: ", "The device returned error code: " };
        public string[] waring_device_error_read_data_str = { "读取设备数据失败！", "Reading from the device failed!" };
        public string[] waring_device_error_write_data_str = { "写入设备数据失败！", "Writing to the device failed!" };
        public string[] waring_device_get_device_msg_str = { "获取设备信息错误！！！", "Getting device information failed!!!" };
        public string[] waring_device_no_connect_str = { "未连接设备", "No device connected" };
        public string[] waring_hum_alarm_high_null_str = { "湿度报警上限不能为空！", "Humidity alarm high cannot be empty!" };
        public string[] waring_hum_alarm_low_null_str = { "湿度报警下限不能为空！", "Humidity alarm low cannot be empty!" };
        public string[] waring_hum_alarm_low_more_then_high_str = { "湿度报警下限必须低于上限！", "Humidity alarm low must be below alarm high!" };
        public string[] waring_interval_more_then_cycle_str = { "记录间隔不能大于记录周期！", "Log interval cannot be longer than the log cycle!" };
        public string[] waring_message_line_more_then_4_str = { "追溯信息不能超过4行！", "Trip information cannot have more than 4 lines!" };
        public string[] waring_message_wrong_str = { "配置信息错误！", "Configuration error!" };
        public string[] waring_more_then_max_points_str = { "记录点数超出最大值", "Record points exceed the maximum" };
        public string[] waring_more_then_max_points_str1 = { "记录点数超出最大值", "Record points exceed the maximum of " };
        public string[] waring_more_then_max_points_str2 = { "！", "!" };
        public string[] waring_record_cycle_null_str = { "记录周期不能为空！", "Log cycle cannot be empty!" };
        public string[] waring_record_cycle_zero_str = { "记录周期不能为0！", "Log cycle cannot be 0!" };
        public string[] waring_record_interval_null_str = { "记录间隔不能为空！", "Log interval cannot be empty!" };
        public string[] waring_record_interval_zero_str = { "记录间隔不能为0！", "Log interval cannot be 0!" };
        public string[] waring_start_delay_null_str = { "启动延时不能为空！", "Start delay cannot be empty!" };
        public string[] waring_start_mode_temp_null_str = { "启动温度不能为空！", "Start temperature cannot be empty!" };
        public string[] waring_start_mode_temp_high_low__str = { "启动温度下限不能高于上限！", "Start temperature low cannot be above high!" };

        /// <summary>
        /// Sends the configuration, the trip message, the company texts and the certificate, then
        /// appends the result to record.csv.
        /// </summary>
        private unsafe void button_write_Click(object sender, EventArgs e)
        {
            // HidHandle is 0 whenever no logger is open, so nothing is sent and no record is
            // written.
            if (usb_class.HidHandle == 0)
            {
                notice_device_set(Color.Red, waring_device_no_connect_str[worldwide_index]);
                return;
            }
            // Runs the tick handler once, with null sender and arguments, before the form is
            // turned into a configuration.
            timer_check_Tick(null, null);
            // A result of 0 stops before any write, so record.csv gets no line either.
            if (main_config_message() == 0)
            {
                return;
            }
            byte[] config = new byte[192];
            // buf is a fixed buffer and must be pinned before it can be copied into the managed
            // array that the send takes; all 192 bytes of s_hid_config are copied.
            fixed (byte* p = usb_class.s_hid_config.buf) Marshal.Copy((IntPtr)p, config, 0, 192);
            // The configuration goes first with command 0x10; the later parts use command 1 with
            // distinct address values.
            bool ok = write_data_to_device(0x10, config, 192, 0, 0) == 1;
            // Each part runs only if every earlier write succeeded; a part with length 0 is
            // skipped and leaves ok as it was, e.g. message_len 0 and company_len 40 send only the
            // company bytes.
            if (ok && s_all.message_len > 0) ok = write_data_to_device(1, Message_buf, s_all.message_len, 0x0000, 0) == 1;
            if (ok && s_all.company_len > 0) ok = write_data_to_device(1, Company_buf, s_all.company_len, 0x0100, 0) == 1;
            if (ok && usb_class.s_hid_config.zs_bytes > 0) ok = write_data_to_device(1, zhengShu_buf, usb_class.s_hid_config.zs_bytes, 0x1000, 0) == 1;

            // A line is appended even when a write failed, to record.csv in the working directory.
            sw = File.AppendText("record.csv");
            // summary and temp_vol_tmp are joined to their neighbours without a comma, so any
            // separators must already be inside those strings.
            sw.WriteLine(s_all.summary + HW_device_type + "," + label_hardware_status.Text + "," + textBox_barcode.Text + "," + temp_vol_tmp + (ok ? "OK" : "Fail"));
            sw.Close();
            if (ok)
                notice_device_set(Color.Lime, config_ok_str[worldwide_index]);
            else
                notice_device_set(Color.Red, config_fail_str[worldwide_index]);
        }

        /// <summary>
        /// Restores the language that the language menu saved in lang.bin; without it the form
        /// stays English.
        /// </summary>
        public void lan_cn_en_ru_fuc()
        {
            // A missing file gives an empty string, which matches neither code; the comparison is
            // exact, so content with extra spaces or a newline is ignored too.
            string lan = File.Exists("lang.bin") ? File.ReadAllText("lang.bin") : "";
            if (lan == "cn" || lan == "en")
            {
                set_worldwide(lan);
            }
        }

        private void checkBox_alarm_enable_hum_CheckedChanged(object sender, EventArgs e)
        {
            // While checkBox_no_change is checked, the humidity alarm controls keep their current
            // enabled state.
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            comboBox_alarm_type_hum.Enabled = checkBox_alarm_enable_hum.Checked;
            comboBox_alarm_delay_hum.Enabled = checkBox_alarm_enable_hum.Checked;
            comboBox_alarm_delay_unit_hum.Enabled = checkBox_alarm_enable_hum.Checked;
            comboBox_alarm_low_hum.Enabled = checkBox_alarm_enable_hum.Checked;
            comboBox_alarm_high_hum.Enabled = checkBox_alarm_enable_hum.Checked;
            label_hum_alarm_type.Enabled = checkBox_alarm_enable_hum.Checked;
            label_hum_alarm_delay.Enabled = checkBox_alarm_enable_hum.Checked;
            label_hum_alarm_low.Enabled = checkBox_alarm_enable_hum.Checked;
            label_hum_alarm_high.Enabled = checkBox_alarm_enable_hum.Checked;
        }

        // Characters left of the 100 that the trip message may hold.
        private void textBox_message_TextChanged(object sender, EventArgs e)
        {
            // For example MaxLength 100 and 37 typed characters show 63.
            label_message_len.Text = (textBox_message.MaxLength - textBox_message.Text.Length).ToString();
            // Strips the old trailing count from the label and appends the new one, so "Left 64"
            // becomes "Left 63".
            label_trip_max_char_nums.Text = label_trip_max_char_nums.Text.TrimEnd("0123456789".ToCharArray()) + label_message_len.Text;
        }

        public void msgbox_error_show(string message, string title, string button)
        {
            // Shown modally over this form; the using block disposes the dialog once it closes.
            using (notice_form box = new notice_form(title, message, button))
            {
                box.ShowDialog(this);
            }
        }
    }
}
