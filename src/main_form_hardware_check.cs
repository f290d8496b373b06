/*
 * Asks the connected logger for its status through write_data_to_device and, if it answers, reads
 * the reply fields in usb_class.s_hid_read to reconfigure and refresh the form. The probe type
 * sets the allowed temperature range, which refills the start-mode and alarm combo boxes. Crystal,
 * light, flash, temperature, humidity and voltage flags are turned into a status code in
 * label_hardware_status, later shown as a tooltip. When checkBox_serial_number is checked, each
 * reading is also tested against limits typed into text boxes, and any failure clears
 * HW_device_check_ok, which then decides whether button_write is enabled. WndProc reacts to device
 * arrival or removal by calling usb_connect and enabling timer_hardware.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    public partial class main_form : Form
    {
		/// <summary>
		/// Returns 0 when the device gives no reply or, in serial-number mode, reports a firmware
		/// version other than the one typed in. It returns 1 when a crystal, flash, temperature or
		/// humidity fault is set, and 2 otherwise.
		/// </summary>
		public Int32 hardware_check()
        {
            //This function will be used to check the status of each flash, clock, etc...
            int return_type = 0;
			byte do_type = 0;
			byte serial_head = 0;
			byte[] return_data = new byte[65];

			// Cleared first so that a call which returns early leaves no stale voltage and
			// temperature text from an earlier read.
			temp_vol_tmp = "";

			do_type = 0x13;
			Int32 i;
			i = write_data_to_device(0x10, return_data, 50, 0, do_type);

			// A zero result means no reply, so the method returns before any form control or HW_
			// field is changed.
			if(i == 0)
            {
                return 0;
            }
			// Starts as passed, and each failed limit check in serial-number mode sets it to 0; it
			// is read near the end to enable or disable button_write.
			HW_device_check_ok = 1;
			unsafe {
				// The serial number is a fixed-size buffer, so it must be pinned before it can be
				// read through a pointer.
				fixed(byte* u = usb_class.s_hid_read.serial_number)
				{
					if (checkBox_serial_number.Checked == false)
					{
						// The first byte is kept for the humidity check further down; in
						// serial-number mode this block is skipped and serial_head stays 0.
						serial_head = *u;
						textBox_barcode.Text = "";
						for (int index = 0; index < 9; index++)
						{
							textBox_barcode.Text += (char)u[index];
						}
						fixed(byte* u1 = usb_class.s_hid_config.device_id)
						{
							for (int index = 0; index < 9; index++)
							{
								// Copies the same 9 bytes back into the outgoing config, since
								// each byte went into the text box as a char from 0 to 255 and
								// casts back unchanged; the text box was just filled with exactly
								// 9 chars, so indexing up to 8 is in range.
								u1[index] = (byte)textBox_barcode.Text[index];
							}
						}
					}
				}
			}
			// Any rtd_type other than 50, 100 or 200 leaves the type strings and the range fields
			// as they were before this call.
			if(usb_class.s_hid_read.rtd_type == 50)
			{
				if(HW_single_use == 0)
				{
					HW_device_type_en_str = "Temp(Multi-use External,VS50)";
					HW_device_type_str = "温度(多次性使用,外置探头,VS50)";
				}
				else
				{
					HW_device_type_en_str = "Temp(Single-use External,VS50)";
					HW_device_type_str = "温度(单次性使用,外置探头,VS50)";
				}
				HW_device_type_sub = "VS50";
				HW_max_temp_level_C = 80;
				HW_min_temp_level_C = -50;
				// The Fahrenheit limits are the Celsius ones converted with F = C × 9/5 + 32, so
				// 80 gives 176 and -50 gives -58.
				HW_max_temp_level_F = 176;
				HW_min_temp_level_F = -58;
			}
			else if(usb_class.s_hid_read.rtd_type == 100)
			{
				if(HW_single_use == 0)
				{
					HW_device_type_en_str = "Temp(Multi-use External,VS100)";
					HW_device_type_str = "温度(多次性使用,外置探头,VS100)";
				}
				else
				{
					HW_device_type_en_str = "Temp(Single-use External,VS100)";
					HW_device_type_str = "温度(单次性使用,外置探头,VS100)";
				}
				HW_device_type_sub = "VS100";
				HW_max_temp_level_C = 80;
				HW_min_temp_level_C = -100;
				HW_max_temp_level_F = 176;
				// -100 ℃ converts to -148 ℉.
				HW_min_temp_level_F = -148;
			}
			else if(usb_class.s_hid_read.rtd_type == 200)
			{
				if(HW_single_use == 0)
				{
					HW_device_type_en_str = "Temp(Multi-use External,VS200)";
					HW_device_type_str = "温度(多次性使用,外置探头,VS200)";
				}
				else
				{
					HW_device_type_en_str = "Temp(Single-use External,VS200)";
					HW_device_type_str = "温度(单次性使用,外置探头,VS200)";
				}
				HW_device_type_sub = "VS200";
				HW_max_temp_level_C = 80;
				HW_min_temp_level_C = -200;
				HW_max_temp_level_F = 176;
				// -200 ℃ converts to -328 ℉.
				HW_min_temp_level_F = -328;
			}
			
			double temp_value = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
			double temp_value1 = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
			
			comboBox_start_mode_temp_l.Items.Clear();
			comboBox_start_mode_temp_h.Items.Clear();
			
			if(radioButton_c.Checked == true)
			{
				// One entry per whole degree, inclusive at both ends. For example, VS50 in Celsius
				// lists -50 to 80, which is 131 entries, and VS200 in Fahrenheit lists -328 to
				// 176, which is 505 entries.
				for(int level = HW_min_temp_level_C; level <= HW_max_temp_level_C; level++)
				{
					comboBox_start_mode_temp_l.Items.Add(level.ToString());
					comboBox_start_mode_temp_h.Items.Add(level.ToString());
				}
				// A kept value is written back only if it lies inside the new range. A low of -80
				// is not re-assigned for a VS50 probe.
				if(temp_value >= HW_min_temp_level_C && temp_value <= HW_max_temp_level_C)
				{
					comboBox_start_mode_temp_l.Text = temp_value.ToString();
				}
				if(temp_value1 >= HW_min_temp_level_C && temp_value1 <= HW_max_temp_level_C)
				{
					comboBox_start_mode_temp_h.Text = temp_value1.ToString();
				}
			}
			else
			{
				for(int level = HW_min_temp_level_F; level <= HW_max_temp_level_F; level++)
				{
					comboBox_start_mode_temp_l.Items.Add(level.ToString());
					comboBox_start_mode_temp_h.Items.Add(level.ToString());
				}
				if(temp_value >= HW_min_temp_level_F && temp_value <= HW_max_temp_level_F)
				{
					comboBox_start_mode_temp_l.Text = temp_value.ToString();
				}
				if(temp_value1 >= HW_min_temp_level_F && temp_value1 <= HW_max_temp_level_F)
				{
					comboBox_start_mode_temp_h.Text = temp_value1.ToString();
				}
			}

			// Unlike the start-mode boxes, the alarm boxes get their old values back even when
			// those values fall outside the new range.
			temp_value = Convert.ToDouble(comboBox_alarm_temp1.Text);
			temp_value1 = Convert.ToDouble(comboBox_alarm_high.Text);
			comboBox_alarm_temp1.Items.Clear();
			comboBox_alarm_high.Items.Clear();
			
			if(radioButton_c.Checked == true)
			{
				for(int level = HW_min_temp_level_C; level <= HW_max_temp_level_C; level++)
				{
					comboBox_alarm_temp1.Items.Add(level.ToString());
					comboBox_alarm_high.Items.Add(level.ToString());
				}
				comboBox_alarm_temp1.Text = temp_value.ToString();
				comboBox_alarm_high.Text = temp_value1.ToString();
			}
			else
			{
				for(int level = HW_min_temp_level_F; level <= HW_max_temp_level_F; level++)
				{
					comboBox_alarm_temp1.Items.Add(level.ToString());
					comboBox_alarm_high.Items.Add(level.ToString());
				}
				comboBox_alarm_temp1.Text = temp_value.ToString();
				comboBox_alarm_high.Text = temp_value1.ToString();
			}
			// Plain assignment rather than append, so every call rebuilds the status code from
			// scratch, starting with C1 or C0.
			if(usb_class.s_hid_read.crystal == 1)
			{
				crystal_error_status = true;
				label_hardware_status.Text = "C1";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_crystal.Text = "异常";
					label_device_crystal.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
					HW_device_check_ok = 0;
				}
			}
			else
			{
				crystal_error_status = false;
				label_hardware_status.Text = "C0";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_crystal.Text = "正常";
					label_device_crystal.BackColor = System.Drawing.Color.White;
				}
			}
			// The light flag only adds L1 or L0 and colours the label. It is not part of the final
			// fault test and never clears HW_device_check_ok.
			if(usb_class.s_hid_read.light_state == 1)
			{
				light_error_status = true;
				label_hardware_status.Text = label_hardware_status.Text + "L1";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
					label_device_light.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
				}
			}
			else
			{
				light_error_status = false;
				label_hardware_status.Text = label_hardware_status.Text + "L0";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
					label_device_light.BackColor = System.Drawing.Color.White;
				}
			}
			if(checkBox_serial_number.Checked == true)
			{
				// The device stores a two-digit year, so "20" is put in front of it, and each
				// field is padded to two digits. A year of 5 and a month of 3 show as "2005-03".
				label_device_time.Text = "20" + usb_class.s_hid_read.s_rtc.year.ToString("00")
				                         + "-" + usb_class.s_hid_read.s_rtc.month.ToString("00")
				                         + "-" + usb_class.s_hid_read.s_rtc.day.ToString("00") + " "
				                         + usb_class.s_hid_read.s_rtc.hour.ToString("00") + ":"
				                         + usb_class.s_hid_read.s_rtc.min.ToString("00") + ":"
				                         + usb_class.s_hid_read.s_rtc.sec.ToString("00");

				// These are loose bounds, and a date such as 31 February still passes.
				if(usb_class.s_hid_read.s_rtc.year > 99
				   || usb_class.s_hid_read.s_rtc.month == 0 || usb_class.s_hid_read.s_rtc.month > 12
				   || usb_class.s_hid_read.s_rtc.day == 0 || usb_class.s_hid_read.s_rtc.day > 31
				   || usb_class.s_hid_read.s_rtc.hour > 23
				   || usb_class.s_hid_read.s_rtc.min > 59
				   || usb_class.s_hid_read.s_rtc.sec > 59)
				{
					label_device_time.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
				}
				else
				{
					label_device_time.BackColor = System.Drawing.Color.White;
				}
			}

			// A flash fault, like a crystal fault, fails the production check and also counts in
			// the final fault test.
			if(usb_class.s_hid_read.flash == 1)
			{
				flash_error_status = true;
				label_hardware_status.Text = label_hardware_status.Text + "F1";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_flash.Text = "异常";
					label_device_flash.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
					HW_device_check_ok = 0;
				}
			}
			else
			{
				flash_error_status = false;
				label_hardware_status.Text = label_hardware_status.Text + "F0";
				if(checkBox_serial_number.Checked == true)
				{
					label_device_flash.Text = "正常";
					label_device_flash.BackColor = System.Drawing.Color.White;
				}
			}
			Int32 device_current_temp;
			// Bit 15 of the raw reading is a sign flag, and the low 15 bits hold the size in tenths
			// of a degree. For example, 0x80FA gives -(0x00FA) = -250, which shows as -25.0 ℃.
			if((usb_class.s_hid_read.temp & 0x8000) != 0)
			{
				device_current_temp = -(usb_class.s_hid_read.temp & 0x7FFF);
			}
			else
			{
				device_current_temp = usb_class.s_hid_read.temp;
			}
			int c1, c2, c3, c4, c5, c6;
			UInt16 d1, d2, d3, d4;

			// The value is in tenths of a degree, and the "00.0" format pads to two integer
			// digits: 53 shows as "05.3" and -250 as "-25.0".
			label_temp_now.Text = (device_current_temp / 10d).ToString("00.0") + " ℃";

			if(HW_device_hum_enable == true)
			{
				label_hum_now.Visible = true;
				label_hum_now.Text = (usb_class.s_hid_read.hum / 10d).ToString("00.0") + "%";
			}
			else
			{
				label_hum_now.Visible = false;
			}
			if(checkBox_serial_number.Checked == true)
			{
				label_device_temp.Text = (device_current_temp / 10d).ToString("00.0") + " ℃";
				// Limits typed in degrees are scaled to tenths to match the reading. The
				// comparison is strict, so with limits 20 and 30 (200 and 300) a reading of
				// exactly 300 is marked red.
				c1 = (int)(Convert.ToDouble(textBox_device_temp_low.Text) * 10);
				c2 = (int)(Convert.ToDouble(textBox_device_temp_high.Text) * 10);
				if(device_current_temp > c1 && device_current_temp < c2)
				{
					label_device_temp.BackColor = System.Drawing.Color.White;
				}
				else
				{
					label_device_temp.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
					HW_device_check_ok = 0;
				}
			}
			// VS50 probes are checked against the configured temperature lines and then the RTD
			// error code. VS100 and VS200 are checked only by the error code, and any other type
			// only by the lines.
			if(usb_class.s_hid_read.rtd_type == 50
			   || usb_class.s_hid_read.rtd_type == 100
			   || usb_class.s_hid_read.rtd_type == 200)
			{
				if(usb_class.s_hid_read.rtd_type == 50)
				{
					if(device_current_temp > HW_high_temp_config_line || device_current_temp < HW_low_temp_config_line)
					{
						temp_error_status = true;
						// The raw register value goes into the status code, not the signed
						// reading, so 0x80FA is appended as 33018.
						label_hardware_status.Text = label_hardware_status.Text + "T1" + usb_class.s_hid_read.temp.ToString();
					}
					else if(usb_class.s_hid_read.rtd_error_code != 0)
					{
						temp_error_status = true;
						label_hardware_status.Text = label_hardware_status.Text + "T1RTD" + usb_class.s_hid_read.temp.ToString();
					}
					else
					{
						temp_error_status = false;
						label_hardware_status.Text = label_hardware_status.Text + "T0" + usb_class.s_hid_read.temp.ToString();
					}
				}
				else
				{
					if(usb_class.s_hid_read.rtd_error_code == 0)
					{
						temp_error_status = false;
						label_hardware_status.Text = label_hardware_status.Text + "T0" + usb_class.s_hid_read.temp.ToString();
					}
					else
					{
						temp_error_status = true;
						// For these probes a fault records the RTD error code in place of the
						// temperature.
						label_hardware_status.Text = label_hardware_status.Text + "T1" + usb_class.s_hid_read.rtd_error_code.ToString();
					}
				}
			}
			else
			{
				if(device_current_temp > HW_high_temp_config_line || device_current_temp < HW_low_temp_config_line)
				{
					temp_error_status = true;
					label_hardware_status.Text = label_hardware_status.Text + "T1" + usb_class.s_hid_read.temp.ToString();
				}
				else
				{
					temp_error_status = false;
					label_hardware_status.Text = label_hardware_status.Text + "T0" + usb_class.s_hid_read.temp.ToString();
				}
			}
			// In serial-number mode humidity never counts as a fault. H0 is appended only when
			// humidity is enabled, and the limit test is done separately below.
			if(checkBox_serial_number.Checked == true)
			{
				if(HW_device_hum_enable == true)
				{
					hum_error_status = false;
					label_hardware_status.Text = label_hardware_status.Text + "H0" + usb_class.s_hid_read.hum.ToString();
				}
				else
				{
					hum_error_status = false;
				}
			}
			else
			{
				// Outside serial-number mode, humidity is range-checked only when both the first
				// serial byte and the device type match the expected values; otherwise no H entry
				// is added.
				if(serial_head == 72 && HW_device_type == HW_Temp_Hum_Serial_Head)
				{
					hum_error_status = false;
					if(usb_class.s_hid_read.hum > HW_high_hum_config_line || usb_class.s_hid_read.hum < 0)
					{
						hum_error_status = true;
						label_hardware_status.Text = label_hardware_status.Text + "H1" + usb_class.s_hid_read.hum.ToString();
					}
					else
					{
						hum_error_status = false;
						label_hardware_status.Text = label_hardware_status.Text + "H0" + usb_class.s_hid_read.hum.ToString();
					}
				}
				else
				{
					hum_error_status = false;
				}
			}
			if(checkBox_serial_number.Checked == true)
			{
				if(HW_device_hum_enable == true)
				{
					label_device_hum.Text = (usb_class.s_hid_read.hum / 10d).ToString("00.0") + " %";
					// Same tenths scaling and strict comparison as the temperature limits.
					c3 = (int)(Convert.ToDouble(textBox_device_hum_low.Text) * 10);
					c4 = (int)(Convert.ToDouble(textBox_device_hum_high.Text) * 10);
					if(usb_class.s_hid_read.hum > c3 && usb_class.s_hid_read.hum < c4)
					{
						label_device_hum.BackColor = System.Drawing.Color.White;
					}
					else
					{
						label_device_hum.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
						HW_device_check_ok = 0;
					}
				}
				else
				{
					label_device_hum.Text = "NULL";
					label_device_hum.BackColor = System.Drawing.Color.White;
				}
			}
			// The adjustment values are read from the reply only when the outgoing config has
			// adjustment enabled; otherwise both are reset to 0.
			if(usb_class.s_hid_config.adjust_enable == 1)
			{
				temp_adjust_last = usb_class.s_hid_read.temp_adjust;
				if(HW_device_hum_enable == true)
				{
					hum_adjust_last = usb_class.s_hid_read.hum_adjust;
				}
				else
				{
					hum_adjust_last = 0;
				}
			}
			else
			{
				temp_adjust_last = 0;
				hum_adjust_last = 0;
			}
			battery_vol = usb_class.s_hid_read.vol;
			
			// The voltage field is in hundredths of a volt, so 325 becomes 3.25. The line is
			// comma-separated: voltage, temperature, low limit, high limit, with a trailing comma.
			temp_vol_tmp = (usb_class.s_hid_read.vol / 100d).ToString()
							+ "," + (device_current_temp / 10d).ToString() + "," + textBox_device_temp_low.Text
							+ "," + textBox_device_temp_high.Text + ",";

			if(checkBox_serial_number.Checked == true)
			{
				label_device_voltage.Text = (battery_vol / 100d).ToString("0.00") + " V";
				// Limits typed in volts are scaled to hundredths, so 3.0 and 3.6 become 300 and
				// 360.
				c5 = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100);
				c6 = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100);
				if(battery_vol > c5 && battery_vol < c6)
				{
					label_device_voltage.BackColor = System.Drawing.Color.White;
				}
				else
				{
					label_device_voltage.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
					HW_device_check_ok = 0;
				}
			}

			// d1 is the low-battery threshold, and d2, d3 and d4 are thresholds for the battery
			// icon, all in hundredths of a volt. An unknown battery type falls back to the
			// ER14250H values, and 2*ER14250H uses double those values.
			if(HW_device_bat_type == "ER14250H")
			{
				d1 = 320;
				d2 = 330;
				d3 = 320;
				d4 = 300;
			}
			else if(HW_device_bat_type == "CR2032" || HW_device_bat_type == "CR2450")
			{
				d1 = 280;
				d2 = 280;
				d3 = 270;
				d4 = 230;
			}
			else if(HW_device_bat_type == "LR03")
			{
				d1 = 120;
				d2 = 145;
				d3 = 135;
				d4 = 120;
			}
			else if(HW_device_bat_type == "2*ER14250H")
			{
				d1 = 640;
				d2 = 660;
				d3 = 640;
				d4 = 600;
			}
			else
			{
				d1 = 320;
				d2 = 330;
				d3 = 320;
				d4 = 300;
			}
			// For example, with ER14250H a reading of 318 is below 320, which sets battery_low and
			// appends V1318.
			if(usb_class.s_hid_read.vol < d1)
			{
				vol_error_status = true;
				battery_low = true;
				label_hardware_status.Text = label_hardware_status.Text + "V1" + usb_class.s_hid_read.vol.ToString();
			}
			else
			{
				vol_error_status = false;
				battery_low = false;
				label_hardware_status.Text = label_hardware_status.Text + "V0" + usb_class.s_hid_read.vol.ToString();
			}

			// The first match picks the icon. With ER14250H, 325 is not above 330 but is above
			// 320, so the middle icon is shown; anything at or below 320 shows the no-power icon.
			if(usb_class.s_hid_read.vol > d2)
			{
				pictureBox_full_power.Visible = true;
				pictureBox_middle_power.Visible = false;
				pictureBox_no_power.Visible = false;
			}
			else if(usb_class.s_hid_read.vol > d3)
			{
				pictureBox_full_power.Visible = false;
				pictureBox_middle_power.Visible = true;
				pictureBox_no_power.Visible = false;
			}
			else if(usb_class.s_hid_read.vol > d4)
			{
				pictureBox_full_power.Visible = false;
				pictureBox_middle_power.Visible = false;
				pictureBox_no_power.Visible = true;
			}
			else
			{
				pictureBox_full_power.Visible = false;
				pictureBox_middle_power.Visible = false;
				pictureBox_no_power.Visible = true;
			}

			// Only a reported version of exactly 2 is kept; every other value maps to 0.
			if(usb_class.s_hid_read.version != 2)
			{
				HW_version = 0;
			}
			else
			{
				HW_version = 2;
			}

			// On a mismatch the method returns here, before the status code, window title and
			// write button are updated. Convert.ToByte throws if the text is not a whole number
			// from 0 to 255.
			if(checkBox_serial_number.Checked == true && usb_class.s_hid_read.mcu_soft_version != Convert.ToByte(textBox_mcu_software.Text))
			{
				MessageBox.Show("软件版本错误,请联系软件提供者.");
				return 0;
			}
			label_hardware_status.Text = label_hardware_status.Text + "E" + usb_class.s_hid_read.error.ToString();
			label_hardware_status.Text = label_hardware_status.Text + "FD" + usb_class.s_hid_read.factory_year.ToString() + "#" 
			                             + usb_class.s_hid_read.factory_month.ToString() + "#"
			                             + usb_class.s_hid_read.factory_day.ToString() + "BM" + usb_class.s_hid_read.battery_model.ToString();
			label_hardware_status.Text = label_hardware_status.Text + "PF" + usb_class.s_hid_read.pdf_is_ok.ToString();

			label_hardware_status.Text = label_hardware_status.Text + HW_device_type + HW_single_use.ToString();
			label_hardware_status.Text = label_hardware_status.Text + "VER" + usb_class.s_hid_read.version.ToString();
			// With the factory-date check enabled, the remaining use days are worked out and shown
			// in the window title.
			if(HW_device_fac_date_enable == true)
			{
				try
				{
					System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
					// Years below 18 or above 99 give 0 days. Month 0 or day 0 pass this test but
					// make ParseExact throw, and so does a day past the end of its month.
					if(usb_class.s_hid_read.factory_year >= 18 && usb_class.s_hid_read.factory_year < 100 && usb_class.s_hid_read.factory_month <= 12 && usb_class.s_hid_read.factory_day <= 31)
					{
						label_utcx.Text = DateTime.UtcNow.ToString();
						string format = "yyyyMMdd";
						string setting_data = "20" + usb_class.s_hid_read.factory_year.ToString("00") + usb_class.s_hid_read.factory_month.ToString("00") + usb_class.s_hid_read.factory_day.ToString("00");
						var product_fac_date = DateTime.ParseExact(setting_data, format, provider);
						if(DateTime.UtcNow.Ticks <= product_fac_date.Ticks)
						{
							// Ticks are 100 ns units, so dividing by 10,000,000 gives seconds, the
							// /60*60 drops the partial minute, and /86400 gives whole days. A
							// factory date in the future adds the days still to come to the
							// validity period.
							HW_can_used_time_len = (UInt32)(HW_validity_period + ((((product_fac_date.Ticks / 10000000 / 60) * 60) - ((DateTime.UtcNow.Ticks / 10000000 / 60) * 60)) / 86400));
						}
						else
						{
							// For example, 10 days and 5 hours after factory midnight is 882,000
							// seconds, which is 10 whole days; with a validity period of 365 this
							// leaves 355.
							var factory_year_tmp = (UInt32)((((DateTime.UtcNow.Ticks / 10000000 / 60) * 60) - ((product_fac_date.Ticks / 10000000 / 60) * 60)) / 86400);
							if(HW_validity_period > factory_year_tmp)
							{
								HW_can_used_time_len = HW_validity_period - factory_year_tmp;
							}
							else
							{
								HW_can_used_time_len = 0;
							}
						}
					}
					else
					{
						HW_can_used_time_len = 0;
					}
				}
				catch(Exception)
				{
				}
				// worldwide_index 1 selects the English type name; the same index picks the entry
				// from each message array.
				if(worldwide_index == 1)
				{
					this.Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len.ToString() 
					            + HW_single_can_use_days[worldwide_index] + " )"; //"X Days Left
				}
				else
				{
					this.Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len.ToString() + HW_single_can_use_days[worldwide_index] + " )"; //"X Days Left
				}
			}
			else
			{
				// Set to 1 so that the zero-day tests below never block a device when date
				// checking is off.
				HW_can_used_time_len = 1;
				if(worldwide_index == 1)
				{
					this.Text = version_str + " " + HW_device_type_en_str;
				}
				else
				{
					this.Text = version_str + " " + HW_device_type_str;
				}
			}

			// The write button is decided in order: enabled here, disabled by single-use or expiry
			// rules, then overridden by the serial-number check, and finally forced on by
			// checkBox_allow_config. A later step can re-enable what an earlier one disabled.
			button_write.Enabled = true;
			if(HW_single_use == 1)
			{
				// A single-use device is blocked when pdf_is_ok is 1 or no days remain.
				if(usb_class.s_hid_read.pdf_is_ok == 1 || HW_can_used_time_len == 0)
				{
					notice_device_set(System.Drawing.Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
					button_write.Enabled = false;
				}
				else
				{
					notice_device_set(System.Drawing.Color.Lime, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_use_str[worldwide_index] + HW_single_str[worldwide_index]);
				}
			}
            else if(HW_device_fac_date_enable == true &&  HW_can_used_time_len == 0)
                {
				notice_device_set(System.Drawing.Color.Red, waring_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
				button_write.Enabled = false;
			}

			// Unlike label_device_time, these clock fields are not zero-padded, so minute 5 is
			// appended as "5".
			label_hardware_status.Text = label_hardware_status.Text + "D20" + usb_class.s_hid_read.s_rtc.year.ToString()
			                             + '-' + usb_class.s_hid_read.s_rtc.month.ToString()
			                             + '-' + usb_class.s_hid_read.s_rtc.day.ToString() + " "
			                             + usb_class.s_hid_read.s_rtc.hour.ToString() + ":"
			                             + usb_class.s_hid_read.s_rtc.min.ToString() + ":"
			                             + usb_class.s_hid_read.s_rtc.sec.ToString();
			return_type = 2;

			toolTip.SetToolTip(roundButtonhardware_check_status, label_hardware_status.Text);

			// Light and battery faults are not included here; only these four flags turn the
			// indicators red and change the return value to 1.
			if(crystal_error_status == true || flash_error_status == true || temp_error_status == true || hum_error_status == true)
			{
				button_hardware_check_status.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
				roundButtonhardware_check_status.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
				return_type = 1;
			}
			else
			{
				button_hardware_check_status.BackColor = System.Drawing.Color.FromArgb(0, 178, 45);
				roundButtonhardware_check_status.BackColor = System.Drawing.Color.FromArgb(0, 178, 45);
			}

			label_notice.Text = "20"
			                    + usb_class.s_hid_read.s_rtc.year.ToString() + '-'
			                    + usb_class.s_hid_read.s_rtc.month.ToString() + '-'
			                    + usb_class.s_hid_read.s_rtc.day.ToString() + " "
			                    + usb_class.s_hid_read.s_rtc.hour.ToString() + ":"
			                    + usb_class.s_hid_read.s_rtc.min.ToString() + ":"
			                    + usb_class.s_hid_read.s_rtc.sec.ToString();
			if(checkBox_serial_number.Checked == true)
			{
				// In serial-number mode the overall pass or fail decides the write button,
				// replacing the earlier expiry decision.
				if(HW_device_check_ok == 1)
				{
					button_device_status.BackColor = System.Drawing.Color.FromArgb(0, 178, 45);
					button_write.Enabled = true;
				}
				else
				{
					button_device_status.BackColor = System.Drawing.Color.FromArgb(255, 3, 32);
					button_write.Enabled = false;
				}
			}

			if(checkBox_allow_config.Checked == true)
			{
				button_write.Enabled = true;
			}

			return return_type;
		}

		protected override void WndProc(ref Message m)
		{
			if(m.Msg == WM_DEVICECHANGE) //If the message is for USB,
			{

				// The handler is skipped only when both checkboxes are checked; in every other
				// case it reacts to device changes.
				if(checkBox_serial_number.Checked == false || checkBox_scan_code_gun.Checked == false)
				{
					// Arrival and removal are handled the same way: the USB link is re-established
					// and the hardware timer is started.
					if(m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
					{
                        //Detect the Insert Event
						usb_class.usb_connect();
						timer_hardware.Enabled = true;
					}
					else if(m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
					{
						//Detect the Remove event
						usb_class.usb_connect();
						timer_hardware.Enabled = true;
					}
				}
				
			}
			// Always passed on to the base class, so all other window messages are still handled
			// normally.
			base.WndProc(ref m);
		}
	}
}
