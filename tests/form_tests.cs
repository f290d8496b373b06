/*
 * Tests the main form's own reactions without a logger attached: unit conversion of alarm values
 * and list ranges, which fields each start type and alarm switch enables, key filtering and
 * decimal formatting, the language menu and the About box. Each test starts a fresh program
 * through running_program and reaches the form only through its helpers. Those helpers run every
 * read and click on the shared UI thread. A test therefore sees the state the form's handlers left
 * after the click returned.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The form's own jobs: temperature unit, start type, alarm switches, input filters, language, About.
public class form_tests
{
    [Fact]
    public void unit_switch_converts_alarm_values_and_rebuilds_the_lists()
    {
        using (var p = new running_program())
        {
            // Alarm 2 is left empty to show that the unit switch keeps an empty value empty
            // instead of converting it.
            p.set("comboBox_alarm_temp1", "30");
            p.set("comboBox_alarm_temp2", "");
            // The click goes through run because the form belongs to the shared UI thread, and
            // touching it from the test thread would cross threads.
            p.run(() => p.find<RadioButton>("radioButton_f").PerformClick());
            // 30 ℃ becomes 30 × 9/5 + 32 = 86 ℉, and the default high alarm of 40 ℃ becomes 104 ℉
            // in the same way.
            Assert.Equal(86.0, double.Parse(p.text("comboBox_alarm_temp1")));
            Assert.Equal("", p.text("comboBox_alarm_temp2"));
            Assert.Equal(104.0, double.Parse(p.text("comboBox_alarm_high")));
            Assert.Equal("℉", p.text("label_alarm_temp_c_f1"));
            Assert.Equal("℉", p.text("label_temp_adjust_type"));
            // The list ends move as well. The 70 ℃ top of the alarm list becomes 158 ℉. The
            // adjustment range ends at 15.0 and scales without the 32 offset to 27.0, because an
            // adjustment is a difference.
            Assert.Equal("158", p.run(() => p.find<ComboBox>("comboBox_alarm_temp1").Items.Cast<string>().Last()));
            Assert.Equal("27.0", p.run(() => p.find<ComboBox>("comboBox_temp_adjust").Items.Cast<string>().Last()));

            p.run(() => p.find<RadioButton>("radioButton_c").PerformClick());
            // Switching back must give the exact Celsius values again, so a round trip leaves no
            // rounding drift.
            Assert.Equal(30.0, double.Parse(p.text("comboBox_alarm_temp1")));
            Assert.Equal(40.0, double.Parse(p.text("comboBox_alarm_high")));
            Assert.Equal("70", p.run(() => p.find<ComboBox>("comboBox_alarm_temp1").Items.Cast<string>().Last()));
            Assert.Equal("15.0", p.run(() => p.find<ComboBox>("comboBox_temp_adjust").Items.Cast<string>().Last()));

            // The humidity button is in a different group from the unit buttons, so checking it
            // must leave ℃ checked.
            p.run(() => p.find<RadioButton>("radioButton_hum").PerformClick());
            Assert.True(p.run(() => p.find<RadioButton>("radioButton_c").Checked));
            Assert.True(p.run(() => p.find<RadioButton>("radioButton_hum").Checked));
        }
    }

    [Fact]
    public void start_type_and_time_out_enable_their_fields()
    {
        using (var p = new running_program())
        {
            // find throws unless exactly one control has the name, so a renamed control fails the
            // test at once.
            bool on(string name) => p.run(() => p.find<Control>(name).Enabled);
            // choose adds the item when the list lacks it, so the test does not depend on the
            // texts that the current language put in the list.
            void choose(string type) => p.run(() =>
            {
                var box = p.find<ComboBox>("comboBox_start_type");
                if (!box.Items.Contains(type)) box.Items.Add(type);
                box.SelectedItem = type;
            });
            // Timing enables the date picker and keeps the start delay off.
            choose("Timing");
            Assert.True(on("dateTimePicker_t"));
            Assert.False(on("comboBox_start_delay"));
            choose("Temperature");
            // Temperature shows panel2, but the start delay stays off until the time-out box is
            // ticked.
            Assert.True(p.run(() => p.find<Panel>("panel2").Visible));
            Assert.False(on("comboBox_start_delay"));
            p.tick("checkBox_time_out");
            Assert.True(on("comboBox_start_delay") && on("label_time_out"));
            // Delay enables its delay field and hides both the date picker and the temperature
            // panel.
            choose("Delay");
            Assert.True(on("comboBox_start_delay"));
            Assert.False(on("dateTimePicker_t") || p.run(() => p.find<Panel>("panel2").Visible));
        }
    }

    [Fact]
    public void alarm_switches_enable_their_fields_unless_no_change()
    {
        using (var p = new running_program())
        {
            bool on(string name) => p.run(() => p.find<Control>(name).Enabled);
            p.tick("checkBox_alarm_enable1");
            p.tick("checkBox_alarm_enable2");
            p.tick("checkBox_alarm_enable_hum");
            Assert.True(on("comboBox_alarm_temp1") && on("comboBox_alarm_type1"));
            Assert.True(on("comboBox_alarm_temp2") && on("label_temp_alarm_type2"));
            Assert.True(on("comboBox_alarm_low_hum") && on("label_hum_alarm_high"));
            p.tick("checkBox_alarm_enable2", false);
            p.tick("checkBox_alarm_enable_hum", false);
            Assert.False(on("comboBox_alarm_temp2") || on("comboBox_alarm_low_hum"));

            // With no-change ticked, unticking an alarm switch must leave its fields enabled.
            // settle lets the live-check timer tick in between, so the check also covers state
            // that the timer reapplies.
            p.tick("checkBox_no_change");
            p.tick("checkBox_alarm_enable1", false);
            p.settle();
            Assert.True(on("comboBox_alarm_temp1"));
        }
    }

    [Fact]
    public void number_boxes_refuse_letters_and_leaving_adds_one_decimal()
    {
        using (var p = new running_program())
        {
            // key_refused is true when the handler marked the key as handled, which is how a key
            // is rejected.
            Assert.True(p.key_refused("comboBox_interval", 'a'));
            Assert.False(p.key_refused("comboBox_interval", '5'));
            Assert.True(p.key_refused("comboBox_alarm_temp1", 'x'));
            // Temperature boxes accept a minus sign for alarms below zero, and the device voltage
            // box refuses it.
            Assert.False(p.key_refused("comboBox_alarm_temp1", '-'));
            Assert.True(p.key_refused("textBox_device_temp_low", 'a'));
            Assert.True(p.key_refused("textBox_device_voltage_low", '-'));
            // Leaving the box formats 5 as 5.0, with one decimal.
            p.set("comboBox_alarm_temp1", "5");
            p.leave("comboBox_alarm_temp1");
            Assert.Equal("5.0", p.text("comboBox_alarm_temp1"));
        }
    }

    [Fact]
    public void language_menu_relabels_the_form_and_a_new_start_reads_it_back()
    {
        // saved carries the content of lang.bin from the first run to the second.
        string saved;
        using (var p = new running_program())
        {
            // Menu items are not in Controls, so menu finds them by field name through reflection.
            p.menu("中文ToolStripMenuItem1");
            Assert.Equal("设备信息", p.text("label_device_info"));
            Assert.Equal("分", p.text("comboBox_interval_unit"));
            Assert.Equal("中文", p.text("comboBox_reportLan"));
            Assert.Equal("语言", p.run(() => p.field<ToolStripMenuItem>("languagesToolStripMenuItem").Text));
            saved = p.file("lang.bin");
            Assert.Equal("cn", saved);
        }
        // prepare writes lang.bin before the form is created, so the second program finds Chinese
        // at start without a menu click.
        using (var p = new running_program(prepare: dir => File.WriteAllText(Path.Combine(dir, "lang.bin"), saved)))
        {
            Assert.Equal("设备信息", p.text("label_device_info"));
            p.menu("englishToolStripMenuItem1");
            Assert.Equal("DEVICE INFORMATION", p.text("label_device_info"));
            Assert.Equal("en", p.file("lang.bin"));
        }
    }

    [Fact]
    public void about_boxes_open_in_both_languages()
    {
        using (var p = new running_program())
        {
            // The first About box opens in English, then the language is switched and the second
            // one opens in Chinese. dialogs keeps them in the order they were answered, each
            // starting with the box title and a bar.
            p.menu("aboutZallaVanToolStripMenuItem");
            p.menu("中文ToolStripMenuItem1");
            p.menu("aboutZallaVanToolStripMenuItem");
            Assert.StartsWith("About|", p.dialogs[0]);
            Assert.StartsWith("关于|", p.dialogs[1]);
        }
    }
}
