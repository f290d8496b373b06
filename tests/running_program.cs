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
/// The program in a fresh working directory, created and shown as Program.Main does, with the
/// logger stand-in of stubs/ when stand-in arguments are given. Modal boxes are answered the way
/// a user would: read for a moment, their check boxes ticked, then the default button.
/// </summary>
public sealed class running_program : IDisposable
{
    /// <summary>
    /// repo is found once per test run, by climbing from the test binaries to the folder holding
    /// stubs.
    /// </summary>
    public static readonly string repo = find_repo();
    /// <summary>
    /// Each instance gets its own directory, so files such as record.csv and lang.bin never carry
    /// over between tests.
    /// </summary>
    public readonly string dir = Path.Combine(Path.GetTempPath(), "calnoto_" + Guid.NewGuid().ToString("N"));
    public string saved => Path.Combine(dir, "saved");
    public string link => Path.Combine(dir, "hidraw");
    /// <summary>
    /// dialogs gets one entry per answered box, in answer order, as title|text|control texts.
    /// </summary>
    public readonly List<string> dialogs = new List<string>();
    public readonly List<string> stub_lines = new List<string>();
    public main_form form;
    Process stub;
    /// <summary>
    /// shown holds the time each box was first seen. answered holds boxes already clicked but maybe
    /// not yet hidden, so they are not clicked twice.
    /// </summary>
    readonly Dictionary<Form, DateTime> shown = new Dictionary<Form, DateTime>();
    readonly List<Form> answered = new List<Form>();
    System.Windows.Forms.Timer answer;

    // Mono's X11 driver wants one thread and one message loop for every window of the process.
    static readonly Control ui = start_ui();
    /// <summary>
    /// The thread creates a host control before Application.Run so that Invoke has a handle to post
    /// to. made keeps the caller waiting until that handle exists.
    /// </summary>
    static Control start_ui()
    {
        Control host = null;
        var made = new ManualResetEvent(false);
        var thread = new Thread(() =>
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            host = new Control();
            host.CreateControl();
            made.Set();
            Application.Run();
        }) { IsBackground = true };
        // WinForms needs a single-threaded apartment for its message loop.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        made.WaitOne();
        return host;
    }

    [DllImport("libc")] static extern int kill(int pid, int sig);

    /// <summary>
    /// The working directory is set before the form is created, because the form reads and writes
    /// its files relative to it. prepare runs before the form for the same reason.
    /// </summary>
    public running_program(string stub_args = null, Action<string> prepare = null)
    {
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        prepare?.Invoke(dir);
        if (stub_args != null) start_stub(stub_args);
        ui.Invoke((Action)(() =>
        {
            // device_path is static and is set on the UI thread before the constructor, which may
            // connect at once.
            usb_class.device_path = link;
            form = new main_form();
            form.Show();
            // At a 150 ms interval the answering timer runs on the UI thread, so it keeps
            // answering while the form is blocked in a modal box.
            answer = new System.Windows.Forms.Timer { Interval = 150 };
            answer.Tick += (s, e) => answer_dialogs();
            answer.Start();
        }));
        // The constructor returns only once the form has filled its default interval and
        // adjustment, so every test starts from loaded defaults.
        wait(() => text("comboBox_interval") == "1" && text("comboBox_temp_adjust") == "0.0");
    }

    void answer_dialogs()
    {
        // Boxes answered on an earlier tick and now hidden are disposed here. A box is never
        // disposed while its click is still closing it.
        foreach (Form done in answered.Where(f => !f.Visible).ToList())
        {
            answered.Remove(done);
            done.Dispose();
        }
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is main_form) && f.Visible).ToList())
        {
            if (!shown.ContainsKey(box)) shown[box] = DateTime.Now;
            // A box is left open 700 ms, so any code that changes it just after showing it has run
            // before its text is recorded.
            if ((DateTime.Now - shown[box]).TotalMilliseconds < 700 || answered.Contains(box)) continue;
            shown.Remove(box);
            answered.Add(box);
            // msgbox_text is read through reflection when the box type has that field; otherwise
            // that part is empty.
            FieldInfo drawn = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // The lock guards dialogs against tests that read it from the test thread.
            lock (dialogs) dialogs.Add(box.Text + "|" + drawn?.GetValue(box) + string.Join("|", box.Controls.Cast<Control>().Select(c => c.Text)));
            // Ticking every check box accepts a box's remember-this choice, as auto config relies
            // on.
            foreach (CheckBox tick in box.Controls.OfType<CheckBox>()) tick.Checked = true;
            // The default button is clicked when there is one; otherwise the box is simply closed.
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
        // The wait for ready runs off the program thread, because the form is not involved yet.
        wait(() => { lock (stub_lines) return stub_lines.Any(l => l.StartsWith("ready")); }, false);
    }

    public void stop_stub()
    {
        // Waits up to 5 seconds so the device link is gone before the test goes on.
        kill(stub.Id, 15);
        stub.WaitForExit(5000);
    }

    /// <summary>
    /// Invoke blocks until the delegate has run on the UI thread and passes back its result.
    /// </summary>
    public T run<T>(Func<T> f) => (T)ui.Invoke(f);
    public void run(Action a) => ui.Invoke(a);
    public T find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
    public string text(string name) => run(() => find<Control>(name).Text);
    public System.Drawing.Color back(string name) => run(() => find<Control>(name).BackColor);
    public void click(string name) => run(() => find<Button>(name).PerformClick());
    public void set(string name, string value) => run(() => { find<Control>(name).Text = value; });
    public void tick(string name, bool on = true) => run(() => { find<CheckBox>(name).Checked = on; });
    public void menu(string name) => run(() => field<ToolStripMenuItem>(name).PerformClick());
    /// <summary>
    /// field reaches main_form members that are not child controls, such as menu items and timers,
    /// by their field names.
    /// </summary>
    public T field<T>(string name) => (T)typeof(main_form).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

    /// <summary>Presses a key in a control; true when the control refused it.</summary>
    public bool key_refused(string name, char key) => run(() =>
    {
        // Calling the protected OnKeyPress runs the control's KeyPress handlers without a real
        // keyboard. Handled is then read back as the verdict.
        var press = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(find<Control>(name), new object[] { press });
        return press.Handled;
    });
    public void leave(string name) => run(() => typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(find<Control>(name), new object[] { EventArgs.Empty }));
    /// <summary>
    /// file and saved_file return null when the file is absent, so a test can assert that nothing
    /// was written.
    /// </summary>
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
        // The answering timer is disposed before the form closes, so no tick touches forms that
        // are going away.
        if (!form.IsDisposed) run(() => { answer.Dispose(); form.Close(); });
    }

    public void Dispose()
    {
        close();
        if (stub != null && !stub.HasExited) stop_stub();
        // The working directory is moved out first, because a directory in use as the current one
        // may not be deletable.
        Environment.CurrentDirectory = Path.GetTempPath();
        Directory.Delete(dir, true);
    }

    static string find_repo()
    {
        // TrimEnd drops a trailing slash, because GetDirectoryName of a path ending in a slash
        // returns the same directory.
        string d = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
        return d;
    }
}
