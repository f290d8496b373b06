namespace datalogger
{
    partial class main_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_device_info = new System.Windows.Forms.Label();
            this.pictureBox_device_info_shuoming = new System.Windows.Forms.PictureBox();
            this.label_sn = new System.Windows.Forms.Label();
            this.textBox_barcode = new System.Windows.Forms.TextBox();
            this.label_temp_type = new System.Windows.Forms.Label();
            this.radioButton_c = new System.Windows.Forms.RadioButton();
            this.radioButton_f = new System.Windows.Forms.RadioButton();
            this.label_start_mode = new System.Windows.Forms.Label();
            this.comboBox_start_mode = new System.Windows.Forms.ComboBox();
            this.label_start_type = new System.Windows.Forms.Label();
            this.comboBox_start_type = new System.Windows.Forms.ComboBox();
            this.label_start_delay = new System.Windows.Forms.Label();
            this.comboBox_start_delay = new System.Windows.Forms.ComboBox();
            this.comboBox_start_delay_unit = new System.Windows.Forms.ComboBox();
            this.label_start_time = new System.Windows.Forms.Label();
            this.dateTimePicker_t = new System.Windows.Forms.DateTimePicker();
            this.label_utc = new System.Windows.Forms.Label();
            this.label_utcx = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox_temp_start = new System.Windows.Forms.PictureBox();
            this.comboBox_temp_start = new System.Windows.Forms.ComboBox();
            this.pictureBox_temp_start_shuoming = new System.Windows.Forms.PictureBox();
            this.comboBox_start_mode_temp_l = new System.Windows.Forms.ComboBox();
            this.label_temp_start = new System.Windows.Forms.Label();
            this.comboBox_start_mode_temp_h = new System.Windows.Forms.ComboBox();
            this.label_time_out = new System.Windows.Forms.Label();
            this.checkBox_time_out = new System.Windows.Forms.CheckBox();
            this.label_time_zone = new System.Windows.Forms.Label();
            this.comboBox_time_zone = new System.Windows.Forms.ComboBox();
            this.label_log_interval = new System.Windows.Forms.Label();
            this.comboBox_interval = new System.Windows.Forms.ComboBox();
            this.comboBox_interval_unit = new System.Windows.Forms.ComboBox();
            this.label_log_cycle = new System.Windows.Forms.Label();
            this.comboBox_cycle = new System.Windows.Forms.ComboBox();
            this.comboBox_cycle_unit = new System.Windows.Forms.ComboBox();
            this.label_points1 = new System.Windows.Forms.Label();
            this.label_points = new System.Windows.Forms.Label();
            this.label_caption1 = new System.Windows.Forms.Label();
            this.label_wakeup_sec = new System.Windows.Forms.Label();
            this.label_trip_info = new System.Windows.Forms.Label();
            this.textBox_message = new System.Windows.Forms.TextBox();
            this.label_trip_max_char_nums = new System.Windows.Forms.Label();
            this.label_message_len = new System.Windows.Forms.Label();
            this.label_temp_alarm1 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type = new System.Windows.Forms.Label();
            this.label_temp_alarm_delay = new System.Windows.Forms.Label();
            this.label_temp_alarm_value = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable1 = new System.Windows.Forms.CheckBox();
            this.comboBox_alarm_type1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit1 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp1 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f1 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable2 = new System.Windows.Forms.CheckBox();
            this.comboBox_alarm_type2 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay2 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit2 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high2 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp2 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f2 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable3 = new System.Windows.Forms.CheckBox();
            this.comboBox_alarm_type3 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay3 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit3 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high3 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp3 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f3 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable4 = new System.Windows.Forms.CheckBox();
            this.comboBox_alarm_type4 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay4 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit4 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high4 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp4 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f4 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type2 = new System.Windows.Forms.Label();
            this.label_temp_alarm_delay2 = new System.Windows.Forms.Label();
            this.label_caption2 = new System.Windows.Forms.Label();
            this.comboBox_alarm_high = new System.Windows.Forms.ComboBox();
            this.label_alarm_high_c_f = new System.Windows.Forms.Label();
            this.label_humidity_alarm = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable_hum = new System.Windows.Forms.CheckBox();
            this.label_hum_alarm_type = new System.Windows.Forms.Label();
            this.comboBox_alarm_type_hum = new System.Windows.Forms.ComboBox();
            this.label_hum_alarm_delay = new System.Windows.Forms.Label();
            this.comboBox_alarm_delay_hum = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit_hum = new System.Windows.Forms.ComboBox();
            this.label_hum_alarm_low = new System.Windows.Forms.Label();
            this.comboBox_alarm_low_hum = new System.Windows.Forms.ComboBox();
            this.label_caption3 = new System.Windows.Forms.Label();
            this.label_hum_alarm_high = new System.Windows.Forms.Label();
            this.comboBox_alarm_high_hum = new System.Windows.Forms.ComboBox();
            this.label_caption4 = new System.Windows.Forms.Label();
            this.label_caption5 = new System.Windows.Forms.Label();
            this.checkBox_adjust_enable = new System.Windows.Forms.CheckBox();
            this.comboBox_temp_adjust = new System.Windows.Forms.ComboBox();
            this.label_temp_adjust_type = new System.Windows.Forms.Label();
            this.comboBox_hum_adjust = new System.Windows.Forms.ComboBox();
            this.label_caption6 = new System.Windows.Forms.Label();
            this.checkBox_adjust_keep = new System.Windows.Forms.CheckBox();
            this.label_adjustKeep = new System.Windows.Forms.Label();
            this.label_device_status = new System.Windows.Forms.Label();
            this.pictureBox_device_status_shuoming = new System.Windows.Forms.PictureBox();
            this.label_device_type = new System.Windows.Forms.Label();
            this.label_device_connect = new System.Windows.Forms.Label();
            this.roundButton_device_connect_status = new System.Windows.Forms.Button();
            this.button_device_connect_status = new System.Windows.Forms.Button();
            this.label_hard_check = new System.Windows.Forms.Label();
            this.roundButtonhardware_check_status = new System.Windows.Forms.Button();
            this.button_hardware_check_status = new System.Windows.Forms.Button();
            this.label_caption7 = new System.Windows.Forms.Label();
            this.button_device_status = new System.Windows.Forms.Button();
            this.panel_temp_hum = new System.Windows.Forms.Panel();
            this.radioButton_temp = new System.Windows.Forms.RadioButton();
            this.label_temp_now = new System.Windows.Forms.Label();
            this.radioButton_hum = new System.Windows.Forms.RadioButton();
            this.label_hum_now = new System.Windows.Forms.Label();
            this.button_read = new System.Windows.Forms.Button();
            this.label_caption8 = new System.Windows.Forms.Label();
            this.pictureBox_full_power = new System.Windows.Forms.PictureBox();
            this.pictureBox_middle_power = new System.Windows.Forms.PictureBox();
            this.pictureBox_no_power = new System.Windows.Forms.PictureBox();
            this.label_notice = new System.Windows.Forms.Label();
            this.label_hardware_status = new System.Windows.Forms.Label();
            this.label_features = new System.Windows.Forms.Label();
            this.pictureBox_features_shuoming = new System.Windows.Forms.PictureBox();
            this.label_manual_stop = new System.Windows.Forms.Label();
            this.checkBox_manual_stop_enable = new System.Windows.Forms.CheckBox();
            this.label_restart = new System.Windows.Forms.Label();
            this.checkBox_restart_enable = new System.Windows.Forms.CheckBox();
            this.label_auto_config = new System.Windows.Forms.Label();
            this.checkBox_auto_config = new System.Windows.Forms.CheckBox();
            this.label_disable_on = new System.Windows.Forms.Label();
            this.checkBox_disable_on = new System.Windows.Forms.CheckBox();
            this.label_open_detect = new System.Windows.Forms.Label();
            this.checkBox_open_detect = new System.Windows.Forms.CheckBox();
            this.checkBox_pdfFirst = new System.Windows.Forms.CheckBox();
            this.label_operate = new System.Windows.Forms.Label();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label_reportLan = new System.Windows.Forms.Label();
            this.comboBox_reportLan = new System.Windows.Forms.ComboBox();
            this.label_caption9 = new System.Windows.Forms.Label();
            this.comboBox_csv = new System.Windows.Forms.ComboBox();
            this.button_write = new System.Windows.Forms.Button();
            this.panel_customer = new System.Windows.Forms.Panel();
            this.label_userConfig = new System.Windows.Forms.Label();
            this.label_deviceType = new System.Windows.Forms.Label();
            this.textBox_companyDeviceType = new System.Windows.Forms.TextBox();
            this.label_companyName = new System.Windows.Forms.Label();
            this.textBox_companyName = new System.Windows.Forms.TextBox();
            this.label_url = new System.Windows.Forms.Label();
            this.textBox_companyUrl = new System.Windows.Forms.TextBox();
            this.label_heading = new System.Windows.Forms.Label();
            this.textBox_heading = new System.Windows.Forms.TextBox();
            this.checkBox_zhengShu_write = new System.Windows.Forms.CheckBox();
            this.label_caption10 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_date = new System.Windows.Forms.TextBox();
            this.label_caption11 = new System.Windows.Forms.Label();
            this.textBox_youxiao_date = new System.Windows.Forms.TextBox();
            this.label_caption12 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_temp = new System.Windows.Forms.TextBox();
            this.label_caption13 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_hum = new System.Windows.Forms.TextBox();
            this.label_caption14 = new System.Windows.Forms.Label();
            this.checkBox_serial_number = new System.Windows.Forms.CheckBox();
            this.checkBox_scan_code_gun = new System.Windows.Forms.CheckBox();
            this.checkBox_allow_config = new System.Windows.Forms.CheckBox();
            this.checkBox_no_change = new System.Windows.Forms.CheckBox();
            this.checkBox_customer = new System.Windows.Forms.CheckBox();
            this.checkBox_timecontrol = new System.Windows.Forms.CheckBox();
            this.label_caption15 = new System.Windows.Forms.Label();
            this.textBox_device_temp_low = new System.Windows.Forms.TextBox();
            this.textBox_device_temp_high = new System.Windows.Forms.TextBox();
            this.label_device_temp = new System.Windows.Forms.Label();
            this.label_caption16 = new System.Windows.Forms.Label();
            this.textBox_device_hum_low = new System.Windows.Forms.TextBox();
            this.textBox_device_hum_high = new System.Windows.Forms.TextBox();
            this.label_device_hum = new System.Windows.Forms.Label();
            this.label_caption17 = new System.Windows.Forms.Label();
            this.textBox_device_voltage_low = new System.Windows.Forms.TextBox();
            this.textBox_device_voltage_high = new System.Windows.Forms.TextBox();
            this.label_device_voltage = new System.Windows.Forms.Label();
            this.label_caption18 = new System.Windows.Forms.Label();
            this.textBox_mcu_software = new System.Windows.Forms.TextBox();
            this.label_device_crystal = new System.Windows.Forms.Label();
            this.label_device_flash = new System.Windows.Forms.Label();
            this.label_device_light = new System.Windows.Forms.Label();
            this.label_device_time = new System.Windows.Forms.Label();
            this.label_new_notice = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer_check = new System.Windows.Forms.Timer(this.components);
            this.timer_hardware = new System.Windows.Forms.Timer(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutZallaVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // label_device_info
            this.label_device_info.Location = new System.Drawing.Point(10, 34);
            this.label_device_info.Name = "label_device_info";
            this.label_device_info.Size = new System.Drawing.Size(300, 22);
            this.label_device_info.Text = "DEVICE INFORMATION";
            this.label_device_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_device_info.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_device_info);
            // pictureBox_device_info_shuoming
            this.pictureBox_device_info_shuoming.Location = new System.Drawing.Point(290, 36);
            this.pictureBox_device_info_shuoming.Name = "pictureBox_device_info_shuoming";
            this.pictureBox_device_info_shuoming.Size = new System.Drawing.Size(18, 18);
            (this).Controls.Add(this.pictureBox_device_info_shuoming);
            // label_sn
            this.label_sn.Location = new System.Drawing.Point(10, 65);
            this.label_sn.Name = "label_sn";
            this.label_sn.Size = new System.Drawing.Size(95, 20);
            this.label_sn.Text = "S/N:";
            this.label_sn.Enabled = false;
            (this).Controls.Add(this.label_sn);
            // textBox_barcode
            this.textBox_barcode.Location = new System.Drawing.Point(110, 62);
            this.textBox_barcode.Name = "textBox_barcode";
            this.textBox_barcode.Size = new System.Drawing.Size(190, 23);
            this.textBox_barcode.Enabled = false;
            (this).Controls.Add(this.textBox_barcode);
            // label_temp_type
            this.label_temp_type.Location = new System.Drawing.Point(10, 92);
            this.label_temp_type.Name = "label_temp_type";
            this.label_temp_type.Size = new System.Drawing.Size(95, 20);
            this.label_temp_type.Text = "Temp. Type:";
            (this).Controls.Add(this.label_temp_type);
            // radioButton_c
            this.radioButton_c.Location = new System.Drawing.Point(110, 89);
            this.radioButton_c.Name = "radioButton_c";
            this.radioButton_c.Size = new System.Drawing.Size(60, 23);
            this.radioButton_c.Text = "℃";
            this.radioButton_c.Checked = true;
            (this).Controls.Add(this.radioButton_c);
            // radioButton_f
            this.radioButton_f.Location = new System.Drawing.Point(175, 89);
            this.radioButton_f.Name = "radioButton_f";
            this.radioButton_f.Size = new System.Drawing.Size(60, 23);
            this.radioButton_f.Text = "℉";
            (this).Controls.Add(this.radioButton_f);
            // label_start_mode
            this.label_start_mode.Location = new System.Drawing.Point(10, 119);
            this.label_start_mode.Name = "label_start_mode";
            this.label_start_mode.Size = new System.Drawing.Size(95, 20);
            this.label_start_mode.Text = "Start Mode:";
            (this).Controls.Add(this.label_start_mode);
            // comboBox_start_mode
            this.comboBox_start_mode.Location = new System.Drawing.Point(110, 116);
            this.comboBox_start_mode.Name = "comboBox_start_mode";
            this.comboBox_start_mode.Size = new System.Drawing.Size(190, 23);
            this.comboBox_start_mode.Items.AddRange(new object[] { "Manual" });
            (this).Controls.Add(this.comboBox_start_mode);
            // label_start_type
            this.label_start_type.Location = new System.Drawing.Point(10, 146);
            this.label_start_type.Name = "label_start_type";
            this.label_start_type.Size = new System.Drawing.Size(95, 20);
            this.label_start_type.Text = "Start Type:";
            (this).Controls.Add(this.label_start_type);
            // comboBox_start_type
            this.comboBox_start_type.Location = new System.Drawing.Point(110, 143);
            this.comboBox_start_type.Name = "comboBox_start_type";
            this.comboBox_start_type.Size = new System.Drawing.Size(190, 23);
            this.comboBox_start_type.Items.AddRange(new object[] { "Delay" });
            (this).Controls.Add(this.comboBox_start_type);
            // label_start_delay
            this.label_start_delay.Location = new System.Drawing.Point(10, 173);
            this.label_start_delay.Name = "label_start_delay";
            this.label_start_delay.Size = new System.Drawing.Size(95, 20);
            this.label_start_delay.Text = "Start Delay:";
            (this).Controls.Add(this.label_start_delay);
            // comboBox_start_delay
            this.comboBox_start_delay.Location = new System.Drawing.Point(110, 170);
            this.comboBox_start_delay.Name = "comboBox_start_delay";
            this.comboBox_start_delay.Size = new System.Drawing.Size(90, 23);
            (this).Controls.Add(this.comboBox_start_delay);
            // comboBox_start_delay_unit
            this.comboBox_start_delay_unit.Location = new System.Drawing.Point(205, 170);
            this.comboBox_start_delay_unit.Name = "comboBox_start_delay_unit";
            this.comboBox_start_delay_unit.Size = new System.Drawing.Size(95, 23);
            (this).Controls.Add(this.comboBox_start_delay_unit);
            // label_start_time
            this.label_start_time.Location = new System.Drawing.Point(10, 200);
            this.label_start_time.Name = "label_start_time";
            this.label_start_time.Size = new System.Drawing.Size(95, 20);
            this.label_start_time.Text = "Timing:";
            this.label_start_time.Enabled = false;
            (this).Controls.Add(this.label_start_time);
            // dateTimePicker_t
            this.dateTimePicker_t.Location = new System.Drawing.Point(110, 197);
            this.dateTimePicker_t.Name = "dateTimePicker_t";
            this.dateTimePicker_t.Size = new System.Drawing.Size(190, 23);
            this.dateTimePicker_t.Enabled = false;
            this.dateTimePicker_t.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            (this).Controls.Add(this.dateTimePicker_t);
            // label_utc
            this.label_utc.Location = new System.Drawing.Point(110, 227);
            this.label_utc.Name = "label_utc";
            this.label_utc.Size = new System.Drawing.Size(70, 20);
            this.label_utc.Visible = false;
            (this).Controls.Add(this.label_utc);
            // label_utcx
            this.label_utcx.Location = new System.Drawing.Point(180, 227);
            this.label_utcx.Name = "label_utcx";
            this.label_utcx.Size = new System.Drawing.Size(130, 20);
            (this).Controls.Add(this.label_utcx);
            // panel2
            this.panel2.Location = new System.Drawing.Point(10, 251);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 84);
            this.panel2.Visible = false;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            (this).Controls.Add(this.panel2);
            // pictureBox_temp_start
            this.pictureBox_temp_start.Location = new System.Drawing.Point(4, 4);
            this.pictureBox_temp_start.Name = "pictureBox_temp_start";
            this.pictureBox_temp_start.Size = new System.Drawing.Size(18, 18);
            (this.panel2).Controls.Add(this.pictureBox_temp_start);
            // comboBox_temp_start
            this.comboBox_temp_start.Location = new System.Drawing.Point(26, 4);
            this.comboBox_temp_start.Name = "comboBox_temp_start";
            this.comboBox_temp_start.Size = new System.Drawing.Size(170, 23);
            this.comboBox_temp_start.Items.AddRange(new object[] { "start below temp", "start between temp", "start above temp" });
            (this.panel2).Controls.Add(this.comboBox_temp_start);
            // pictureBox_temp_start_shuoming
            this.pictureBox_temp_start_shuoming.Location = new System.Drawing.Point(200, 6);
            this.pictureBox_temp_start_shuoming.Name = "pictureBox_temp_start_shuoming";
            this.pictureBox_temp_start_shuoming.Size = new System.Drawing.Size(18, 18);
            (this.panel2).Controls.Add(this.pictureBox_temp_start_shuoming);
            // comboBox_start_mode_temp_l
            this.comboBox_start_mode_temp_l.Location = new System.Drawing.Point(26, 31);
            this.comboBox_start_mode_temp_l.Name = "comboBox_start_mode_temp_l";
            this.comboBox_start_mode_temp_l.Size = new System.Drawing.Size(70, 23);
            this.comboBox_start_mode_temp_l.Text = "20";
            (this.panel2).Controls.Add(this.comboBox_start_mode_temp_l);
            // label_temp_start
            this.label_temp_start.Location = new System.Drawing.Point(100, 34);
            this.label_temp_start.Name = "label_temp_start";
            this.label_temp_start.Size = new System.Drawing.Size(20, 20);
            this.label_temp_start.Text = "~";
            (this.panel2).Controls.Add(this.label_temp_start);
            // comboBox_start_mode_temp_h
            this.comboBox_start_mode_temp_h.Location = new System.Drawing.Point(124, 31);
            this.comboBox_start_mode_temp_h.Name = "comboBox_start_mode_temp_h";
            this.comboBox_start_mode_temp_h.Size = new System.Drawing.Size(70, 23);
            this.comboBox_start_mode_temp_h.Text = "25";
            (this.panel2).Controls.Add(this.comboBox_start_mode_temp_h);
            // label_time_out
            this.label_time_out.Location = new System.Drawing.Point(4, 61);
            this.label_time_out.Name = "label_time_out";
            this.label_time_out.Size = new System.Drawing.Size(90, 20);
            this.label_time_out.Text = "Time Out:";
            this.label_time_out.Enabled = false;
            (this.panel2).Controls.Add(this.label_time_out);
            // checkBox_time_out
            this.checkBox_time_out.Location = new System.Drawing.Point(100, 58);
            this.checkBox_time_out.Name = "checkBox_time_out";
            this.checkBox_time_out.Size = new System.Drawing.Size(30, 23);
            this.checkBox_time_out.Text = "";
            (this.panel2).Controls.Add(this.checkBox_time_out);
            // label_time_zone
            this.label_time_zone.Location = new System.Drawing.Point(10, 344);
            this.label_time_zone.Name = "label_time_zone";
            this.label_time_zone.Size = new System.Drawing.Size(95, 20);
            this.label_time_zone.Text = "Time Zone:";
            (this).Controls.Add(this.label_time_zone);
            // comboBox_time_zone
            this.comboBox_time_zone.Location = new System.Drawing.Point(110, 341);
            this.comboBox_time_zone.Name = "comboBox_time_zone";
            this.comboBox_time_zone.Size = new System.Drawing.Size(190, 23);
            this.comboBox_time_zone.Items.AddRange(new object[] { "UTC-12", "UTC-11", "UTC-10", "UTC-9:30", "UTC-9", "UTC-8", "UTC-7", "UTC-6", "UTC-5", "UTC-4", "UTC-3:30", "UTC-3", "UTC-2", "UTC-1", "UTC", "UTC+1", "UTC+2", "UTC+3", "UTC+3:30", "UTC+4", "UTC+4:30", "UTC+5", "UTC+5:30", "UTC+5:45", "UTC+6", "UTC+6:30", "UTC+7", "UTC+8", "UTC+8:45", "UTC+9", "UTC+9:30", "UTC+10", "UTC+10:30", "UTC+11", "UTC+12", "UTC+12:45", "UTC+13", "UTC+14" });
            (this).Controls.Add(this.comboBox_time_zone);
            // label_log_interval
            this.label_log_interval.Location = new System.Drawing.Point(10, 371);
            this.label_log_interval.Name = "label_log_interval";
            this.label_log_interval.Size = new System.Drawing.Size(95, 20);
            this.label_log_interval.Text = "Log Interval:";
            (this).Controls.Add(this.label_log_interval);
            // comboBox_interval
            this.comboBox_interval.Location = new System.Drawing.Point(110, 368);
            this.comboBox_interval.Name = "comboBox_interval";
            this.comboBox_interval.Size = new System.Drawing.Size(90, 23);
            (this).Controls.Add(this.comboBox_interval);
            // comboBox_interval_unit
            this.comboBox_interval_unit.Location = new System.Drawing.Point(205, 368);
            this.comboBox_interval_unit.Name = "comboBox_interval_unit";
            this.comboBox_interval_unit.Size = new System.Drawing.Size(95, 23);
            (this).Controls.Add(this.comboBox_interval_unit);
            // label_log_cycle
            this.label_log_cycle.Location = new System.Drawing.Point(10, 398);
            this.label_log_cycle.Name = "label_log_cycle";
            this.label_log_cycle.Size = new System.Drawing.Size(95, 20);
            this.label_log_cycle.Text = "Log Cycle:";
            (this).Controls.Add(this.label_log_cycle);
            // comboBox_cycle
            this.comboBox_cycle.Location = new System.Drawing.Point(110, 395);
            this.comboBox_cycle.Name = "comboBox_cycle";
            this.comboBox_cycle.Size = new System.Drawing.Size(90, 23);
            (this).Controls.Add(this.comboBox_cycle);
            // comboBox_cycle_unit
            this.comboBox_cycle_unit.Location = new System.Drawing.Point(205, 395);
            this.comboBox_cycle_unit.Name = "comboBox_cycle_unit";
            this.comboBox_cycle_unit.Size = new System.Drawing.Size(95, 23);
            (this).Controls.Add(this.comboBox_cycle_unit);
            // label_points1
            this.label_points1.Location = new System.Drawing.Point(10, 425);
            this.label_points1.Name = "label_points1";
            this.label_points1.Size = new System.Drawing.Size(95, 20);
            this.label_points1.Text = "Points:";
            (this).Controls.Add(this.label_points1);
            // label_points
            this.label_points.Location = new System.Drawing.Point(110, 425);
            this.label_points.Name = "label_points";
            this.label_points.Size = new System.Drawing.Size(90, 20);
            this.label_points.Text = "--";
            (this).Controls.Add(this.label_points);
            // label_caption1
            this.label_caption1.Location = new System.Drawing.Point(200, 425);
            this.label_caption1.Name = "label_caption1";
            this.label_caption1.Size = new System.Drawing.Size(75, 20);
            this.label_caption1.Text = "Wake up (s):";
            (this).Controls.Add(this.label_caption1);
            // label_wakeup_sec
            this.label_wakeup_sec.Location = new System.Drawing.Point(278, 425);
            this.label_wakeup_sec.Name = "label_wakeup_sec";
            this.label_wakeup_sec.Size = new System.Drawing.Size(30, 20);
            this.label_wakeup_sec.Text = "60";
            (this).Controls.Add(this.label_wakeup_sec);
            // label_trip_info
            this.label_trip_info.Location = new System.Drawing.Point(10, 455);
            this.label_trip_info.Name = "label_trip_info";
            this.label_trip_info.Size = new System.Drawing.Size(300, 22);
            this.label_trip_info.Text = "TRIP INFORMATION";
            this.label_trip_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_trip_info.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_trip_info);
            // textBox_message
            this.textBox_message.Location = new System.Drawing.Point(10, 483);
            this.textBox_message.Name = "textBox_message";
            this.textBox_message.Size = new System.Drawing.Size(300, 90);
            this.textBox_message.Multiline = true;
            this.textBox_message.MaxLength = 100;
            (this).Controls.Add(this.textBox_message);
            // label_trip_max_char_nums
            this.label_trip_max_char_nums.Location = new System.Drawing.Point(10, 578);
            this.label_trip_max_char_nums.Name = "label_trip_max_char_nums";
            this.label_trip_max_char_nums.Size = new System.Drawing.Size(270, 34);
            (this).Controls.Add(this.label_trip_max_char_nums);
            // label_message_len
            this.label_message_len.Location = new System.Drawing.Point(280, 578);
            this.label_message_len.Name = "label_message_len";
            this.label_message_len.Size = new System.Drawing.Size(30, 20);
            this.label_message_len.Text = "100";
            this.label_message_len.Visible = false;
            (this).Controls.Add(this.label_message_len);
            // label_temp_alarm1
            this.label_temp_alarm1.Location = new System.Drawing.Point(325, 34);
            this.label_temp_alarm1.Name = "label_temp_alarm1";
            this.label_temp_alarm1.Size = new System.Drawing.Size(310, 22);
            this.label_temp_alarm1.Text = "ALARM SET";
            this.label_temp_alarm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_temp_alarm1.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_temp_alarm1);
            // label_temp_alarm_type
            this.label_temp_alarm_type.Location = new System.Drawing.Point(355, 62);
            this.label_temp_alarm_type.Name = "label_temp_alarm_type";
            this.label_temp_alarm_type.Size = new System.Drawing.Size(90, 20);
            this.label_temp_alarm_type.Text = "TYPE";
            (this).Controls.Add(this.label_temp_alarm_type);
            // label_temp_alarm_delay
            this.label_temp_alarm_delay.Location = new System.Drawing.Point(450, 62);
            this.label_temp_alarm_delay.Name = "label_temp_alarm_delay";
            this.label_temp_alarm_delay.Size = new System.Drawing.Size(100, 20);
            this.label_temp_alarm_delay.Text = "DELAY";
            (this).Controls.Add(this.label_temp_alarm_delay);
            // label_temp_alarm_value
            this.label_temp_alarm_value.Location = new System.Drawing.Point(555, 62);
            this.label_temp_alarm_value.Name = "label_temp_alarm_value";
            this.label_temp_alarm_value.Size = new System.Drawing.Size(80, 20);
            this.label_temp_alarm_value.Text = "Parameter";
            (this).Controls.Add(this.label_temp_alarm_value);
            // checkBox_alarm_enable1
            this.checkBox_alarm_enable1.Location = new System.Drawing.Point(325, 84);
            this.checkBox_alarm_enable1.Name = "checkBox_alarm_enable1";
            this.checkBox_alarm_enable1.Size = new System.Drawing.Size(24, 23);
            this.checkBox_alarm_enable1.Text = "";
            (this).Controls.Add(this.checkBox_alarm_enable1);
            // comboBox_alarm_type1
            this.comboBox_alarm_type1.Location = new System.Drawing.Point(351, 84);
            this.comboBox_alarm_type1.Name = "comboBox_alarm_type1";
            this.comboBox_alarm_type1.Size = new System.Drawing.Size(94, 23);
            this.comboBox_alarm_type1.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_type1);
            // comboBox_alarm_delay1
            this.comboBox_alarm_delay1.Location = new System.Drawing.Point(448, 84);
            this.comboBox_alarm_delay1.Name = "comboBox_alarm_delay1";
            this.comboBox_alarm_delay1.Size = new System.Drawing.Size(45, 23);
            this.comboBox_alarm_delay1.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay1);
            // comboBox_alarm_delay_unit1
            this.comboBox_alarm_delay_unit1.Location = new System.Drawing.Point(495, 84);
            this.comboBox_alarm_delay_unit1.Name = "comboBox_alarm_delay_unit1";
            this.comboBox_alarm_delay_unit1.Size = new System.Drawing.Size(58, 23);
            this.comboBox_alarm_delay_unit1.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay_unit1);
            // comboBox_low_high1
            this.comboBox_low_high1.Location = new System.Drawing.Point(556, 84);
            this.comboBox_low_high1.Name = "comboBox_low_high1";
            this.comboBox_low_high1.Size = new System.Drawing.Size(36, 23);
            this.comboBox_low_high1.Items.AddRange(new object[] { "＞", "＜" });
            this.comboBox_low_high1.Text = "＞";
            this.comboBox_low_high1.Enabled = false;
            (this).Controls.Add(this.comboBox_low_high1);
            // comboBox_alarm_temp1
            this.comboBox_alarm_temp1.Location = new System.Drawing.Point(595, 84);
            this.comboBox_alarm_temp1.Name = "comboBox_alarm_temp1";
            this.comboBox_alarm_temp1.Size = new System.Drawing.Size(50, 23);
            this.comboBox_alarm_temp1.Text = "30";
            this.comboBox_alarm_temp1.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_temp1);
            // label_alarm_temp_c_f1
            this.label_alarm_temp_c_f1.Location = new System.Drawing.Point(647, 87);
            this.label_alarm_temp_c_f1.Name = "label_alarm_temp_c_f1";
            this.label_alarm_temp_c_f1.Size = new System.Drawing.Size(22, 20);
            this.label_alarm_temp_c_f1.Text = "℃";
            (this).Controls.Add(this.label_alarm_temp_c_f1);
            // checkBox_alarm_enable2
            this.checkBox_alarm_enable2.Location = new System.Drawing.Point(325, 111);
            this.checkBox_alarm_enable2.Name = "checkBox_alarm_enable2";
            this.checkBox_alarm_enable2.Size = new System.Drawing.Size(24, 23);
            this.checkBox_alarm_enable2.Text = "";
            (this).Controls.Add(this.checkBox_alarm_enable2);
            // comboBox_alarm_type2
            this.comboBox_alarm_type2.Location = new System.Drawing.Point(351, 111);
            this.comboBox_alarm_type2.Name = "comboBox_alarm_type2";
            this.comboBox_alarm_type2.Size = new System.Drawing.Size(94, 23);
            this.comboBox_alarm_type2.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_type2);
            // comboBox_alarm_delay2
            this.comboBox_alarm_delay2.Location = new System.Drawing.Point(448, 111);
            this.comboBox_alarm_delay2.Name = "comboBox_alarm_delay2";
            this.comboBox_alarm_delay2.Size = new System.Drawing.Size(45, 23);
            this.comboBox_alarm_delay2.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay2);
            // comboBox_alarm_delay_unit2
            this.comboBox_alarm_delay_unit2.Location = new System.Drawing.Point(495, 111);
            this.comboBox_alarm_delay_unit2.Name = "comboBox_alarm_delay_unit2";
            this.comboBox_alarm_delay_unit2.Size = new System.Drawing.Size(58, 23);
            this.comboBox_alarm_delay_unit2.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay_unit2);
            // comboBox_low_high2
            this.comboBox_low_high2.Location = new System.Drawing.Point(556, 111);
            this.comboBox_low_high2.Name = "comboBox_low_high2";
            this.comboBox_low_high2.Size = new System.Drawing.Size(36, 23);
            this.comboBox_low_high2.Items.AddRange(new object[] { "＞", "＜" });
            this.comboBox_low_high2.Text = "＜";
            this.comboBox_low_high2.Enabled = false;
            (this).Controls.Add(this.comboBox_low_high2);
            // comboBox_alarm_temp2
            this.comboBox_alarm_temp2.Location = new System.Drawing.Point(595, 111);
            this.comboBox_alarm_temp2.Name = "comboBox_alarm_temp2";
            this.comboBox_alarm_temp2.Size = new System.Drawing.Size(50, 23);
            this.comboBox_alarm_temp2.Text = "-10";
            this.comboBox_alarm_temp2.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_temp2);
            // label_alarm_temp_c_f2
            this.label_alarm_temp_c_f2.Location = new System.Drawing.Point(647, 114);
            this.label_alarm_temp_c_f2.Name = "label_alarm_temp_c_f2";
            this.label_alarm_temp_c_f2.Size = new System.Drawing.Size(22, 20);
            this.label_alarm_temp_c_f2.Text = "℃";
            (this).Controls.Add(this.label_alarm_temp_c_f2);
            // checkBox_alarm_enable3
            this.checkBox_alarm_enable3.Location = new System.Drawing.Point(325, 138);
            this.checkBox_alarm_enable3.Name = "checkBox_alarm_enable3";
            this.checkBox_alarm_enable3.Size = new System.Drawing.Size(24, 23);
            this.checkBox_alarm_enable3.Text = "";
            (this).Controls.Add(this.checkBox_alarm_enable3);
            // comboBox_alarm_type3
            this.comboBox_alarm_type3.Location = new System.Drawing.Point(351, 138);
            this.comboBox_alarm_type3.Name = "comboBox_alarm_type3";
            this.comboBox_alarm_type3.Size = new System.Drawing.Size(94, 23);
            (this).Controls.Add(this.comboBox_alarm_type3);
            // comboBox_alarm_delay3
            this.comboBox_alarm_delay3.Location = new System.Drawing.Point(448, 138);
            this.comboBox_alarm_delay3.Name = "comboBox_alarm_delay3";
            this.comboBox_alarm_delay3.Size = new System.Drawing.Size(45, 23);
            (this).Controls.Add(this.comboBox_alarm_delay3);
            // comboBox_alarm_delay_unit3
            this.comboBox_alarm_delay_unit3.Location = new System.Drawing.Point(495, 138);
            this.comboBox_alarm_delay_unit3.Name = "comboBox_alarm_delay_unit3";
            this.comboBox_alarm_delay_unit3.Size = new System.Drawing.Size(58, 23);
            (this).Controls.Add(this.comboBox_alarm_delay_unit3);
            // comboBox_low_high3
            this.comboBox_low_high3.Location = new System.Drawing.Point(556, 138);
            this.comboBox_low_high3.Name = "comboBox_low_high3";
            this.comboBox_low_high3.Size = new System.Drawing.Size(36, 23);
            this.comboBox_low_high3.Items.AddRange(new object[] { "＞", "＜" });
            this.comboBox_low_high3.Text = "＞";
            (this).Controls.Add(this.comboBox_low_high3);
            // comboBox_alarm_temp3
            this.comboBox_alarm_temp3.Location = new System.Drawing.Point(595, 138);
            this.comboBox_alarm_temp3.Name = "comboBox_alarm_temp3";
            this.comboBox_alarm_temp3.Size = new System.Drawing.Size(50, 23);
            this.comboBox_alarm_temp3.Text = "30";
            (this).Controls.Add(this.comboBox_alarm_temp3);
            // label_alarm_temp_c_f3
            this.label_alarm_temp_c_f3.Location = new System.Drawing.Point(647, 141);
            this.label_alarm_temp_c_f3.Name = "label_alarm_temp_c_f3";
            this.label_alarm_temp_c_f3.Size = new System.Drawing.Size(22, 20);
            this.label_alarm_temp_c_f3.Text = "℃";
            (this).Controls.Add(this.label_alarm_temp_c_f3);
            // checkBox_alarm_enable4
            this.checkBox_alarm_enable4.Location = new System.Drawing.Point(325, 165);
            this.checkBox_alarm_enable4.Name = "checkBox_alarm_enable4";
            this.checkBox_alarm_enable4.Size = new System.Drawing.Size(24, 23);
            this.checkBox_alarm_enable4.Text = "";
            (this).Controls.Add(this.checkBox_alarm_enable4);
            // comboBox_alarm_type4
            this.comboBox_alarm_type4.Location = new System.Drawing.Point(351, 165);
            this.comboBox_alarm_type4.Name = "comboBox_alarm_type4";
            this.comboBox_alarm_type4.Size = new System.Drawing.Size(94, 23);
            (this).Controls.Add(this.comboBox_alarm_type4);
            // comboBox_alarm_delay4
            this.comboBox_alarm_delay4.Location = new System.Drawing.Point(448, 165);
            this.comboBox_alarm_delay4.Name = "comboBox_alarm_delay4";
            this.comboBox_alarm_delay4.Size = new System.Drawing.Size(45, 23);
            (this).Controls.Add(this.comboBox_alarm_delay4);
            // comboBox_alarm_delay_unit4
            this.comboBox_alarm_delay_unit4.Location = new System.Drawing.Point(495, 165);
            this.comboBox_alarm_delay_unit4.Name = "comboBox_alarm_delay_unit4";
            this.comboBox_alarm_delay_unit4.Size = new System.Drawing.Size(58, 23);
            (this).Controls.Add(this.comboBox_alarm_delay_unit4);
            // comboBox_low_high4
            this.comboBox_low_high4.Location = new System.Drawing.Point(556, 165);
            this.comboBox_low_high4.Name = "comboBox_low_high4";
            this.comboBox_low_high4.Size = new System.Drawing.Size(36, 23);
            this.comboBox_low_high4.Items.AddRange(new object[] { "＞", "＜" });
            this.comboBox_low_high4.Text = "＜";
            (this).Controls.Add(this.comboBox_low_high4);
            // comboBox_alarm_temp4
            this.comboBox_alarm_temp4.Location = new System.Drawing.Point(595, 165);
            this.comboBox_alarm_temp4.Name = "comboBox_alarm_temp4";
            this.comboBox_alarm_temp4.Size = new System.Drawing.Size(50, 23);
            this.comboBox_alarm_temp4.Text = "70";
            (this).Controls.Add(this.comboBox_alarm_temp4);
            // label_alarm_temp_c_f4
            this.label_alarm_temp_c_f4.Location = new System.Drawing.Point(647, 168);
            this.label_alarm_temp_c_f4.Name = "label_alarm_temp_c_f4";
            this.label_alarm_temp_c_f4.Size = new System.Drawing.Size(22, 20);
            this.label_alarm_temp_c_f4.Text = "℃";
            (this).Controls.Add(this.label_alarm_temp_c_f4);
            // label_temp_alarm_type2
            this.label_temp_alarm_type2.Location = new System.Drawing.Point(351, 192);
            this.label_temp_alarm_type2.Name = "label_temp_alarm_type2";
            this.label_temp_alarm_type2.Size = new System.Drawing.Size(120, 20);
            this.label_temp_alarm_type2.Text = "Type (alarm 2)";
            this.label_temp_alarm_type2.Visible = false;
            (this).Controls.Add(this.label_temp_alarm_type2);
            // label_temp_alarm_delay2
            this.label_temp_alarm_delay2.Location = new System.Drawing.Point(475, 192);
            this.label_temp_alarm_delay2.Name = "label_temp_alarm_delay2";
            this.label_temp_alarm_delay2.Size = new System.Drawing.Size(120, 20);
            this.label_temp_alarm_delay2.Text = "Delay (alarm 2)";
            this.label_temp_alarm_delay2.Visible = false;
            (this).Controls.Add(this.label_temp_alarm_delay2);
            // label_caption2
            this.label_caption2.Location = new System.Drawing.Point(325, 195);
            this.label_caption2.Name = "label_caption2";
            this.label_caption2.Size = new System.Drawing.Size(60, 20);
            this.label_caption2.Text = "High:";
            (this).Controls.Add(this.label_caption2);
            // comboBox_alarm_high
            this.comboBox_alarm_high.Location = new System.Drawing.Point(390, 192);
            this.comboBox_alarm_high.Name = "comboBox_alarm_high";
            this.comboBox_alarm_high.Size = new System.Drawing.Size(70, 23);
            this.comboBox_alarm_high.Text = "40";
            (this).Controls.Add(this.comboBox_alarm_high);
            // label_alarm_high_c_f
            this.label_alarm_high_c_f.Location = new System.Drawing.Point(463, 195);
            this.label_alarm_high_c_f.Name = "label_alarm_high_c_f";
            this.label_alarm_high_c_f.Size = new System.Drawing.Size(22, 20);
            this.label_alarm_high_c_f.Text = "℃";
            (this).Controls.Add(this.label_alarm_high_c_f);
            // label_humidity_alarm
            this.label_humidity_alarm.Location = new System.Drawing.Point(325, 225);
            this.label_humidity_alarm.Name = "label_humidity_alarm";
            this.label_humidity_alarm.Size = new System.Drawing.Size(280, 22);
            this.label_humidity_alarm.Text = "HUMIDITY ALARM";
            this.label_humidity_alarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_humidity_alarm.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_humidity_alarm);
            // checkBox_alarm_enable_hum
            this.checkBox_alarm_enable_hum.Location = new System.Drawing.Point(610, 225);
            this.checkBox_alarm_enable_hum.Name = "checkBox_alarm_enable_hum";
            this.checkBox_alarm_enable_hum.Size = new System.Drawing.Size(24, 23);
            this.checkBox_alarm_enable_hum.Text = "";
            (this).Controls.Add(this.checkBox_alarm_enable_hum);
            // label_hum_alarm_type
            this.label_hum_alarm_type.Location = new System.Drawing.Point(325, 256);
            this.label_hum_alarm_type.Name = "label_hum_alarm_type";
            this.label_hum_alarm_type.Size = new System.Drawing.Size(100, 20);
            this.label_hum_alarm_type.Text = "Alarm type:";
            this.label_hum_alarm_type.Enabled = false;
            (this).Controls.Add(this.label_hum_alarm_type);
            // comboBox_alarm_type_hum
            this.comboBox_alarm_type_hum.Location = new System.Drawing.Point(430, 253);
            this.comboBox_alarm_type_hum.Name = "comboBox_alarm_type_hum";
            this.comboBox_alarm_type_hum.Size = new System.Drawing.Size(110, 23);
            this.comboBox_alarm_type_hum.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_type_hum);
            // label_hum_alarm_delay
            this.label_hum_alarm_delay.Location = new System.Drawing.Point(325, 283);
            this.label_hum_alarm_delay.Name = "label_hum_alarm_delay";
            this.label_hum_alarm_delay.Size = new System.Drawing.Size(100, 20);
            this.label_hum_alarm_delay.Text = "Alarm Delay:";
            this.label_hum_alarm_delay.Enabled = false;
            (this).Controls.Add(this.label_hum_alarm_delay);
            // comboBox_alarm_delay_hum
            this.comboBox_alarm_delay_hum.Location = new System.Drawing.Point(430, 280);
            this.comboBox_alarm_delay_hum.Name = "comboBox_alarm_delay_hum";
            this.comboBox_alarm_delay_hum.Size = new System.Drawing.Size(50, 23);
            this.comboBox_alarm_delay_hum.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay_hum);
            // comboBox_alarm_delay_unit_hum
            this.comboBox_alarm_delay_unit_hum.Location = new System.Drawing.Point(485, 280);
            this.comboBox_alarm_delay_unit_hum.Name = "comboBox_alarm_delay_unit_hum";
            this.comboBox_alarm_delay_unit_hum.Size = new System.Drawing.Size(70, 23);
            this.comboBox_alarm_delay_unit_hum.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_delay_unit_hum);
            // label_hum_alarm_low
            this.label_hum_alarm_low.Location = new System.Drawing.Point(325, 310);
            this.label_hum_alarm_low.Name = "label_hum_alarm_low";
            this.label_hum_alarm_low.Size = new System.Drawing.Size(100, 20);
            this.label_hum_alarm_low.Text = "Alarm Low:";
            this.label_hum_alarm_low.Enabled = false;
            (this).Controls.Add(this.label_hum_alarm_low);
            // comboBox_alarm_low_hum
            this.comboBox_alarm_low_hum.Location = new System.Drawing.Point(430, 307);
            this.comboBox_alarm_low_hum.Name = "comboBox_alarm_low_hum";
            this.comboBox_alarm_low_hum.Size = new System.Drawing.Size(70, 23);
            this.comboBox_alarm_low_hum.Text = "20";
            this.comboBox_alarm_low_hum.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_low_hum);
            // label_caption3
            this.label_caption3.Location = new System.Drawing.Point(503, 310);
            this.label_caption3.Name = "label_caption3";
            this.label_caption3.Size = new System.Drawing.Size(20, 20);
            this.label_caption3.Text = "%";
            (this).Controls.Add(this.label_caption3);
            // label_hum_alarm_high
            this.label_hum_alarm_high.Location = new System.Drawing.Point(325, 337);
            this.label_hum_alarm_high.Name = "label_hum_alarm_high";
            this.label_hum_alarm_high.Size = new System.Drawing.Size(100, 20);
            this.label_hum_alarm_high.Text = "Alarm High:";
            this.label_hum_alarm_high.Enabled = false;
            (this).Controls.Add(this.label_hum_alarm_high);
            // comboBox_alarm_high_hum
            this.comboBox_alarm_high_hum.Location = new System.Drawing.Point(430, 334);
            this.comboBox_alarm_high_hum.Name = "comboBox_alarm_high_hum";
            this.comboBox_alarm_high_hum.Size = new System.Drawing.Size(70, 23);
            this.comboBox_alarm_high_hum.Text = "80";
            this.comboBox_alarm_high_hum.Enabled = false;
            (this).Controls.Add(this.comboBox_alarm_high_hum);
            // label_caption4
            this.label_caption4.Location = new System.Drawing.Point(503, 337);
            this.label_caption4.Name = "label_caption4";
            this.label_caption4.Size = new System.Drawing.Size(20, 20);
            this.label_caption4.Text = "%";
            (this).Controls.Add(this.label_caption4);
            // label_caption5
            this.label_caption5.Location = new System.Drawing.Point(325, 370);
            this.label_caption5.Name = "label_caption5";
            this.label_caption5.Size = new System.Drawing.Size(310, 20);
            this.label_caption5.Text = "ADJUST";
            (this).Controls.Add(this.label_caption5);
            // checkBox_adjust_enable
            this.checkBox_adjust_enable.Location = new System.Drawing.Point(325, 394);
            this.checkBox_adjust_enable.Name = "checkBox_adjust_enable";
            this.checkBox_adjust_enable.Size = new System.Drawing.Size(80, 23);
            this.checkBox_adjust_enable.Text = "Adjust";
            (this).Controls.Add(this.checkBox_adjust_enable);
            // comboBox_temp_adjust
            this.comboBox_temp_adjust.Location = new System.Drawing.Point(410, 394);
            this.comboBox_temp_adjust.Name = "comboBox_temp_adjust";
            this.comboBox_temp_adjust.Size = new System.Drawing.Size(60, 23);
            (this).Controls.Add(this.comboBox_temp_adjust);
            // label_temp_adjust_type
            this.label_temp_adjust_type.Location = new System.Drawing.Point(473, 397);
            this.label_temp_adjust_type.Name = "label_temp_adjust_type";
            this.label_temp_adjust_type.Size = new System.Drawing.Size(22, 20);
            this.label_temp_adjust_type.Text = "℃";
            (this).Controls.Add(this.label_temp_adjust_type);
            // comboBox_hum_adjust
            this.comboBox_hum_adjust.Location = new System.Drawing.Point(500, 394);
            this.comboBox_hum_adjust.Name = "comboBox_hum_adjust";
            this.comboBox_hum_adjust.Size = new System.Drawing.Size(60, 23);
            (this).Controls.Add(this.comboBox_hum_adjust);
            // label_caption6
            this.label_caption6.Location = new System.Drawing.Point(563, 397);
            this.label_caption6.Name = "label_caption6";
            this.label_caption6.Size = new System.Drawing.Size(20, 20);
            this.label_caption6.Text = "%";
            (this).Controls.Add(this.label_caption6);
            // checkBox_adjust_keep
            this.checkBox_adjust_keep.Location = new System.Drawing.Point(325, 421);
            this.checkBox_adjust_keep.Name = "checkBox_adjust_keep";
            this.checkBox_adjust_keep.Size = new System.Drawing.Size(24, 23);
            this.checkBox_adjust_keep.Text = "";
            (this).Controls.Add(this.checkBox_adjust_keep);
            // label_adjustKeep
            this.label_adjustKeep.Location = new System.Drawing.Point(351, 424);
            this.label_adjustKeep.Name = "label_adjustKeep";
            this.label_adjustKeep.Size = new System.Drawing.Size(200, 20);
            this.label_adjustKeep.Text = "Keep the last adjustment";
            (this).Controls.Add(this.label_adjustKeep);
            // label_device_status
            this.label_device_status.Location = new System.Drawing.Point(680, 34);
            this.label_device_status.Name = "label_device_status";
            this.label_device_status.Size = new System.Drawing.Size(270, 22);
            this.label_device_status.Text = "DEVICE STATUS";
            this.label_device_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_device_status.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_device_status);
            // pictureBox_device_status_shuoming
            this.pictureBox_device_status_shuoming.Location = new System.Drawing.Point(940, 36);
            this.pictureBox_device_status_shuoming.Name = "pictureBox_device_status_shuoming";
            this.pictureBox_device_status_shuoming.Size = new System.Drawing.Size(18, 18);
            (this).Controls.Add(this.pictureBox_device_status_shuoming);
            // label_device_type
            this.label_device_type.Location = new System.Drawing.Point(680, 65);
            this.label_device_type.Name = "label_device_type";
            this.label_device_type.Size = new System.Drawing.Size(280, 20);
            this.label_device_type.Text = "无设备";
            (this).Controls.Add(this.label_device_type);
            // label_device_connect
            this.label_device_connect.Location = new System.Drawing.Point(680, 92);
            this.label_device_connect.Name = "label_device_connect";
            this.label_device_connect.Size = new System.Drawing.Size(120, 20);
            this.label_device_connect.Text = "Device Connect:";
            (this).Controls.Add(this.label_device_connect);
            // roundButton_device_connect_status
            this.roundButton_device_connect_status.Location = new System.Drawing.Point(805, 89);
            this.roundButton_device_connect_status.Name = "roundButton_device_connect_status";
            this.roundButton_device_connect_status.Size = new System.Drawing.Size(30, 23);
            this.roundButton_device_connect_status.BackColor = System.Drawing.Color.Gainsboro;
            (this).Controls.Add(this.roundButton_device_connect_status);
            // button_device_connect_status
            this.button_device_connect_status.Location = new System.Drawing.Point(840, 89);
            this.button_device_connect_status.Name = "button_device_connect_status";
            this.button_device_connect_status.Size = new System.Drawing.Size(30, 23);
            this.button_device_connect_status.BackColor = System.Drawing.Color.White;
            this.button_device_connect_status.Enabled = false;
            (this).Controls.Add(this.button_device_connect_status);
            // label_hard_check
            this.label_hard_check.Location = new System.Drawing.Point(680, 119);
            this.label_hard_check.Name = "label_hard_check";
            this.label_hard_check.Size = new System.Drawing.Size(120, 20);
            this.label_hard_check.Text = "Hardware Check:";
            (this).Controls.Add(this.label_hard_check);
            // roundButtonhardware_check_status
            this.roundButtonhardware_check_status.Location = new System.Drawing.Point(805, 116);
            this.roundButtonhardware_check_status.Name = "roundButtonhardware_check_status";
            this.roundButtonhardware_check_status.Size = new System.Drawing.Size(30, 23);
            this.roundButtonhardware_check_status.BackColor = System.Drawing.Color.Gainsboro;
            (this).Controls.Add(this.roundButtonhardware_check_status);
            // button_hardware_check_status
            this.button_hardware_check_status.Location = new System.Drawing.Point(840, 116);
            this.button_hardware_check_status.Name = "button_hardware_check_status";
            this.button_hardware_check_status.Size = new System.Drawing.Size(30, 23);
            this.button_hardware_check_status.BackColor = System.Drawing.Color.White;
            this.button_hardware_check_status.Enabled = false;
            (this).Controls.Add(this.button_hardware_check_status);
            // label_caption7
            this.label_caption7.Location = new System.Drawing.Point(680, 146);
            this.label_caption7.Name = "label_caption7";
            this.label_caption7.Size = new System.Drawing.Size(120, 20);
            this.label_caption7.Text = "Device Status:";
            (this).Controls.Add(this.label_caption7);
            // button_device_status
            this.button_device_status.Location = new System.Drawing.Point(805, 143);
            this.button_device_status.Name = "button_device_status";
            this.button_device_status.Size = new System.Drawing.Size(65, 23);
            this.button_device_status.BackColor = System.Drawing.Color.Gainsboro;
            this.button_device_status.Enabled = false;
            (this).Controls.Add(this.button_device_status);
            // radioButton_temp
            this.radioButton_temp.Location = new System.Drawing.Point(0, 0);
            this.radioButton_temp.Name = "radioButton_temp";
            this.radioButton_temp.Size = new System.Drawing.Size(70, 23);
            this.radioButton_temp.Text = "Temp.";
            this.radioButton_temp.Checked = true;
            (this.panel_temp_hum).Controls.Add(this.radioButton_temp);
            // label_temp_now
            this.label_temp_now.Location = new System.Drawing.Point(755, 173);
            this.label_temp_now.Name = "label_temp_now";
            this.label_temp_now.Size = new System.Drawing.Size(70, 20);
            (this).Controls.Add(this.label_temp_now);
            // radioButton_hum
            this.radioButton_hum.Location = new System.Drawing.Point(145, 0);
            this.radioButton_hum.Name = "radioButton_hum";
            this.radioButton_hum.Size = new System.Drawing.Size(55, 23);
            this.radioButton_hum.Text = "Hum.";
            (this.panel_temp_hum).Controls.Add(this.radioButton_hum);
            // label_hum_now
            this.label_hum_now.Location = new System.Drawing.Point(885, 173);
            this.label_hum_now.Name = "label_hum_now";
            this.label_hum_now.Size = new System.Drawing.Size(70, 20);
            (this).Controls.Add(this.label_hum_now);
            // panel_temp_hum, after label_temp_now so that the label stays on top
            this.panel_temp_hum.Location = new System.Drawing.Point(680, 170);
            this.panel_temp_hum.Name = "panel_temp_hum";
            this.panel_temp_hum.Size = new System.Drawing.Size(200, 23);
            (this).Controls.Add(this.panel_temp_hum);
            // button_read
            this.button_read.Location = new System.Drawing.Point(680, 197);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(80, 25);
            this.button_read.Text = "Read";
            (this).Controls.Add(this.button_read);
            // label_caption8
            this.label_caption8.Location = new System.Drawing.Point(770, 200);
            this.label_caption8.Name = "label_caption8";
            this.label_caption8.Size = new System.Drawing.Size(55, 20);
            this.label_caption8.Text = "Battery:";
            (this).Controls.Add(this.label_caption8);
            // pictureBox_full_power
            this.pictureBox_full_power.Location = new System.Drawing.Point(830, 201);
            this.pictureBox_full_power.Name = "pictureBox_full_power";
            this.pictureBox_full_power.Size = new System.Drawing.Size(36, 16);
            this.pictureBox_full_power.BackColor = System.Drawing.Color.LimeGreen;
            this.pictureBox_full_power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            (this).Controls.Add(this.pictureBox_full_power);
            // pictureBox_middle_power
            this.pictureBox_middle_power.Location = new System.Drawing.Point(830, 201);
            this.pictureBox_middle_power.Name = "pictureBox_middle_power";
            this.pictureBox_middle_power.Size = new System.Drawing.Size(36, 16);
            this.pictureBox_middle_power.BackColor = System.Drawing.Color.Gold;
            this.pictureBox_middle_power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            (this).Controls.Add(this.pictureBox_middle_power);
            // pictureBox_no_power
            this.pictureBox_no_power.Location = new System.Drawing.Point(830, 201);
            this.pictureBox_no_power.Name = "pictureBox_no_power";
            this.pictureBox_no_power.Size = new System.Drawing.Size(36, 16);
            this.pictureBox_no_power.BackColor = System.Drawing.Color.Red;
            this.pictureBox_no_power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            (this).Controls.Add(this.pictureBox_no_power);
            // label_notice
            this.label_notice.Location = new System.Drawing.Point(680, 227);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(280, 20);
            (this).Controls.Add(this.label_notice);
            // label_hardware_status
            this.label_hardware_status.Location = new System.Drawing.Point(680, 251);
            this.label_hardware_status.Name = "label_hardware_status";
            this.label_hardware_status.Size = new System.Drawing.Size(280, 34);
            (this).Controls.Add(this.label_hardware_status);
            // label_features
            this.label_features.Location = new System.Drawing.Point(680, 291);
            this.label_features.Name = "label_features";
            this.label_features.Size = new System.Drawing.Size(270, 22);
            this.label_features.Text = "OTHER FUNCTIONS";
            this.label_features.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_features.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_features);
            // pictureBox_features_shuoming
            this.pictureBox_features_shuoming.Location = new System.Drawing.Point(940, 293);
            this.pictureBox_features_shuoming.Name = "pictureBox_features_shuoming";
            this.pictureBox_features_shuoming.Size = new System.Drawing.Size(18, 18);
            (this).Controls.Add(this.pictureBox_features_shuoming);
            // label_manual_stop
            this.label_manual_stop.Location = new System.Drawing.Point(680, 322);
            this.label_manual_stop.Name = "label_manual_stop";
            this.label_manual_stop.Size = new System.Drawing.Size(150, 20);
            this.label_manual_stop.Text = "Forbid Manual Stop:";
            (this).Controls.Add(this.label_manual_stop);
            // checkBox_manual_stop_enable
            this.checkBox_manual_stop_enable.Location = new System.Drawing.Point(835, 319);
            this.checkBox_manual_stop_enable.Name = "checkBox_manual_stop_enable";
            this.checkBox_manual_stop_enable.Size = new System.Drawing.Size(24, 23);
            this.checkBox_manual_stop_enable.Text = "";
            (this).Controls.Add(this.checkBox_manual_stop_enable);
            // label_restart
            this.label_restart.Location = new System.Drawing.Point(680, 349);
            this.label_restart.Name = "label_restart";
            this.label_restart.Size = new System.Drawing.Size(150, 20);
            this.label_restart.Text = "Restart:";
            (this).Controls.Add(this.label_restart);
            // checkBox_restart_enable
            this.checkBox_restart_enable.Location = new System.Drawing.Point(835, 346);
            this.checkBox_restart_enable.Name = "checkBox_restart_enable";
            this.checkBox_restart_enable.Size = new System.Drawing.Size(24, 23);
            this.checkBox_restart_enable.Text = "";
            (this).Controls.Add(this.checkBox_restart_enable);
            // label_auto_config
            this.label_auto_config.Location = new System.Drawing.Point(680, 376);
            this.label_auto_config.Name = "label_auto_config";
            this.label_auto_config.Size = new System.Drawing.Size(150, 20);
            this.label_auto_config.Text = "Auto Config:";
            (this).Controls.Add(this.label_auto_config);
            // checkBox_auto_config
            this.checkBox_auto_config.Location = new System.Drawing.Point(835, 373);
            this.checkBox_auto_config.Name = "checkBox_auto_config";
            this.checkBox_auto_config.Size = new System.Drawing.Size(24, 23);
            this.checkBox_auto_config.Text = "";
            (this).Controls.Add(this.checkBox_auto_config);
            // label_disable_on
            this.label_disable_on.Location = new System.Drawing.Point(680, 403);
            this.label_disable_on.Name = "label_disable_on";
            this.label_disable_on.Size = new System.Drawing.Size(150, 20);
            this.label_disable_on.Text = "Display always on:";
            (this).Controls.Add(this.label_disable_on);
            // checkBox_disable_on
            this.checkBox_disable_on.Location = new System.Drawing.Point(835, 400);
            this.checkBox_disable_on.Name = "checkBox_disable_on";
            this.checkBox_disable_on.Size = new System.Drawing.Size(24, 23);
            this.checkBox_disable_on.Text = "";
            (this).Controls.Add(this.checkBox_disable_on);
            // label_open_detect
            this.label_open_detect.Location = new System.Drawing.Point(680, 430);
            this.label_open_detect.Name = "label_open_detect";
            this.label_open_detect.Size = new System.Drawing.Size(150, 20);
            this.label_open_detect.Text = "Open Detect:";
            (this).Controls.Add(this.label_open_detect);
            // checkBox_open_detect
            this.checkBox_open_detect.Location = new System.Drawing.Point(835, 427);
            this.checkBox_open_detect.Name = "checkBox_open_detect";
            this.checkBox_open_detect.Size = new System.Drawing.Size(24, 23);
            this.checkBox_open_detect.Text = "";
            (this).Controls.Add(this.checkBox_open_detect);
            // checkBox_pdfFirst
            this.checkBox_pdfFirst.Location = new System.Drawing.Point(680, 454);
            this.checkBox_pdfFirst.Name = "checkBox_pdfFirst";
            this.checkBox_pdfFirst.Size = new System.Drawing.Size(250, 23);
            this.checkBox_pdfFirst.Text = "PDF report first page only";
            (this).Controls.Add(this.checkBox_pdfFirst);
            // label_operate
            this.label_operate.Location = new System.Drawing.Point(962, 34);
            this.label_operate.Name = "label_operate";
            this.label_operate.Size = new System.Drawing.Size(300, 22);
            this.label_operate.Text = "OPERATE";
            this.label_operate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_operate.BackColor = System.Drawing.Color.LightSteelBlue;
            (this).Controls.Add(this.label_operate);
            // label_password
            this.label_password.Location = new System.Drawing.Point(962, 65);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(95, 20);
            this.label_password.Text = "Password:";
            (this).Controls.Add(this.label_password);
            // textBox_password
            this.textBox_password.Location = new System.Drawing.Point(1062, 62);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(120, 23);
            (this).Controls.Add(this.textBox_password);
            // label_reportLan
            this.label_reportLan.Location = new System.Drawing.Point(962, 92);
            this.label_reportLan.Name = "label_reportLan";
            this.label_reportLan.Size = new System.Drawing.Size(95, 20);
            this.label_reportLan.Text = "Report Lan:";
            (this).Controls.Add(this.label_reportLan);
            // comboBox_reportLan
            this.comboBox_reportLan.Location = new System.Drawing.Point(1062, 89);
            this.comboBox_reportLan.Name = "comboBox_reportLan";
            this.comboBox_reportLan.Size = new System.Drawing.Size(120, 23);
            (this).Controls.Add(this.comboBox_reportLan);
            // label_caption9
            this.label_caption9.Location = new System.Drawing.Point(962, 119);
            this.label_caption9.Name = "label_caption9";
            this.label_caption9.Size = new System.Drawing.Size(95, 20);
            this.label_caption9.Text = "CSV:";
            (this).Controls.Add(this.label_caption9);
            // comboBox_csv
            this.comboBox_csv.Location = new System.Drawing.Point(1062, 116);
            this.comboBox_csv.Name = "comboBox_csv";
            this.comboBox_csv.Size = new System.Drawing.Size(60, 23);
            this.comboBox_csv.Items.AddRange(new object[] { ",", ";" });
            this.comboBox_csv.Text = ",";
            (this).Controls.Add(this.comboBox_csv);
            // button_write
            this.button_write.Location = new System.Drawing.Point(1062, 143);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(120, 30);
            this.button_write.Text = "Submit";
            this.button_write.Enabled = false;
            (this).Controls.Add(this.button_write);
            // panel_customer
            this.panel_customer.Location = new System.Drawing.Point(962, 181);
            this.panel_customer.Name = "panel_customer";
            this.panel_customer.Size = new System.Drawing.Size(300, 140);
            (this).Controls.Add(this.panel_customer);
            // label_userConfig
            this.label_userConfig.Location = new System.Drawing.Point(0, 0);
            this.label_userConfig.Name = "label_userConfig";
            this.label_userConfig.Size = new System.Drawing.Size(300, 22);
            this.label_userConfig.Text = "User Configuration";
            this.label_userConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_userConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            (this.panel_customer).Controls.Add(this.label_userConfig);
            // label_deviceType
            this.label_deviceType.Location = new System.Drawing.Point(0, 31);
            this.label_deviceType.Name = "label_deviceType";
            this.label_deviceType.Size = new System.Drawing.Size(105, 20);
            this.label_deviceType.Text = "Device Type:";
            (this.panel_customer).Controls.Add(this.label_deviceType);
            // textBox_companyDeviceType
            this.textBox_companyDeviceType.Location = new System.Drawing.Point(110, 28);
            this.textBox_companyDeviceType.Name = "textBox_companyDeviceType";
            this.textBox_companyDeviceType.Size = new System.Drawing.Size(190, 23);
            (this.panel_customer).Controls.Add(this.textBox_companyDeviceType);
            // label_companyName
            this.label_companyName.Location = new System.Drawing.Point(0, 58);
            this.label_companyName.Name = "label_companyName";
            this.label_companyName.Size = new System.Drawing.Size(105, 20);
            this.label_companyName.Text = "Company Name:";
            (this.panel_customer).Controls.Add(this.label_companyName);
            // textBox_companyName
            this.textBox_companyName.Location = new System.Drawing.Point(110, 55);
            this.textBox_companyName.Name = "textBox_companyName";
            this.textBox_companyName.Size = new System.Drawing.Size(190, 23);
            (this.panel_customer).Controls.Add(this.textBox_companyName);
            // label_url
            this.label_url.Location = new System.Drawing.Point(0, 85);
            this.label_url.Name = "label_url";
            this.label_url.Size = new System.Drawing.Size(105, 20);
            this.label_url.Text = "URL:";
            (this.panel_customer).Controls.Add(this.label_url);
            // textBox_companyUrl
            this.textBox_companyUrl.Location = new System.Drawing.Point(110, 82);
            this.textBox_companyUrl.Name = "textBox_companyUrl";
            this.textBox_companyUrl.Size = new System.Drawing.Size(190, 23);
            (this.panel_customer).Controls.Add(this.textBox_companyUrl);
            // label_heading
            this.label_heading.Location = new System.Drawing.Point(0, 112);
            this.label_heading.Name = "label_heading";
            this.label_heading.Size = new System.Drawing.Size(105, 20);
            this.label_heading.Text = "Heading:";
            (this.panel_customer).Controls.Add(this.label_heading);
            // textBox_heading
            this.textBox_heading.Location = new System.Drawing.Point(110, 109);
            this.textBox_heading.Name = "textBox_heading";
            this.textBox_heading.Size = new System.Drawing.Size(190, 23);
            (this.panel_customer).Controls.Add(this.textBox_heading);
            // checkBox_zhengShu_write
            this.checkBox_zhengShu_write.Location = new System.Drawing.Point(962, 327);
            this.checkBox_zhengShu_write.Name = "checkBox_zhengShu_write";
            this.checkBox_zhengShu_write.Size = new System.Drawing.Size(300, 23);
            this.checkBox_zhengShu_write.Text = "Write calibration certificate";
            (this).Controls.Add(this.checkBox_zhengShu_write);
            // label_caption10
            this.label_caption10.Location = new System.Drawing.Point(962, 357);
            this.label_caption10.Name = "label_caption10";
            this.label_caption10.Size = new System.Drawing.Size(75, 20);
            this.label_caption10.Text = "Cal. date:";
            (this).Controls.Add(this.label_caption10);
            // textBox_jiaozhun_date
            this.textBox_jiaozhun_date.Location = new System.Drawing.Point(1040, 354);
            this.textBox_jiaozhun_date.Name = "textBox_jiaozhun_date";
            this.textBox_jiaozhun_date.Size = new System.Drawing.Size(72, 23);
            (this).Controls.Add(this.textBox_jiaozhun_date);
            // label_caption11
            this.label_caption11.Location = new System.Drawing.Point(1117, 357);
            this.label_caption11.Name = "label_caption11";
            this.label_caption11.Size = new System.Drawing.Size(65, 20);
            this.label_caption11.Text = "Valid to:";
            (this).Controls.Add(this.label_caption11);
            // textBox_youxiao_date
            this.textBox_youxiao_date.Location = new System.Drawing.Point(1184, 354);
            this.textBox_youxiao_date.Name = "textBox_youxiao_date";
            this.textBox_youxiao_date.Size = new System.Drawing.Size(78, 23);
            (this).Controls.Add(this.textBox_youxiao_date);
            // label_caption12
            this.label_caption12.Location = new System.Drawing.Point(962, 384);
            this.label_caption12.Name = "label_caption12";
            this.label_caption12.Size = new System.Drawing.Size(75, 20);
            this.label_caption12.Text = "Cal. temp.:";
            (this).Controls.Add(this.label_caption12);
            // textBox_jiaozhun_temp
            this.textBox_jiaozhun_temp.Location = new System.Drawing.Point(1040, 381);
            this.textBox_jiaozhun_temp.Name = "textBox_jiaozhun_temp";
            this.textBox_jiaozhun_temp.Size = new System.Drawing.Size(72, 23);
            (this).Controls.Add(this.textBox_jiaozhun_temp);
            // label_caption13
            this.label_caption13.Location = new System.Drawing.Point(1117, 384);
            this.label_caption13.Name = "label_caption13";
            this.label_caption13.Size = new System.Drawing.Size(65, 20);
            this.label_caption13.Text = "Cal. hum.:";
            (this).Controls.Add(this.label_caption13);
            // textBox_jiaozhun_hum
            this.textBox_jiaozhun_hum.Location = new System.Drawing.Point(1184, 381);
            this.textBox_jiaozhun_hum.Name = "textBox_jiaozhun_hum";
            this.textBox_jiaozhun_hum.Size = new System.Drawing.Size(78, 23);
            (this).Controls.Add(this.textBox_jiaozhun_hum);
            // label_caption14
            this.label_caption14.Location = new System.Drawing.Point(962, 417);
            this.label_caption14.Name = "label_caption14";
            this.label_caption14.Size = new System.Drawing.Size(300, 20);
            this.label_caption14.Text = "FACTORY TEST";
            (this).Controls.Add(this.label_caption14);
            // checkBox_serial_number
            this.checkBox_serial_number.Location = new System.Drawing.Point(962, 441);
            this.checkBox_serial_number.Name = "checkBox_serial_number";
            this.checkBox_serial_number.Size = new System.Drawing.Size(145, 23);
            this.checkBox_serial_number.Text = "Serial number mode";
            (this).Controls.Add(this.checkBox_serial_number);
            // checkBox_scan_code_gun
            this.checkBox_scan_code_gun.Location = new System.Drawing.Point(1112, 441);
            this.checkBox_scan_code_gun.Name = "checkBox_scan_code_gun";
            this.checkBox_scan_code_gun.Size = new System.Drawing.Size(150, 23);
            this.checkBox_scan_code_gun.Text = "Scan gun";
            (this).Controls.Add(this.checkBox_scan_code_gun);
            // checkBox_allow_config
            this.checkBox_allow_config.Location = new System.Drawing.Point(962, 468);
            this.checkBox_allow_config.Name = "checkBox_allow_config";
            this.checkBox_allow_config.Size = new System.Drawing.Size(145, 23);
            this.checkBox_allow_config.Text = "Allow config";
            (this).Controls.Add(this.checkBox_allow_config);
            // checkBox_no_change
            this.checkBox_no_change.Location = new System.Drawing.Point(1112, 468);
            this.checkBox_no_change.Name = "checkBox_no_change";
            this.checkBox_no_change.Size = new System.Drawing.Size(150, 23);
            this.checkBox_no_change.Text = "No change";
            (this).Controls.Add(this.checkBox_no_change);
            // checkBox_customer
            this.checkBox_customer.Location = new System.Drawing.Point(962, 495);
            this.checkBox_customer.Name = "checkBox_customer";
            this.checkBox_customer.Size = new System.Drawing.Size(145, 23);
            this.checkBox_customer.Text = "Customer mode";
            (this).Controls.Add(this.checkBox_customer);
            // checkBox_timecontrol
            this.checkBox_timecontrol.Location = new System.Drawing.Point(1112, 495);
            this.checkBox_timecontrol.Name = "checkBox_timecontrol";
            this.checkBox_timecontrol.Size = new System.Drawing.Size(150, 23);
            this.checkBox_timecontrol.Text = "Time control";
            (this).Controls.Add(this.checkBox_timecontrol);
            // label_caption15
            this.label_caption15.Location = new System.Drawing.Point(962, 525);
            this.label_caption15.Name = "label_caption15";
            this.label_caption15.Size = new System.Drawing.Size(50, 20);
            this.label_caption15.Text = "Temp.:";
            (this).Controls.Add(this.label_caption15);
            // textBox_device_temp_low
            this.textBox_device_temp_low.Location = new System.Drawing.Point(1014, 522);
            this.textBox_device_temp_low.Name = "textBox_device_temp_low";
            this.textBox_device_temp_low.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_temp_low.Text = "15.0";
            (this).Controls.Add(this.textBox_device_temp_low);
            // textBox_device_temp_high
            this.textBox_device_temp_high.Location = new System.Drawing.Point(1072, 522);
            this.textBox_device_temp_high.Name = "textBox_device_temp_high";
            this.textBox_device_temp_high.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_temp_high.Text = "35.0";
            (this).Controls.Add(this.textBox_device_temp_high);
            // label_device_temp
            this.label_device_temp.Location = new System.Drawing.Point(1132, 525);
            this.label_device_temp.Name = "label_device_temp";
            this.label_device_temp.Size = new System.Drawing.Size(130, 20);
            (this).Controls.Add(this.label_device_temp);
            // label_caption16
            this.label_caption16.Location = new System.Drawing.Point(962, 552);
            this.label_caption16.Name = "label_caption16";
            this.label_caption16.Size = new System.Drawing.Size(50, 20);
            this.label_caption16.Text = "Hum.:";
            (this).Controls.Add(this.label_caption16);
            // textBox_device_hum_low
            this.textBox_device_hum_low.Location = new System.Drawing.Point(1014, 549);
            this.textBox_device_hum_low.Name = "textBox_device_hum_low";
            this.textBox_device_hum_low.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_hum_low.Text = "20.0";
            (this).Controls.Add(this.textBox_device_hum_low);
            // textBox_device_hum_high
            this.textBox_device_hum_high.Location = new System.Drawing.Point(1072, 549);
            this.textBox_device_hum_high.Name = "textBox_device_hum_high";
            this.textBox_device_hum_high.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_hum_high.Text = "80.0";
            (this).Controls.Add(this.textBox_device_hum_high);
            // label_device_hum
            this.label_device_hum.Location = new System.Drawing.Point(1132, 552);
            this.label_device_hum.Name = "label_device_hum";
            this.label_device_hum.Size = new System.Drawing.Size(130, 20);
            (this).Controls.Add(this.label_device_hum);
            // label_caption17
            this.label_caption17.Location = new System.Drawing.Point(962, 579);
            this.label_caption17.Name = "label_caption17";
            this.label_caption17.Size = new System.Drawing.Size(50, 20);
            this.label_caption17.Text = "Volt.:";
            (this).Controls.Add(this.label_caption17);
            // textBox_device_voltage_low
            this.textBox_device_voltage_low.Location = new System.Drawing.Point(1014, 576);
            this.textBox_device_voltage_low.Name = "textBox_device_voltage_low";
            this.textBox_device_voltage_low.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_voltage_low.Text = "3.00";
            (this).Controls.Add(this.textBox_device_voltage_low);
            // textBox_device_voltage_high
            this.textBox_device_voltage_high.Location = new System.Drawing.Point(1072, 576);
            this.textBox_device_voltage_high.Name = "textBox_device_voltage_high";
            this.textBox_device_voltage_high.Size = new System.Drawing.Size(55, 23);
            this.textBox_device_voltage_high.Text = "3.70";
            (this).Controls.Add(this.textBox_device_voltage_high);
            // label_device_voltage
            this.label_device_voltage.Location = new System.Drawing.Point(1132, 579);
            this.label_device_voltage.Name = "label_device_voltage";
            this.label_device_voltage.Size = new System.Drawing.Size(130, 20);
            (this).Controls.Add(this.label_device_voltage);
            // label_caption18
            this.label_caption18.Location = new System.Drawing.Point(962, 606);
            this.label_caption18.Name = "label_caption18";
            this.label_caption18.Size = new System.Drawing.Size(50, 20);
            this.label_caption18.Text = "MCU:";
            (this).Controls.Add(this.label_caption18);
            // textBox_mcu_software
            this.textBox_mcu_software.Location = new System.Drawing.Point(1014, 603);
            this.textBox_mcu_software.Name = "textBox_mcu_software";
            this.textBox_mcu_software.Size = new System.Drawing.Size(55, 23);
            this.textBox_mcu_software.Text = "1";
            (this).Controls.Add(this.textBox_mcu_software);
            // label_device_crystal
            this.label_device_crystal.Location = new System.Drawing.Point(1072, 606);
            this.label_device_crystal.Name = "label_device_crystal";
            this.label_device_crystal.Size = new System.Drawing.Size(60, 20);
            (this).Controls.Add(this.label_device_crystal);
            // label_device_flash
            this.label_device_flash.Location = new System.Drawing.Point(1134, 606);
            this.label_device_flash.Name = "label_device_flash";
            this.label_device_flash.Size = new System.Drawing.Size(60, 20);
            (this).Controls.Add(this.label_device_flash);
            // label_device_light
            this.label_device_light.Location = new System.Drawing.Point(1197, 606);
            this.label_device_light.Name = "label_device_light";
            this.label_device_light.Size = new System.Drawing.Size(65, 20);
            (this).Controls.Add(this.label_device_light);
            // label_device_time
            this.label_device_time.Location = new System.Drawing.Point(1014, 633);
            this.label_device_time.Name = "label_device_time";
            this.label_device_time.Size = new System.Drawing.Size(200, 20);
            (this).Controls.Add(this.label_device_time);
            // label_new_notice
            this.label_new_notice.Location = new System.Drawing.Point(10, 750);
            this.label_new_notice.Name = "label_new_notice";
            this.label_new_notice.Size = new System.Drawing.Size(1250, 30);
            this.label_new_notice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            (this).Controls.Add(this.label_new_notice);
            // menu
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.languagesToolStripMenuItem, this.deviceToolStripMenuItem, this.DataToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip.Name = "menuStrip";
            this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.中文ToolStripMenuItem1, this.englishToolStripMenuItem1 });
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aboutZallaVanToolStripMenuItem });
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Text = "Languages";
            this.中文ToolStripMenuItem1.Name = "中文ToolStripMenuItem1";
            this.中文ToolStripMenuItem1.Text = "中文";
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            this.englishToolStripMenuItem1.Text = "English";
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            this.aboutZallaVanToolStripMenuItem.Name = "aboutZallaVanToolStripMenuItem";
            this.aboutZallaVanToolStripMenuItem.Text = "About";
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Text = "Device";
            this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            this.DataToolStripMenuItem.Text = "Data";
            // timers
            this.timer_check.Enabled = true;
            this.timer_check.Interval = 500;
            this.timer_hardware.Interval = 1000;
            this.radioButton_c.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            this.radioButton_c.Click += new System.EventHandler(this.radioButton_c_Click);
            this.radioButton_f.CheckedChanged += new System.EventHandler(this.radioButton_f_CheckedChanged);
            this.radioButton_f.Click += new System.EventHandler(this.radioButton_f_Click);
            this.radioButton_temp.Click += new System.EventHandler(this.radioButton_temp_Click);
            this.radioButton_hum.Click += new System.EventHandler(this.radioButton_hum_Click);
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            this.comboBox_start_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_mode_SelectedIndexChanged);
            this.comboBox_start_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_type_SelectedIndexChanged);
            this.checkBox_time_out.CheckedChanged += new System.EventHandler(this.checkBox_time_out_CheckedChanged);
            this.comboBox_start_mode_temp_l.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_KeyPress);
            this.comboBox_start_mode_temp_l.Leave += new System.EventHandler(this.comboBox_start_mode_temp_Leave);
            this.comboBox_start_mode_temp_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_h_KeyPress);
            this.comboBox_start_mode_temp_h.Leave += new System.EventHandler(this.comboBox_start_mode_temp_h_Leave);
            this.comboBox_start_delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_delay_KeyPress);
            this.comboBox_interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_interval_KeyPress);
            this.comboBox_cycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_cycle_KeyPress);
            this.comboBox_alarm_delay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay1_KeyPress);
            this.comboBox_alarm_delay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay2_KeyPress);
            this.comboBox_alarm_delay3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay3_KeyPress);
            this.comboBox_alarm_delay_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay_hum_KeyPress);
            this.comboBox_alarm_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_KeyPress);
            this.comboBox_alarm_high.Leave += new System.EventHandler(this.comboBox_alarm_high_Leave);
            this.comboBox_alarm_temp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp1_KeyPress);
            this.comboBox_alarm_temp1.Leave += new System.EventHandler(this.comboBox_alarm_temp1_Leave);
            this.comboBox_alarm_temp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp2_KeyPress);
            this.comboBox_alarm_temp2.Leave += new System.EventHandler(this.comboBox_alarm_temp2_Leave);
            this.comboBox_alarm_temp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp3_KeyPress);
            this.comboBox_alarm_temp3.Leave += new System.EventHandler(this.comboBox_alarm_temp3_Leave);
            this.comboBox_alarm_high_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_hum_KeyPress);
            this.comboBox_alarm_high_hum.Leave += new System.EventHandler(this.comboBox_alarm_high_hum_Leave);
            this.comboBox_alarm_low_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_low_hum_KeyPress);
            this.comboBox_alarm_low_hum.Leave += new System.EventHandler(this.comboBox_alarm_low_hum_Leave);
            this.checkBox_alarm_enable1.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_CheckedChanged);
            this.checkBox_alarm_enable2.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable2_CheckedChanged);
            this.checkBox_alarm_enable_hum.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_hum_CheckedChanged);
            this.checkBox_manual_stop_enable.CheckedChanged += new System.EventHandler(this.checkBox_manual_stop_enable_CheckedChanged);
            this.checkBox_restart_enable.CheckedChanged += new System.EventHandler(this.checkBox_restart_enable_CheckedChanged);
            this.checkBox_auto_config.CheckedChanged += new System.EventHandler(this.checkBox_auto_config_CheckedChanged);
            this.checkBox_open_detect.CheckedChanged += new System.EventHandler(this.checkBox_open_detect_CheckedChanged);
            this.checkBox_serial_number.CheckedChanged += new System.EventHandler(this.checkBox_serial_number_CheckedChanged);
            this.roundButtonhardware_check_status.Click += new System.EventHandler(this.roundButtonhardware_check_status_Click);
            this.roundButton_device_connect_status.Click += new System.EventHandler(this.roundButton_device_connect_status_Click);
            this.textBox_message.TextChanged += new System.EventHandler(this.textBox_message_TextChanged);
            this.textBox_device_temp_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_low_KeyPress);
            this.textBox_device_temp_low.Leave += new System.EventHandler(this.textBox_device_temp_low_Leave);
            this.textBox_device_temp_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_high_KeyPress);
            this.textBox_device_temp_high.Leave += new System.EventHandler(this.textBox_device_temp_high_Leave);
            this.textBox_device_hum_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_low_KeyPress);
            this.textBox_device_hum_low.Leave += new System.EventHandler(this.textBox_device_hum_low_Leave);
            this.textBox_device_hum_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_high_KeyPress);
            this.textBox_device_hum_high.Leave += new System.EventHandler(this.textBox_device_hum_high_Leave);
            this.textBox_device_voltage_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_low_KeyPress);
            this.textBox_device_voltage_low.Leave += new System.EventHandler(this.textBox_device_voltage_low_Leave);
            this.textBox_device_voltage_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_high_KeyPress);
            this.textBox_device_voltage_high.Leave += new System.EventHandler(this.textBox_device_voltage_high_Leave);
            this.中文ToolStripMenuItem1.Click += new System.EventHandler(this.中文ToolStripMenuItem1_Click);
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            this.aboutZallaVanToolStripMenuItem.Click += new System.EventHandler(this.aboutZallaVanToolStripMenuItem_Click);
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            this.timer_hardware.Tick += new System.EventHandler(this.timer_hardware_Tick);
            // main_form
            this.ClientSize = new System.Drawing.Size(1270, 785);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calnoto";
            this.Load += new System.EventHandler(this.main_form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_form_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_device_info;
        private System.Windows.Forms.PictureBox pictureBox_device_info_shuoming;
        private System.Windows.Forms.Label label_sn;
        private System.Windows.Forms.TextBox textBox_barcode;
        private System.Windows.Forms.Label label_temp_type;
        private System.Windows.Forms.RadioButton radioButton_c;
        private System.Windows.Forms.RadioButton radioButton_f;
        private System.Windows.Forms.Label label_start_mode;
        private System.Windows.Forms.ComboBox comboBox_start_mode;
        private System.Windows.Forms.Label label_start_type;
        private System.Windows.Forms.ComboBox comboBox_start_type;
        private System.Windows.Forms.Label label_start_delay;
        private System.Windows.Forms.ComboBox comboBox_start_delay;
        private System.Windows.Forms.ComboBox comboBox_start_delay_unit;
        private System.Windows.Forms.Label label_start_time;
        private System.Windows.Forms.DateTimePicker dateTimePicker_t;
        private System.Windows.Forms.Label label_utc;
        private System.Windows.Forms.Label label_utcx;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox_temp_start;
        private System.Windows.Forms.ComboBox comboBox_temp_start;
        private System.Windows.Forms.PictureBox pictureBox_temp_start_shuoming;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_l;
        private System.Windows.Forms.Label label_temp_start;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_h;
        private System.Windows.Forms.Label label_time_out;
        private System.Windows.Forms.CheckBox checkBox_time_out;
        private System.Windows.Forms.Label label_time_zone;
        private System.Windows.Forms.ComboBox comboBox_time_zone;
        private System.Windows.Forms.Label label_log_interval;
        private System.Windows.Forms.ComboBox comboBox_interval;
        private System.Windows.Forms.ComboBox comboBox_interval_unit;
        private System.Windows.Forms.Label label_log_cycle;
        private System.Windows.Forms.ComboBox comboBox_cycle;
        private System.Windows.Forms.ComboBox comboBox_cycle_unit;
        private System.Windows.Forms.Label label_points1;
        private System.Windows.Forms.Label label_points;
        private System.Windows.Forms.Label label_caption1;
        private System.Windows.Forms.Label label_wakeup_sec;
        private System.Windows.Forms.Label label_trip_info;
        private System.Windows.Forms.TextBox textBox_message;
        private System.Windows.Forms.Label label_trip_max_char_nums;
        private System.Windows.Forms.Label label_message_len;
        private System.Windows.Forms.Label label_temp_alarm1;
        private System.Windows.Forms.Label label_temp_alarm_type;
        private System.Windows.Forms.Label label_temp_alarm_delay;
        private System.Windows.Forms.Label label_temp_alarm_value;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable1;
        private System.Windows.Forms.ComboBox comboBox_alarm_type1;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay1;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit1;
        private System.Windows.Forms.ComboBox comboBox_low_high1;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp1;
        private System.Windows.Forms.Label label_alarm_temp_c_f1;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable2;
        private System.Windows.Forms.ComboBox comboBox_alarm_type2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit2;
        private System.Windows.Forms.ComboBox comboBox_low_high2;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp2;
        private System.Windows.Forms.Label label_alarm_temp_c_f2;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable3;
        private System.Windows.Forms.ComboBox comboBox_alarm_type3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit3;
        private System.Windows.Forms.ComboBox comboBox_low_high3;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp3;
        private System.Windows.Forms.Label label_alarm_temp_c_f3;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable4;
        private System.Windows.Forms.ComboBox comboBox_alarm_type4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit4;
        private System.Windows.Forms.ComboBox comboBox_low_high4;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp4;
        private System.Windows.Forms.Label label_alarm_temp_c_f4;
        private System.Windows.Forms.Label label_temp_alarm_type2;
        private System.Windows.Forms.Label label_temp_alarm_delay2;
        private System.Windows.Forms.Label label_caption2;
        private System.Windows.Forms.ComboBox comboBox_alarm_high;
        private System.Windows.Forms.Label label_alarm_high_c_f;
        private System.Windows.Forms.Label label_humidity_alarm;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable_hum;
        private System.Windows.Forms.Label label_hum_alarm_type;
        private System.Windows.Forms.ComboBox comboBox_alarm_type_hum;
        private System.Windows.Forms.Label label_hum_alarm_delay;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_hum;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit_hum;
        private System.Windows.Forms.Label label_hum_alarm_low;
        private System.Windows.Forms.ComboBox comboBox_alarm_low_hum;
        private System.Windows.Forms.Label label_caption3;
        private System.Windows.Forms.Label label_hum_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_high_hum;
        private System.Windows.Forms.Label label_caption4;
        private System.Windows.Forms.Label label_caption5;
        private System.Windows.Forms.CheckBox checkBox_adjust_enable;
        private System.Windows.Forms.ComboBox comboBox_temp_adjust;
        private System.Windows.Forms.Label label_temp_adjust_type;
        private System.Windows.Forms.ComboBox comboBox_hum_adjust;
        private System.Windows.Forms.Label label_caption6;
        private System.Windows.Forms.CheckBox checkBox_adjust_keep;
        private System.Windows.Forms.Label label_adjustKeep;
        private System.Windows.Forms.Label label_device_status;
        private System.Windows.Forms.PictureBox pictureBox_device_status_shuoming;
        private System.Windows.Forms.Label label_device_type;
        private System.Windows.Forms.Label label_device_connect;
        private System.Windows.Forms.Button roundButton_device_connect_status;
        private System.Windows.Forms.Button button_device_connect_status;
        private System.Windows.Forms.Label label_hard_check;
        private System.Windows.Forms.Button roundButtonhardware_check_status;
        private System.Windows.Forms.Button button_hardware_check_status;
        private System.Windows.Forms.Label label_caption7;
        private System.Windows.Forms.Button button_device_status;
        private System.Windows.Forms.Panel panel_temp_hum;
        private System.Windows.Forms.RadioButton radioButton_temp;
        private System.Windows.Forms.Label label_temp_now;
        private System.Windows.Forms.RadioButton radioButton_hum;
        private System.Windows.Forms.Label label_hum_now;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.Label label_caption8;
        private System.Windows.Forms.PictureBox pictureBox_full_power;
        private System.Windows.Forms.PictureBox pictureBox_middle_power;
        private System.Windows.Forms.PictureBox pictureBox_no_power;
        private System.Windows.Forms.Label label_notice;
        private System.Windows.Forms.Label label_hardware_status;
        private System.Windows.Forms.Label label_features;
        private System.Windows.Forms.PictureBox pictureBox_features_shuoming;
        private System.Windows.Forms.Label label_manual_stop;
        private System.Windows.Forms.CheckBox checkBox_manual_stop_enable;
        private System.Windows.Forms.Label label_restart;
        private System.Windows.Forms.CheckBox checkBox_restart_enable;
        private System.Windows.Forms.Label label_auto_config;
        private System.Windows.Forms.CheckBox checkBox_auto_config;
        private System.Windows.Forms.Label label_disable_on;
        private System.Windows.Forms.CheckBox checkBox_disable_on;
        private System.Windows.Forms.Label label_open_detect;
        private System.Windows.Forms.CheckBox checkBox_open_detect;
        private System.Windows.Forms.CheckBox checkBox_pdfFirst;
        private System.Windows.Forms.Label label_operate;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label_reportLan;
        private System.Windows.Forms.ComboBox comboBox_reportLan;
        private System.Windows.Forms.Label label_caption9;
        private System.Windows.Forms.ComboBox comboBox_csv;
        private System.Windows.Forms.Button button_write;
        private System.Windows.Forms.Panel panel_customer;
        private System.Windows.Forms.Label label_userConfig;
        private System.Windows.Forms.Label label_deviceType;
        private System.Windows.Forms.TextBox textBox_companyDeviceType;
        private System.Windows.Forms.Label label_companyName;
        private System.Windows.Forms.TextBox textBox_companyName;
        private System.Windows.Forms.Label label_url;
        private System.Windows.Forms.TextBox textBox_companyUrl;
        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.TextBox textBox_heading;
        private System.Windows.Forms.CheckBox checkBox_zhengShu_write;
        private System.Windows.Forms.Label label_caption10;
        private System.Windows.Forms.TextBox textBox_jiaozhun_date;
        private System.Windows.Forms.Label label_caption11;
        private System.Windows.Forms.TextBox textBox_youxiao_date;
        private System.Windows.Forms.Label label_caption12;
        private System.Windows.Forms.TextBox textBox_jiaozhun_temp;
        private System.Windows.Forms.Label label_caption13;
        private System.Windows.Forms.TextBox textBox_jiaozhun_hum;
        private System.Windows.Forms.Label label_caption14;
        private System.Windows.Forms.CheckBox checkBox_serial_number;
        private System.Windows.Forms.CheckBox checkBox_scan_code_gun;
        private System.Windows.Forms.CheckBox checkBox_allow_config;
        private System.Windows.Forms.CheckBox checkBox_no_change;
        private System.Windows.Forms.CheckBox checkBox_customer;
        private System.Windows.Forms.CheckBox checkBox_timecontrol;
        private System.Windows.Forms.Label label_caption15;
        private System.Windows.Forms.TextBox textBox_device_temp_low;
        private System.Windows.Forms.TextBox textBox_device_temp_high;
        private System.Windows.Forms.Label label_device_temp;
        private System.Windows.Forms.Label label_caption16;
        private System.Windows.Forms.TextBox textBox_device_hum_low;
        private System.Windows.Forms.TextBox textBox_device_hum_high;
        private System.Windows.Forms.Label label_device_hum;
        private System.Windows.Forms.Label label_caption17;
        private System.Windows.Forms.TextBox textBox_device_voltage_low;
        private System.Windows.Forms.TextBox textBox_device_voltage_high;
        private System.Windows.Forms.Label label_device_voltage;
        private System.Windows.Forms.Label label_caption18;
        private System.Windows.Forms.TextBox textBox_mcu_software;
        private System.Windows.Forms.Label label_device_crystal;
        private System.Windows.Forms.Label label_device_flash;
        private System.Windows.Forms.Label label_device_light;
        private System.Windows.Forms.Label label_device_time;
        private System.Windows.Forms.Label label_new_notice;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timer_check;
        private System.Windows.Forms.Timer timer_hardware;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutZallaVanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
    }
}
