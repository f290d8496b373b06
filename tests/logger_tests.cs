using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using datalogger;
using Xunit;

// Connect, read, validity, factory test and close, with the logger stand-in.
public class logger_tests
{
    /// <summary>
    /// These are the exact shades of the status colouring, not the named Red and Green.
    /// </summary>
    static readonly Color red = Color.FromArgb(255, 3, 32), green = Color.FromArgb(0, 178, 45);
    /// <summary>
    /// The factory date is counted back from today's UTC date, so the days left stay the same
    /// whatever day the test runs.
    /// </summary>
    static string made_days_ago(int days) => "--factory " + DateTime.UtcNow.Date.AddDays(-days).ToString("yyyy-MM-dd");
    static bool submit_enabled(running_program p) => p.run(() => p.find<Button>("button_write").Enabled);

    [Fact]
    public void connect_reads_the_logger_and_a_stopped_logger_is_no_device()
    {
        // A logger made 30 days ago shows 335 days left in the title, which is 365 − 30.
        using (var p = new running_program(made_days_ago(30)))
        {
            p.wait(() => p.text("textBox_barcode") == "HT2412001" && submit_enabled(p));
            Assert.Equal("23.5 ℃", p.text("label_temp_now"));
            Assert.Equal("45.0%", p.text("label_hum_now"));
            Assert.True(p.run(() => p.find<PictureBox>("pictureBox_full_power").Visible));
            Assert.StartsWith("C0L0F0T0235H0450V0335", p.text("label_hardware_status"));
            Assert.Contains("( 335 Days Left )", p.run(() => p.form.Text));
            Assert.Equal(green, p.back("button_hardware_check_status"));

            // The label is cleared first so that the read button is seen refilling it.
            p.set("label_temp_now", "");
            p.click("button_read");
            Assert.Equal("23.5 ℃", p.text("label_temp_now"));

            p.stop_stub();
            // The handle is a static field, so it is polled off the program thread. A value of 0
            // means the form noticed that the logger went away.
            p.wait(() => usb_class.HidHandle == 0, false);
            p.click("button_write");
            Assert.Equal("No device connected", p.text("label_new_notice"));
            p.click("roundButton_device_connect_status");
            p.wait(() => p.text("label_device_type") == "无设备");

            p.start_stub("--temp -25.0");
            p.click("roundButton_device_connect_status");
            p.wait(() => p.text("label_temp_now") == "-25.0 ℃");
            Assert.StartsWith("3.35,-25,", p.run(() => p.form.temp_vol_tmp));
        }
    }

    [Fact]
    public void logger_past_its_validity_cannot_be_configured()
    {
        // After 400 days none of the validity is left, and submit stays disabled.
        using (var p = new running_program(made_days_ago(400)))
        {
            p.wait(() => p.run(() => p.form.Text).Contains("( 0 Days Left )") && !submit_enabled(p));
            p.click("button_read");
            Assert.Contains("Validity period over", p.text("label_new_notice"));
            Assert.Equal(red, p.run(() => p.find<Label>("label_new_notice").ForeColor));
        }
    }

    [Fact]
    public void factory_mode_tests_the_logger_against_its_limits()
    {
        using (var p = new running_program("--clock 26,12,14,24,0,0"))
        {
            p.wait(() => submit_enabled(p));
            p.tick("checkBox_serial_number");
            p.wait(() => p.text("label_device_voltage") == "3.35 V");
            Assert.Equal("正常", p.text("label_device_crystal"));
            Assert.Equal("正常", p.text("label_device_flash"));
            Assert.Equal("0", p.text("label_device_light"));
            Assert.Equal("23.5 ℃", p.text("label_device_temp"));
            Assert.Equal("45.0 %", p.text("label_device_hum"));
            Assert.Equal("2026-12-14 24:00:00", p.text("label_device_time"));
            // The clock is marked red while the overall status stays green and submit stays
            // enabled.
            Assert.Equal(red, p.back("label_device_time"));
            Assert.Equal(green, p.back("button_device_status"));
            Assert.True(submit_enabled(p));

            // A high limit of 20.0 under the measured 23.5 turns the temperature and the overall
            // status red and disables submit.
            p.set("textBox_device_temp_high", "20.0");
            p.click("roundButtonhardware_check_status");
            Assert.Equal(red, p.back("label_device_temp"));
            Assert.Equal(red, p.back("button_device_status"));
            Assert.False(submit_enabled(p));
        }
    }

    [Fact]
    public void factory_mode_refuses_another_mcu_version()
    {
        using (var p = new running_program())
        {
            p.tick("checkBox_serial_number");
            p.set("textBox_barcode", "HT2412001");
            p.start_stub("--mcu 2");
            p.click("roundButton_device_connect_status");
            p.wait(() => p.text("label_new_notice") == "Getting device information failed!!!");
            // Single asserts that exactly one box was answered: the version error.
            Assert.Contains("软件版本错误", p.dialogs.Single());
            Assert.False(submit_enabled(p));
        }
    }

    [Fact]
    public void closing_the_window_releases_the_logger()
    {
        using (var p = new running_program(""))
        {
            p.wait(() => usb_class.HidHandle != 0, false);
            p.close();
            Assert.Equal(0, usb_class.HidHandle);
        }
    }
}
