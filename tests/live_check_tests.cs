/*
 * Checks the validation that timer_check_Tick runs on its own timer: barcode length, log interval
 * against cycle, record point count, empty alarm values, humidity low against high, and message
 * lines. Each test sets field texts from the test thread and then polls until the next ticks have
 * coloured the fields and written the notice.
 */
using System.Drawing;
using Xunit;

// The live checks of timer_check_Tick, ticking on their own.
public class live_check_tests
{
    /// <summary>
    /// The live checks use the plain named colours, unlike the custom shades in the logger tests.
    /// </summary>
    static readonly Color red = Color.Red, white = Color.White;

    [Fact]
    public void barcode_of_other_than_nine_characters_is_flagged()
    {
        using (var p = new running_program())
        {
            p.set("textBox_barcode", "12345");
            // Nothing here calls the check directly. wait polls on the UI thread until a timer
            // tick has flagged the field, giving up after 10 seconds.
            p.wait(() => p.back("textBox_barcode") == red && p.text("label_new_notice") == "The serial number must have 9 characters!");
            // Nine characters clear the flag and turn the box white again.
            p.set("textBox_barcode", "HT2412001");
            p.wait(() => p.back("textBox_barcode") == white);
        }
    }

    [Fact]
    public void interval_longer_than_cycle_or_too_many_points_flag_both()
    {
        using (var p = new running_program())
        {
            // A 2-hour interval against the 1-hour cycle flags both boxes.
            p.set("comboBox_interval", "2");
            p.set("comboBox_interval_unit", "Hour");
            p.set("comboBox_cycle_unit", "Hour");
            p.wait(() => p.back("comboBox_interval") == red && p.back("comboBox_cycle") == red
                && p.text("label_new_notice") == "Log interval cannot be longer than the log cycle!");

            // 1 minute over 255 days is 255 × 1440 = 367200 points, above the maximum. Going back
            // to 1 day gives 1440 points and clears both flags.
            p.set("comboBox_interval", "1");
            p.set("comboBox_interval_unit", "Min");
            p.set("comboBox_cycle", "255");
            p.set("comboBox_cycle_unit", "Day");
            p.wait(() => p.text("label_points") == "367200" && p.back("comboBox_interval") == red && p.back("comboBox_cycle") == red
                && p.text("label_new_notice") == "Record points exceed the maximum!");

            p.set("comboBox_cycle", "1");
            p.wait(() => p.text("label_points") == "1440" && p.back("comboBox_interval") == white && p.back("comboBox_cycle") == white);
        }
    }

    [Fact]
    public void empty_alarm_value_is_flagged_until_filled_again()
    {
        using (var p = new running_program())
        {
            // The switch is ticked first so that the alarm field is enabled while it is emptied.
            p.tick("checkBox_alarm_enable1");
            p.set("comboBox_alarm_temp1", "");
            p.wait(() => p.back("comboBox_alarm_temp1") == red && p.text("label_new_notice") == "Alarm value cannot be empty!");
            p.set("comboBox_alarm_temp1", "30");
            p.wait(() => p.back("comboBox_alarm_temp1") == white);
        }
    }

    [Fact]
    public void humidity_low_not_below_high_is_flagged()
    {
        using (var p = new running_program())
        {
            // A low of 80 above a high of 30 flags both humidity boxes.
            p.set("comboBox_alarm_low_hum", "80");
            p.set("comboBox_alarm_high_hum", "30");
            p.wait(() => p.back("comboBox_alarm_low_hum") == red && p.back("comboBox_alarm_high_hum") == red
                && p.text("label_new_notice") == "Humidity alarm low must be below alarm high!");
        }
    }

    [Fact]
    public void message_over_four_lines_is_flagged_and_characters_left_follow_typing()
    {
        using (var p = new running_program())
        {
            // The counter updates as soon as the text is set, so no wait is needed. The 15
            // characters leave 85 of 100.
            p.set("textBox_message", "Cold chain test");
            Assert.Equal("85", p.text("label_message_len"));
            Assert.EndsWith("remaining: 85", p.text("label_trip_max_char_nums"));
            // Four CRLF breaks make five lines, one more than allowed.
            p.set("textBox_message", "a\r\nb\r\nc\r\nd\r\ne");
            p.wait(() => p.back("textBox_message") == red && p.text("label_new_notice") == "Trip information cannot have more than 4 lines!");
        }
    }
}
