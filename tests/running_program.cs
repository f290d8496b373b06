using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using datalogger;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program started as Program.Main starts it, on a thread of its own, in a fresh working
/// directory, with the logger stand-in of stubs/ when stand-in arguments are given. Modal boxes
/// are answered the way a user would: their check boxes ticked, then the default button.
/// </summary>
public sealed class running_program : IDisposable
{
    public static readonly string repo = find_repo();
    public readonly string dir = Path.Combine(Path.GetTempPath(), "calnoto_" + Guid.NewGuid().ToString("N"));
    public string saved => Path.Combine(dir, "saved");
    public string link => Path.Combine(dir, "hidraw");
    public readonly List<string> dialogs = new List<string>();
    public readonly List<string> stub_lines = new List<string>();
    public main_form form;
    static readonly HashSet<main_form> seen = new HashSet<main_form>();
    Process stub;
    readonly Thread thread;
    readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 150 };

    [DllImport("libc")] static extern int kill(int pid, int sig);

    public running_program(string stub_args = null, Action<string> prepare = null)
    {
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        prepare?.Invoke(dir);
        if (stub_args != null) start_stub(stub_args);
        MethodInfo main = typeof(main_form).Assembly.GetType("datalogger.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        thread = new Thread(() => main.Invoke(null, new object[] { new[] { link } })) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        wait(() => (form = Application.OpenForms.OfType<main_form>().FirstOrDefault(f => !seen.Contains(f))) != null, false);
        seen.Add(form);
        wait(() => form.IsHandleCreated && form.Visible, false);
        wait(() => text("comboBox_interval") == "1" && text("comboBox_temp_adjust") == "0.0");
        run(() =>
        {
            answer.Tick += (s, e) => answer_dialogs();
            answer.Start();
        });
    }

    void answer_dialogs()
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is main_form) && f.Visible).ToList())
        {
            FieldInfo drawn = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            lock (dialogs) dialogs.Add(box.Text + "|" + drawn?.GetValue(box) + string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text)));
            foreach (CheckBox tick in box.Controls.OfType<CheckBox>()) tick.Checked = true;
            if (box.AcceptButton is Button ok) ok.PerformClick();
            else box.Close();
        }
    }

    public void start_stub(string args)
    {
        lock (stub_lines) stub_lines.Clear();
        stub = Process.Start(new ProcessStartInfo("python3", $"\"{repo}/stubs/logger_stub.py\" --link \"{link}\" --save-dir \"{saved}\" {args}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        new Thread(() =>
        {
            string line;
            while ((line = stub.StandardOutput.ReadLine()) != null) lock (stub_lines) stub_lines.Add(line);
        }) { IsBackground = true }.Start();
        wait(() => { lock (stub_lines) return stub_lines.Any(l => l.StartsWith("ready")); }, false);
    }

    public void stop_stub()
    {
        kill(stub.Id, 15);
        stub.WaitForExit(5000);
    }

    public T run<T>(Func<T> f) => (T)form.Invoke(f);
    public void run(Action a) => form.Invoke(a);
    public T find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
    public string text(string name) => run(() => find<Control>(name).Text);
    public System.Drawing.Color back(string name) => run(() => find<Control>(name).BackColor);
    public void click(string name) => run(() => find<Button>(name).PerformClick());
    public void set(string name, string value) => run(() => { find<Control>(name).Text = value; });
    public void tick(string name, bool on = true) => run(() => { find<CheckBox>(name).Checked = on; });
    public void menu(string name) => run(() => field<ToolStripMenuItem>(name).PerformClick());
    public T field<T>(string name) => (T)typeof(main_form).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

    /// <summary>Presses a key in a control; true when the control refused it.</summary>
    public bool key_refused(string name, char key) => run(() =>
    {
        var press = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(find<Control>(name), new object[] { press });
        return press.Handled;
    });
    public void leave(string name) => run(() => typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(find<Control>(name), new object[] { EventArgs.Empty }));
    public string file(string name) => File.Exists(Path.Combine(dir, name)) ? File.ReadAllText(Path.Combine(dir, name)) : null;
    public byte[] saved_file(string name) => File.Exists(Path.Combine(saved, name)) ? File.ReadAllBytes(Path.Combine(saved, name)) : null;

    /// <summary>Waits until the condition holds; on the program's thread unless told otherwise.</summary>
    public void wait(Func<bool> condition, bool on_program = true, int ms = 10000)
    {
        var clock = Stopwatch.StartNew();
        while (!(on_program ? run(condition) : condition()))
        {
            if (clock.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met in " + ms + " ms");
            Thread.Sleep(50);
        }
    }

    /// <summary>Lets the live checks tick a few times.</summary>
    public void settle() => Thread.Sleep(1300);

    public void close()
    {
        if (thread.IsAlive) run(() => { answer.Stop(); form.Close(); });
        thread.Join(5000);
    }

    public void Dispose()
    {
        close();
        if (stub != null && !stub.HasExited) stop_stub();
        Environment.CurrentDirectory = Path.GetTempPath();
        Directory.Delete(dir, true);
    }

    static string find_repo()
    {
        string d = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
        return d;
    }
}
