/*
 * Turns the settings on the logger configuration form into the binary configuration record
 * usb_class.s_hid_config, the message and company byte buffers, and a one-line comma-separated
 * summary of the same choices. The method first stops with 0 if any input control is painted red.
 * It then fills the record field by field, setting the wakeup interval before the values that are
 * divided by it. Text fields are encoded with windows-1251 for the Russian report language and
 * with Encoding.Default otherwise, and their byte lengths go into the record. The summary is saved
 * to last.csv, and the method returns 1 only when every step, including that file write, succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.HSSF.Util;
using System.Media;

namespace datalogger
{
    public partial class main_form : Form
    {


       /// <summary>
       /// Returns 1 when the record and buffers are filled and last.csv is written, and 0
       /// otherwise. The unsafe context is needed because several record fields are written through
       /// pinned byte pointers. A 0 can come after the record has already been partly filled, so
       /// the caller must check the result before using the record.
       /// </summary>
       private unsafe int main_config_message()
       {
            // Shared loop index; it also holds the parsed whole-hour time-zone offset and the
            // scaled alarm temperatures.
            int i;
            // Local time of the selected zone, derived from UTC below and written into the device
            // clock fields.
            DateTime time_now;
		    

            try
            {
                // Zeroes the first 192 bytes of the config buffer before any check, so even an
                // early 0 return leaves those bytes cleared rather than holding the previous run's
                // values.
                fixed (byte* p = usb_class.s_hid_config.buf) for (int ii = 0; ii < 192; ii++) p[ii] = 0; 

                // Validation here relies only on background colour: a red control is treated as
                // holding invalid input, and the method stops with 0 before writing any other
                // field.
                if (textBox_barcode.BackColor == Color.Red)
                {
                    return 0;
                }
                // Interval and cycle are checked together because both feed the sample-count
                // arithmetic below.
                if (comboBox_interval.BackColor == Color.Red || comboBox_cycle.BackColor == Color.Red)
                {
                    return 0;
                }
 
                // The start thresholds matter only for a temperature start, and the combo text is
                // matched in both English and Chinese. The high threshold is checked only when
                // comboBox_temp_start has its second entry selected.
                if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度")
                {
                    if (comboBox_start_mode_temp_l.BackColor == Color.Red)
                    {
                        return 0;
                    }

                    if (comboBox_temp_start.SelectedIndex == 1 && comboBox_start_mode_temp_h.BackColor == Color.Red)
                    {
                        return 0;
                    }

                }
                // A threshold is checked only when its alarm is enabled, so a red threshold on a
                // disabled alarm does not block the configuration.
                if ((checkBox_alarm_enable1.Checked && comboBox_alarm_temp1.BackColor == Color.Red) || (checkBox_alarm_enable2.Checked && comboBox_alarm_temp2.BackColor == Color.Red)
                    || (checkBox_alarm_enable3.Checked && comboBox_alarm_temp3.BackColor == Color.Red) || (checkBox_alarm_enable4.Checked && comboBox_alarm_temp4.BackColor == Color.Red))
                {
                    return 0;
                }

                // Both humidity limits must be unmarked when the humidity alarm is on.
                if(checkBox_alarm_enable_hum.Checked)
                {
                    if (comboBox_alarm_high_hum.BackColor == Color.Red || comboBox_alarm_low_hum.BackColor == Color.Red)
                    {
                        return 0;
                    }
                    
                    
                }
                // The message text must also be unmarked before anything is written into the
                // record.
                if (textBox_message.BackColor == Color.Red)
                {
                    return 0;
                }

                // The summary is rebuilt from empty on each call. Fields are appended in a fixed
                // order and separated by commas, so changing the order or adding a field shifts
                // every later column of last.csv.
                s_all.summary = "";
                // The header byte of the record is 'F' when checkBox_serial_number is checked and
                // 'C' otherwise.
                if (checkBox_serial_number.Checked)
                {
                    usb_class.s_hid_config.head = (byte)'F';
                }
                else
                {
                    usb_class.s_hid_config.head = (byte)'C';
                }
                // Copies exactly the first nine characters of the barcode as single bytes; a char
                // cast to byte keeps its low 8 bits. A barcode shorter than nine characters throws
                // IndexOutOfRangeException, which the catch below turns into an error box and a 0
                // return.
                fixed (byte* p = usb_class.s_hid_config.device_id)
                    for (i = 0; i < 9; i++)
                        p[i] = (byte)textBox_barcode.Text[i];
                                
                // The summary gets the whole barcode text, while the record gets only its first
                // nine characters.
                s_all.summary = s_all.summary + textBox_barcode.Text + ",";

                // The first two bytes of eto_msg always get the fixed characters 'A' and '1'.
                fixed (byte* p = usb_class.s_hid_config.eto_msg)
                {
                    p[0] = (byte)'A';
                    p[1] = (byte)'1';
                }

                // The wakeup interval depends on HW_logo_en_str: one particular logo string
                // selects 10 seconds, and every other value selects 60 seconds. Both the label and
                // the record are set because the label text is what goes into the summary.
                // wakeup_interval_sec must be set here because the interval and start-delay
                // conversions below divide by it.
                if (HW_logo_en_str == "Evreno")
                {
                    label_wakeup_sec.Text = "10";
                    usb_class.s_hid_config.wakeup_interval_sec = 10;
                }
                else
                {
                    label_wakeup_sec.Text = "60";
                    usb_class.s_hid_config.wakeup_interval_sec = 60;
                }
                
                // The summary records the wakeup interval as bare seconds, without a unit.
                s_all.summary = s_all.summary + label_wakeup_sec.Text + ",";
                // record_multi counts wakeup ticks per sample: the interval in seconds divided by
                // wakeup_interval_sec. Example: 5 Min with a 60 s wakeup gives 5 * 60 / 60 = 5,
                // and with a 10 s wakeup it gives 30; 2 Hour with 60 s gives 7200 / 60 = 120. The
                // Chinese cases are the same units as shown in the Chinese UI, and a unit text
                // that matches no case leaves record_multi as it was.
                switch (comboBox_interval_unit.Text)
                {
                    case "Min":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "Hour":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "Day":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 * 24 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "分":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "时":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "天":
                        usb_class.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(comboBox_interval.Text) * 3600 * 24 / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                }
                // Each duration goes into the summary as the number and unit text joined with no
                // space, such as "5Min".
                s_all.summary = s_all.summary + comboBox_interval.Text + comboBox_interval_unit.Text + ",";

                // record_cycle_sec is the total recording length in plain seconds, with no
                // division by the wakeup interval. Example: 30 Day gives 30 * 3600 * 24 =
                // 2,592,000 s.
                switch (comboBox_cycle_unit.Text)
                {
                    case "Min":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 60;
                        break;
                    case "Hour":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600;
                        break;
                    case "Day":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;
                        break;
                    case "分":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 60;
                        break;
                    case "时":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600;
                        break;
                    case "天":
                        usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle.Text) * 3600 * 24;
                        break;
                }
                s_all.summary = s_all.summary + comboBox_cycle.Text + comboBox_cycle_unit.Text + ",";

                // start_delay_multi is a count of wakeup ticks, like record_multi. Example: a 30
                // Min delay with a 60 s wakeup gives 1800 / 60 = 30, and a 0 delay gives 0.
                switch (comboBox_start_delay_unit.Text)
                {
                    case "Min":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 60) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "Hour":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 3600) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "Day":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 3600 * 24) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "分":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 60) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "时":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 3600) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                    case "天":
                        usb_class.s_hid_config.start_delay_multi = (ushort)((Convert.ToUInt32(comboBox_start_delay.Text) * 3600 * 24) / usb_class.s_hid_config.wakeup_interval_sec);
                        break;
                }
                s_all.summary = s_all.summary + comboBox_start_delay.Text + comboBox_start_delay_unit.Text + ",";

                // The zone text after its first three characters (the "UTC" prefix) is copied as
                // bytes and ended with a 0 byte. Example: "UTC+5:30" stores "+5:30" followed by 0,
                // and plain "UTC" stores two zero bytes.
                fixed (byte* p = usb_class.s_hid_config.time_zone)
                    if (comboBox_time_zone.Text == "UTC")
                    {
                        p[0] = 0;
                        p[1] = 0;
                    }
                    else {
                        for (i = 3; i < comboBox_time_zone.Text.Length; i++)
                        {
                            p[i - 3] = (byte)comboBox_time_zone.Text[i];
                        }
                        p[i-3] = 0;
                    }
                // The zone goes into the summary exactly as shown in the combo box.
                s_all.summary = s_all.summary + comboBox_time_zone.Text + ",";

                // The zone offset is applied to DateTime.UtcNow. Each zone with minutes has its
                // own case, given as total minutes; UTC-9:30 is -(9 * 60 + 30) = -570. The default
                // branch parses the text after "UTC" with Convert.ToInt16, which accepts only
                // whole numbers: "UTC+8" yields "+8" and adds 8 hours, while "+5:30" would throw
                // FormatException.
                switch (comboBox_time_zone.Text)
                {
                    case "UTC":
                        time_now = DateTime.UtcNow;
                        break;
                    case "UTC-9:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(-570);
                        break;
                    case "UTC-3:30":
                        time_now = DateTime.UtcNow.AddMinutes(-210);
                        break;
                    case "UTC+3:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(210);
                        break;
                    case "UTC+4:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(270);
                        break;
                    case "UTC+5:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(330);
                        break;
                    case "UTC+5:45":
                        
                        time_now = DateTime.UtcNow.AddMinutes(345);
                        break;
                    case "UTC+6:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(390);
                        break;
                    case "UTC+8:45":
                        
                        time_now = DateTime.UtcNow.AddMinutes(525);
                        break;
                    case "UTC+9:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(570);
                        break;
                    case "UTC+10:30":
                        
                        time_now = DateTime.UtcNow.AddMinutes(630);
                        break;
                    case "UTC+12:45":
                        
                        time_now = DateTime.UtcNow.AddMinutes(765);
                        break;
                    default:
                        i = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                        time_now = DateTime.UtcNow.AddHours(i);
                        break;
                }
                // The time is formatted with the current culture and preceded by an apostrophe,
                // which spreadsheet programs read as a mark to keep the cell as text.
                s_all.summary = s_all.summary + "'" + time_now.ToString() + ",";
                // The clock is set one byte per field, with the year stored as its offset from
                // 2000 so it fits in a byte.
                usb_class.s_hid_config.s_time_set.year = (byte)(time_now.Year - 2000);
                usb_class.s_hid_config.s_time_set.month = (byte)time_now.Month;
                usb_class.s_hid_config.s_time_set.day = (byte)time_now.Day;
                usb_class.s_hid_config.s_time_set.hour = (byte)time_now.Hour;
                usb_class.s_hid_config.s_time_set.min = (byte)time_now.Minute;
                usb_class.s_hid_config.s_time_set.sec = (byte)time_now.Second;

                // The report language becomes one letter in the record and a two-letter code in
                // the summary. A language text that matches no case leaves lan unchanged and adds
                // no summary field, which shifts the later columns.
                switch (comboBox_reportLan.Text)
                {
                    case "English":
                    case "英文":
                        usb_class.s_hid_config.lan = (byte)'E';
                        s_all.summary = s_all.summary + "EN,";
                        break;
                    case "Russian":
                    case "俄文":
                        usb_class.s_hid_config.lan = (byte)'R';
                        s_all.summary = s_all.summary + "RU,";
                        break;
                    case "中文":
                    case "China":
                        usb_class.s_hid_config.lan = (byte)'C';
                        s_all.summary = s_all.summary + "CN,";
                        break;
                }

                // The separator is spelled out in words in the summary because a bare comma or
                // semicolon would break the comma-separated line.
                if (comboBox_csv.Text == ",")
                    s_all.summary = s_all.summary + "comma,";
                else if (comboBox_csv.Text == ";")
                    s_all.summary = s_all.summary + "semicolon,";
                else
                    s_all.summary = s_all.summary + comboBox_csv.Text + ",";


                // Only a manual start is encoded here. Any other start mode leaves start_type as
                // it was, though its text still goes into the summary.
                switch (comboBox_start_mode.Text)
                {
                    case "Manual":
                    case "手动":
                        usb_class.s_hid_config.start_type = (byte)'M';
                        break;
                        
                }
                s_all.summary = s_all.summary + comboBox_start_mode.Text + ",";


                // Checking checkBox_manual_stop_enable sets manual_stop_disable to 1 and records
                // "Disable"; leaving it unchecked gives 0 and "Enable".
                if (checkBox_manual_stop_enable.Checked)
                {
                    usb_class.s_hid_config.manual_stop_disable = 1;
                    s_all.summary = s_all.summary + "Disable,";
                
                }
                else
                {
                    usb_class.s_hid_config.manual_stop_disable = 0;
                    s_all.summary = s_all.summary + "Enable,";

                }

                // Stopping over USB is always allowed: the flag is fixed at 0 and the summary
                // always gets "Enable".
                usb_class.s_hid_config.usb_stop_disable = 0;
                s_all.summary = s_all.summary + "Enable,";


                if (checkBox_restart_enable.Checked)
                {
                    usb_class.s_hid_config.restart_enable = 1;
                    s_all.summary = s_all.summary + "Enable,";

                }
                else
                {
                    usb_class.s_hid_config.restart_enable = 0;
                    s_all.summary = s_all.summary + "Disable,";
                }

               

                // The unit letter is 'C' when radioButton_c is checked and 'F' otherwise. The
                // Fahrenheit summary entry carries a leading space.
                if (radioButton_c.Checked)
                {
                    usb_class.s_hid_config.temp_type = (byte)'C';
                    s_all.summary = s_all.summary + "C,";
                }
                else
                {
                    usb_class.s_hid_config.temp_type = (byte)'F';
                    s_all.summary = s_all.summary + " F,";
                }

                // The record stores the separator as its ASCII code: 0x2C is ',' and 0x3B is ';'.
                // The semicolon is used for any selection other than a comma.
                if (comboBox_csv.Text == ",")
                {
                    usb_class.s_hid_config.csv_symbol = 0x2C;
                }
                else
                {
                    usb_class.s_hid_config.csv_symbol = 0x3B;
                }

                // Alarms one to three start as 'N', so an alarm type text that matches no case
                // below still leaves a defined value.
                usb_class.s_hid_config.alarm1.alarm_type = (byte)'N';
                usb_class.s_hid_config.alarm2.alarm_type = (byte)'N';
                usb_class.s_hid_config.alarm3.alarm_type = (byte)'N';
                if (checkBox_alarm_enable1.Checked)
                {
                    // Single and Cumulation, in English or Chinese, become 'S' and 'C'. The
                    // summary records the type text itself.
                    switch (comboBox_alarm_type1.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm1.alarm_type = (byte)'S';
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm1.alarm_type = (byte)'C';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_type1.Text + ",";

                    // Delays are stored in seconds. Example: 2 Min gives 2 * 60 = 120, 1 Day gives
                    // 86400, and a Sec entry is stored as typed.
                    switch (comboBox_alarm_delay_unit1.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 3600;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 3600 * 24;
                            break;

                    }
                    s_all.summary = s_all.summary + comboBox_alarm_delay1.Text + comboBox_alarm_delay_unit1.Text + ",";

                    // The full-width greater-than sign selects mode 'H' and the full-width
                    // less-than sign selects 'L'. A plain ASCII '>' or '<' would match neither
                    // case.
                    switch (comboBox_low_high1.Text)
                    {
                        case "＞":
                            usb_class.s_hid_config.alarm1.alarm_mode = (byte)'H';
                            break;
                        case "＜":
                            usb_class.s_hid_config.alarm1.alarm_mode = (byte)'L';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_low_high1.Text + ",";

                    // The threshold is kept in tenths of a degree as sign and magnitude. The value
                    // is multiplied by 10 and truncated toward zero, and a negative result stores
                    // its absolute value with bit 15 (0x8000) set. Example: -12.5 gives -125,
                    // stored as 125 | 0x8000 = 0x807D, while 12.5 is stored as 125.
                    i = (int)(10 * Convert.ToDouble(comboBox_alarm_temp1.Text));
                    if (i < 0)
                    {
                        usb_class.s_hid_config.alarm1.alarm_temp = (ushort)( -i );
                        usb_class.s_hid_config.alarm1.alarm_temp |= 0x8000;
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm1.alarm_temp = (ushort)i;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_temp1.Text + ",";
                }
                else
                {
                    // A disabled alarm adds four NA placeholders, matching the four fields an
                    // enabled alarm adds (type, delay, mode, threshold). This keeps the summary's
                    // column count the same either way.
                    usb_class.s_hid_config.alarm1.alarm_type = (byte)'N';
                    s_all.summary = s_all.summary + "NA,NA,NA,NA,";
                }

                // Alarm 2 repeats the alarm 1 steps field for field, so a change to one alarm
                // block must be made in all four.
                if (checkBox_alarm_enable2.Checked)
                {
                    switch (comboBox_alarm_type2.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm2.alarm_type = (byte)'S';
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm2.alarm_type = (byte)'C';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_type2.Text + ",";

                    switch (comboBox_alarm_delay_unit2.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 3600;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 3600 * 24;
                            break;

                    }
                    s_all.summary = s_all.summary + comboBox_alarm_delay2.Text + comboBox_alarm_delay_unit2.Text + ",";

                    switch (comboBox_low_high2.Text)
                    {
                        case "＞":
                            usb_class.s_hid_config.alarm2.alarm_mode = (byte)'H';
                            break;
                        case "＜":
                            usb_class.s_hid_config.alarm2.alarm_mode = (byte)'L';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_low_high2.Text + ",";

                    i = (int)(10 * Convert.ToDouble(comboBox_alarm_temp2.Text));
                    if (i < 0)
                    {
                        usb_class.s_hid_config.alarm2.alarm_temp = (ushort)( -i );
                        usb_class.s_hid_config.alarm2.alarm_temp |= 0x8000;
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm2.alarm_temp = (ushort)i;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_temp2.Text + ",";
                }
                else
                {
                    usb_class.s_hid_config.alarm2.alarm_type = (byte)'N';
                    s_all.summary = s_all.summary + "NA,NA,NA,NA,";
                }

                // Same encoding as alarms 1 and 2, written to alarm3.
                if (checkBox_alarm_enable3.Checked)
                {
                    switch (comboBox_alarm_type3.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm3.alarm_type = (byte)'S';
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm3.alarm_type = (byte)'C';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_type3.Text + ",";

                    switch (comboBox_alarm_delay_unit3.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 3600;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 3600 * 24;
                            break;

                    }
                    s_all.summary = s_all.summary + comboBox_alarm_delay3.Text + comboBox_alarm_delay_unit3.Text + ",";

                    switch (comboBox_low_high3.Text)
                    {
                        case "＞":
                            usb_class.s_hid_config.alarm3.alarm_mode = (byte)'H';
                            break;
                        case "＜":
                            usb_class.s_hid_config.alarm3.alarm_mode = (byte)'L';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_low_high3.Text + ",";

                    i = (int)(10 * Convert.ToDouble(comboBox_alarm_temp3.Text));
                    if (i < 0)
                    {
                        usb_class.s_hid_config.alarm3.alarm_temp = (ushort)( -i );
                        usb_class.s_hid_config.alarm3.alarm_temp |= 0x8000;
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm3.alarm_temp = (ushort)i;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_temp3.Text + ",";
                }
                else
                {
                    usb_class.s_hid_config.alarm3.alarm_type = (byte)'N';
                    s_all.summary = s_all.summary + "NA,NA,NA,NA,";
                }

                // Same encoding again, written to alarm4; its type is set to 'N' in the else
                // branch below.
                if (checkBox_alarm_enable4.Checked)
                {
                    switch (comboBox_alarm_type4.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm4.alarm_type = (byte)'S';
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm4.alarm_type = (byte)'C';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_type4.Text + ",";

                    switch (comboBox_alarm_delay_unit4.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 3600;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 3600 * 24;
                            break;

                    }
                    s_all.summary = s_all.summary + comboBox_alarm_delay4.Text + comboBox_alarm_delay_unit4.Text + ",";

                    switch (comboBox_low_high4.Text)
                    {
                        case "＞":
                            usb_class.s_hid_config.alarm4.alarm_mode = (byte)'H';
                            break;
                        case "＜":
                            usb_class.s_hid_config.alarm4.alarm_mode = (byte)'L';
                            break;
                    }
                    s_all.summary = s_all.summary + comboBox_low_high4.Text + ",";

                    i = (int)(10 * Convert.ToDouble(comboBox_alarm_temp4.Text));
                    if (i < 0)
                    {
                        usb_class.s_hid_config.alarm4.alarm_temp = (ushort)( -i );
                        usb_class.s_hid_config.alarm4.alarm_temp |= 0x8000;
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm4.alarm_temp = (ushort)i;
                    }
                    s_all.summary = s_all.summary + comboBox_alarm_temp4.Text + ",";
                }
                else
                {
                    usb_class.s_hid_config.alarm4.alarm_type = (byte)'N';
                    s_all.summary = s_all.summary + "NA,NA,NA,NA,";
                }

                // A password of one to eight characters is copied one byte per character and its
                // length is stored. An empty or longer password sets the length to 0 and writes NA
                // in the summary. No comma follows this field, so every later summary section
                // starts with its own comma instead.
                int s = textBox_password.Text.Length;
                if (s > 0 && s <= 8)
                {
                    usb_class.s_hid_config.password_len = (byte)s;
                    fixed (byte* p = usb_class.s_hid_config.a_password)
                        for (i = 0; i < s; i++)
                            p[i] = (byte)textBox_password.Text[i];
                            
                    
                    s_all.summary = s_all.summary + textBox_password.Text;
                }
                else
                {
                    usb_class.s_hid_config.password_len = 0;
                    s_all.summary = s_all.summary + "NA";
                }

                
                // Number of samples that fit in the record duration, counted in wakeup ticks.
                // Example: a 1 Day cycle is 86400 s, a 5 Min interval with 60 s wakeups gives
                // record_multi 5, so 86400 / (5 * 60) = 288 points. Needs record_multi,
                // record_cycle_sec and wakeup_interval_sec, so it must stay after all three are
                // set.
                // Never ask for more points than the hardware can store; the limit is applied
                // before the 16-bit cast.
                usb_class.s_hid_config.record_points = (ushort)Math.Min(usb_class.s_hid_config.record_cycle_sec / (usb_class.s_hid_config.record_multi * usb_class.s_hid_config.wakeup_interval_sec), HW_max_points);
               

                // Checking checkBox_disable_on sets display_alwaysOn to 1; leaving it unchecked
                // gives 0.
                if (checkBox_disable_on.Checked)
                {
                    usb_class.s_hid_config.display_alwaysOn = 1;
                }
                else
                {
                    usb_class.s_hid_config.display_alwaysOn = 0;
                }

                // Adjustments are stored in tenths as signed 16-bit values, so 0.5 becomes 5 and
                // -1.5 becomes -15. The typed values take priority over checkBox_adjust_keep when
                // both boxes are checked.
                if (checkBox_adjust_enable.Checked )
                {
                    usb_class.s_hid_config.adjust_enable = 1;
                    usb_class.s_hid_config.temp_adjust = (short)(10 * Convert.ToDouble(comboBox_temp_adjust.Text));  
                    usb_class.s_hid_config.hum_adjust = (short)(10 * Convert.ToDouble(comboBox_hum_adjust.Text)); 
                    s_all.summary = s_all.summary + ",adj enable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text;
                }
                else if (checkBox_adjust_keep.Checked) 
                {
                    // The keep option reuses temp_adjust_last and hum_adjust_last, which this
                    // method does not set. The summary still records the combo box texts, not
                    // those kept values.
                    usb_class.s_hid_config.adjust_enable = 1;
                    usb_class.s_hid_config.temp_adjust = temp_adjust_last;
                    usb_class.s_hid_config.hum_adjust = hum_adjust_last;
                    s_all.summary = s_all.summary + ",adj enable,"+ comboBox_temp_adjust.Text+","+ comboBox_hum_adjust.Text;
                
                }
                else
                {
                    // With neither option checked both offsets are 0, but the summary still
                    // records the combo box texts after "adj disable".
                    usb_class.s_hid_config.adjust_enable = 0;
                    usb_class.s_hid_config.temp_adjust = 0;
                    usb_class.s_hid_config.hum_adjust = 0;
                    s_all.summary = s_all.summary + ",adj disable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text;

                }

                // A pdf_firstEnable of 1 is summarised as "one page", and 0 as "all".
                if (checkBox_pdfFirst.Checked)
                {
                    usb_class.s_hid_config.pdf_firstEnable = 1;
                    s_all.summary = s_all.summary + ",one page" ;
                }
                else
                {
                    usb_class.s_hid_config.pdf_firstEnable = 0;
                    s_all.summary = s_all.summary + ",all";
                }

                // Scratch array reused for the message and for each of the four company fields in
                // turn.
                byte[] Message_buf_temp;
                // The message byte count, not its character count, becomes message_len. A
                // multi-byte encoding can therefore give a length larger than the text length.
                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    Encoding code = Encoding.GetEncoding("windows-1251");
                    Message_buf_temp = code.GetBytes(textBox_message.Text);
                    s_all.message_len = (ushort)Message_buf_temp.Length;
                }
                else
                {
                    Message_buf_temp = Encoding.Default.GetBytes(textBox_message.Text);
                    s_all.message_len = (ushort)Message_buf_temp.Length;
                }

                // The encoded message is copied to the start of Message_buf, which must hold at
                // least message_len bytes. Bytes after that are not cleared here.
                ushort cursor = 0;
                for (i=0; i<s_all.message_len; i++)
                {                                      
                    Message_buf[cursor++] = Message_buf_temp[i];
                }
                
                // msg_len in the record and s_all.message_len always hold the same byte count.
                usb_class.s_hid_config.msg_len = s_all.message_len;

                // Carriage returns and line feeds become spaces so a multi-line message stays on
                // one summary line.
                string message = textBox_message.Text;
                message = message.Replace("\r", " ");
                message = message.Replace("\n", " ");
                s_all.summary = s_all.summary + "," + message + ",";


                // Company_buf is reallocated as 1024 zero bytes on every call. The four company
                // fields are then packed back to back with no separators, in the order device
                // type, name, URL, heading. Each length is stored in the record so the fields can
                // be split again. Example: lengths 10, 20, 15 and 5 put the name at offset 10, the
                // URL at 30 and the heading at 45, giving company_len 50.
                Company_buf = new byte[1024];
                cursor = 0;

                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    Encoding code = Encoding.GetEncoding("windows-1251");
                    Message_buf_temp = code.GetBytes(textBox_companyDeviceType.Text);
                    // The length is stored as a byte, and the copy loop below runs to that stored
                    // value, so the bytes copied always equal the length recorded.
                    usb_class.s_hid_config.company_deviceTypeLen = (byte)Message_buf_temp.Length;
                }
                else
                {
                    Message_buf_temp = Encoding.Default.GetBytes(textBox_companyDeviceType.Text);
                    usb_class.s_hid_config.company_deviceTypeLen = (byte)Message_buf_temp.Length;
                }

                for (i=0; i< usb_class.s_hid_config.company_deviceTypeLen; i++)
                {
                    Company_buf[cursor++] = Message_buf_temp[i];
                }


                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    Encoding code = Encoding.GetEncoding("windows-1251");
                    Message_buf_temp = code.GetBytes(textBox_companyName.Text);
                    usb_class.s_hid_config.company_nameLen = (byte)Message_buf_temp.Length;
                }
                else
                {
                    Message_buf_temp = Encoding.Default.GetBytes(textBox_companyName.Text);
                    usb_class.s_hid_config.company_nameLen = (byte)Message_buf_temp.Length;
                }
                for (i=0; i< usb_class.s_hid_config.company_nameLen; i++)
                {
                    Company_buf[cursor++] = Message_buf_temp[i];
                }


                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    Encoding code = Encoding.GetEncoding("windows-1251");
                    Message_buf_temp = code.GetBytes(textBox_companyUrl.Text);
                    usb_class.s_hid_config.company_urlLen = (byte)Message_buf_temp.Length;
                }
                else
                {
                    Message_buf_temp = Encoding.Default.GetBytes(textBox_companyUrl.Text);
                    usb_class.s_hid_config.company_urlLen = (byte)Message_buf_temp.Length;
                }
                for (i=0; i< usb_class.s_hid_config.company_urlLen; i++)
                {
                    Company_buf[cursor++] = Message_buf_temp[i];
                }


                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    Encoding code = Encoding.GetEncoding("windows-1251");
                    Message_buf_temp = code.GetBytes(textBox_heading.Text);
                    usb_class.s_hid_config.company_headLen = (byte)Message_buf_temp.Length;
                }
                else
                {
                    Message_buf_temp = Encoding.Default.GetBytes(textBox_heading.Text);
                    usb_class.s_hid_config.company_headLen = (byte)Message_buf_temp.Length;
                }
                for (i = 0; i < usb_class.s_hid_config.company_headLen; i++)
                {
                    Company_buf[cursor++] = Message_buf_temp[i];
                }

                // company_len is the total packed size, which is also the offset just past the
                // heading.
                s_all.company_len = 0;
                s_all.company_len += usb_class.s_hid_config.company_deviceTypeLen;
                s_all.company_len += usb_class.s_hid_config.company_nameLen;
                s_all.company_len += usb_class.s_hid_config.company_urlLen;
                s_all.company_len += usb_class.s_hid_config.company_headLen;


                // zs_bytes is reset to 0 before the optional zhengShu_pdf step. If that step is
                // enabled and returns 0, a Chinese-language message box is shown and the method
                // returns 0 before last.csv is written.
                usb_class.s_hid_config.zs_bytes = 0;
                if (checkBox_zhengShu_write.Checked)
                {
                    if (zhengShu_pdf() == 0)
                    {
                        MessageBox.Show("证书文件创建失败!!");
                        return 0;
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception in the steps above lands here, such as a non-numeric combo text
                // reaching Convert or a short barcode. The first stack frame supplies the type
                // name and line number for the error box. The box texts are picked from the
                // localized arrays by worldwide_index.
                StackTrace st = new StackTrace(e, true); //建立StackTrace对象   

                msgbox_error_show(waring_message_wrong_str[worldwide_index] + "\r\nModule:" 
                            + st.GetFrame(0).GetMethod().DeclaringType.Name + "\r\nLine:" 
                            + st.GetFrame(0).GetFileLineNumber() + "\r\nReason:" + e.Message 
                            , waring_str[worldwide_index],
                            sure_str[worldwide_index]);
                // Returns 0 without writing last.csv, leaving whatever the record already holds.
                return 0;
            }


            try
            {
                // The summary overwrites last.csv in the current working directory. It is written
                // only after the whole record has been built.
                System.IO.File.WriteAllText("last.csv", s_all.summary);

            }
            catch(Exception)
            {
                // A failed write also returns 0, even though the record and buffers are already
                // filled.
                msgbox_error_show(waring_csv_last_error_str[worldwide_index] ,
                             waring_str[worldwide_index],
                             sure_str[worldwide_index]);
                return 0;
            }

            return 1;
       }

      
    }
}
