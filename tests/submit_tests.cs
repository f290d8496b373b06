using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using datalogger;
using Xunit;

// Submit, the calibration certificate and auto config, received by the logger stand-in.
public class submit_tests
{
    /// <summary>
    /// ready waits for submit to be enabled after connecting, then lets the live checks tick so
    /// that submit sees settled colours.
    /// </summary>
    static void ready(running_program p)
    {
        p.wait(() => p.run(() => p.find<Button>("button_write").Enabled));
        p.settle();
    }
    static string[] rows(running_program p) => File.ReadAllLines(Path.Combine(p.dir, "record.csv"));
    /// <summary>
    /// The certificate needs these two images next to the program; they are copied from the test
    /// binaries into the working directory.
    /// </summary>
    static void with_images(string dir)
    {
        foreach (string image in new[] { "inspector_sign.png", "zhang.png" })
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, image), Path.Combine(dir, image));
    }

    [Fact]
    public void submit_configures_the_logger_and_logs_a_row_in_the_header_order()
    {
        using (var p = new running_program(""))
        {
            ready(p);
            // An interval of 5 minutes over 2 days gives 2 × 1440 / 5 = 576 points, the value
            // expected at offset 22.
            p.set("comboBox_interval", "5");
            p.set("comboBox_cycle", "2");
            p.set("comboBox_start_delay", "30");
            p.tick("checkBox_alarm_enable1");
            p.tick("checkBox_alarm_enable2");
            p.set("comboBox_alarm_temp2", "-12.5");
            p.set("textBox_password", "1234");
            p.set("textBox_message", "Cold chain test");
            p.set("textBox_companyDeviceType", "TH logger");
            p.set("textBox_companyName", "Acme Cold");
            p.set("textBox_companyUrl", "acme.example");
            p.set("textBox_heading", "Trip");
            p.click("button_write");
            Assert.Equal("Configuration succeeded!", p.text("label_new_notice"));

            byte[] c = p.saved_file("config.bin");
            Assert.Equal(192, c.Length);
            // The first 10 bytes are C followed by the 9-character barcode read from the logger.
            Assert.Equal("CHT2412001", Encoding.ASCII.GetString(c, 0, 10));
            Assert.Equal(5, BitConverter.ToUInt16(c, 14));
            Assert.Equal(30, BitConverter.ToUInt16(c, 20));
            Assert.Equal(576, BitConverter.ToUInt16(c, 22));
            // UTC+2 is stored as +2 followed by a zero byte.
            Assert.Equal("+2\0", Encoding.ASCII.GetString(c, 24, 3));
            Assert.Equal("SH", Encoding.ASCII.GetString(c, 48, 2));
            Assert.Equal(300, BitConverter.ToUInt16(c, 50));
            Assert.Equal(300u, BitConverter.ToUInt32(c, 52));
            Assert.Equal("SL", Encoding.ASCII.GetString(c, 56, 2));
            Assert.Equal(0x807D, BitConverter.ToUInt16(c, 58));
            // The password is stored as its length byte, 4, followed by its digits.
            Assert.Equal("\u00041234", Encoding.ASCII.GetString(c, 80, 5));
            // 15 is the length of Cold chain test, whose text goes to message.bin.
            Assert.Equal(15, BitConverter.ToUInt16(c, 96));
            Assert.Equal(new byte[] { 9, 9, 12, 4 }, c.Skip(98).Take(4));
            Assert.Equal("Cold chain test", Encoding.ASCII.GetString(p.saved_file("message.bin")));
            Assert.Equal("TH loggerAcme Coldacme.exampleTrip", Encoding.ASCII.GetString(p.saved_file("company.bin")));

            // Each row must have as many fields as the header, so values are looked up by header
            // name and not by position.
            string[] header = rows(p)[0].Split(',');
            string[] row = rows(p)[1].Split(',');
            Assert.Equal(header.Length, row.Length);
            // last.csv holds the start of the latest row.
            Assert.StartsWith(p.file("last.csv"), rows(p)[1]);
            Assert.Equal("1234", row[Array.IndexOf(header, "Secret")]);
            Assert.Equal("adj disable", row[Array.IndexOf(header, "Adj")]);
            Assert.Equal("Cold chain test", row[Array.IndexOf(header, "Trip Info.")]);
            Assert.Equal("23.5", row[Array.IndexOf(header, "Temp. Now")]);
            Assert.Equal("OK", row.Last());

            // With adjustment enabled, −1.5 is sent in tenths, −15 at offset 90, and a third row
            // records it.
            p.tick("checkBox_adjust_enable");
            p.set("comboBox_temp_adjust", "-1.5");
            p.click("button_write");
            row = rows(p)[2].Split(',');
            Assert.Equal(header.Length, row.Length);
            Assert.Equal("adj enable", row[Array.IndexOf(header, "Adj")]);
            Assert.Equal("-1.5", row[Array.IndexOf(header, "temp. Adj")]);
            Assert.Equal(-15, BitConverter.ToInt16(p.saved_file("config.bin"), 90));
        }
    }

    [Fact]
    public void a_field_shown_red_sends_nothing()
    {
        using (var p = new running_program(""))
        {
            ready(p);
            p.tick("checkBox_serial_number");
            // Eight characters, one short, so the barcode turns red before submit is pressed.
            p.set("textBox_barcode", "HT241200");
            p.wait(() => p.back("textBox_barcode") == System.Drawing.Color.Red);
            p.click("button_write");
            // A refused submit sends no configuration, and record.csv keeps only its header.
            Assert.Null(p.saved_file("config.bin"));
            Assert.Single(rows(p));
        }
    }

    [Fact]
    public void only_an_enabled_alarm_shown_red_stops_submit()
    {
        using (var p = new running_program(""))
        {
            ready(p);
            // Alarm 2 is flagged red and then switched off, so its stale red colour must not block
            // submit.
            p.tick("checkBox_alarm_enable2");
            p.set("comboBox_alarm_temp2", "");
            p.wait(() => p.back("comboBox_alarm_temp2") == System.Drawing.Color.Red);
            p.tick("checkBox_alarm_enable2", false);
            p.tick("checkBox_alarm_enable1");
            p.click("button_write");
            Assert.Equal("Configuration succeeded!", p.text("label_new_notice"));

            // Alarm 4 is emptied and submitted before any timer tick. Submit still adds no row and
            // opens no box.
            p.tick("checkBox_alarm_enable4");
            p.set("comboBox_alarm_temp4", "");
            p.click("button_write");
            Assert.Empty(p.dialogs);
            Assert.Equal(2, rows(p).Length);
        }
    }

    [Fact]
    public void certificate_is_sent_encrypted_with_its_length_in_the_configuration()
    {
        using (var p = new running_program("", with_images))
        {
            ready(p);
            // Ticking the certificate box adds the certificate to what submit sends.
            p.tick("checkBox_zhengShu_write");
            p.click("button_write");
            Assert.Equal("Configuration succeeded!", p.text("label_new_notice"));
            byte[] pdf = p.saved_file("certificate.pdf");
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf));
            Assert.Contains("/Encrypt", Encoding.ASCII.GetString(pdf));
            Assert.Equal((uint)pdf.Length, BitConverter.ToUInt32(p.saved_file("config.bin"), 104));
        }
    }

    [Fact]
    public void certificate_with_a_bad_date_or_a_missing_image_sends_nothing()
    {
        using (var p = new running_program("", with_images))
        {
            ready(p);
            p.tick("checkBox_zhengShu_write");
            string date = p.text("textBox_jiaozhun_date");
            // Month 13 makes the calibration date invalid, and the first answered box reports it.
            p.set("textBox_jiaozhun_date", "31/13/2025");
            p.click("button_write");
            Assert.Contains("校准时间不对", p.dialogs[0]);
            p.set("textBox_jiaozhun_date", date);
            File.Delete(Path.Combine(p.dir, "zhang.png"));
            p.click("button_write");
            // Index 2 expects one more box between the date error and the missing-image error.
            Assert.Contains("鉴定章文件不存在", p.dialogs[2]);
            Assert.Null(p.saved_file("config.bin"));
            Assert.Single(rows(p));
        }
    }

    [Fact]
    public void auto_config_configures_a_logger_that_connects()
    {
        using (var p = new running_program())
        {
            // The first live check flags the empty barcode. timer_check is then stopped so that
            // its checks do not interfere with auto config after connecting.
            p.wait(() => p.back("textBox_barcode") == System.Drawing.Color.Red, false);
            p.run(() => p.field<Timer>("timer_check").Stop());
            p.tick("checkBox_auto_config");
            p.start_stub("");
            p.click("roundButton_device_connect_status");
            p.wait(() => p.saved_file("config.bin") != null);
            // Only one box is shown: the auto-config warning. The answerer ticks its check box,
            // which msgbox_auto_config_select then reflects.
            Assert.Contains("Auto config clears", p.dialogs.Single());
            Assert.True(p.run(() => p.form.msgbox_auto_config_select));

            // config.bin is deleted before the second connect, so its return shows a second write.
            // The single dialog shows that the remembered choice was not asked again.
            p.stop_stub();
            p.wait(() => usb_class.HidHandle == 0, false);
            File.Delete(Path.Combine(p.saved, "config.bin"));
            p.start_stub("");
            p.click("roundButton_device_connect_status");
            p.wait(() => p.saved_file("config.bin") != null);
            Assert.Single(p.dialogs);
        }
    }
}
