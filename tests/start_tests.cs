/*
 * Checks that a plain start with no logger shows the defaults, writes the header of record.csv and
 * ends in the no-device state.
 */
using datalogger;
using Xunit;

public class start_tests
{
    [Fact]
    public void start_opens_with_defaults_record_header_and_no_device()
    {
        using (var p = new running_program())
        {
            Assert.StartsWith("Calnoto", p.run(() => p.form.Text));
            Assert.Equal("Min", p.text("comboBox_interval_unit"));
            Assert.Equal("1", p.text("comboBox_cycle"));
            Assert.Equal("Day", p.text("comboBox_cycle_unit"));
            Assert.Equal("UTC+2", p.text("comboBox_time_zone"));
            // The points label is filled by a live check, so it is waited for: 1 minute over 1 day
            // gives 1440.
            p.wait(() => p.text("label_points") == "1440");
            Assert.StartsWith("Serial Number,Wake Up,Record Interval", p.file("record.csv"));
            p.wait(() => p.text("label_device_type") == "无设备");
            Assert.Equal(0, usb_class.HidHandle);
        }
    }
}
