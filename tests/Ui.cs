using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BeaconCU16;
using Flight;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's windows on the test thread. A script yields conditions; the code after each
/// yield runs once its condition holds, from a timer, so it also runs inside modal loops.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Run(IEnumerable<Func<bool>> Script, int TimeoutMs = 60000)
    {
        IEnumerator<Func<bool>> rSteps = Script.GetEnumerator();
        Func<bool> rWait = null;
        bool rDone = false, rBusy = false;
        int rStep = 0;
        ExceptionDispatchInfo rError = null;
        DateTime rDeadline = DateTime.Now.AddMilliseconds(TimeoutMs);
        var rTimer = new System.Windows.Forms.Timer { Interval = 20 };
        rTimer.Tick += delegate
        {
            if (rBusy || rDone)
                return;
            rBusy = true;
            try
            {
                if (DateTime.Now > rDeadline)
                    throw new TimeoutException("Timed out at wait " + rStep);
                while (rWait == null || rWait())
                {
                    if (!rSteps.MoveNext())
                    {
                        rDone = true;
                        break;
                    }
                    rWait = rSteps.Current;
                    rStep++;
                }
            }
            catch (Exception e)
            {
                rError = ExceptionDispatchInfo.Capture(e);
                rDone = true;
                // Ends the modal loops, so that the test can report.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    Set(f, "_Sample", null);
                    f.Close();
                }
            }
            rBusy = false;
        };
        rTimer.Start();
        while (!rDone)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        rTimer.Dispose();
        if (rError != null)
            rError.Throw();
    }

    /// <summary>
    /// Runs an action from the message loop, for one that opens a modal window.
    /// </summary>
    public static void Post(Action A)
    {
        Application.OpenForms[0].BeginInvoke(A);
    }

    public static T Get<T>(object O, string Name)
    {
        return (T) O.GetType().GetField(Name, Any).GetValue(O);
    }

    public static void Set(object O, string Name, object Value)
    {
        FieldInfo rField = O.GetType().GetField(Name, Any);
        if (rField != null)
            rField.SetValue(O, Value is string && rField.FieldType.IsEnum ? Enum.Parse(rField.FieldType, (string) Value) : Value);
    }

    public static object Call(object O, string Name, params object[] Args)
    {
        return O.GetType().GetMethod(Name, Any).Invoke(O, Args);
    }

    public static void Click(object O, string Name)
    {
        Get<Button>(O, Name).PerformClick();
    }

    public static string Text(object O, string Name)
    {
        return Get<Control>(O, Name).Text;
    }

    public static void Tab(CalibrationBCU Dlg, string Name)
    {
        Get<TabControl>(Dlg, "tabControl1").SelectedTab = Get<TabPage>(Dlg, Name);
    }

    public static string State(CalibrationBCU Dlg)
    {
        return Get<object>(Dlg, "_CalState").ToString();
    }

    /// <summary>
    /// The open message box, or null. Its text is in the box's own field.
    /// </summary>
    public static Form Box(string Message)
    {
        return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && Get<string>(f, "msgbox_text") == Message);
    }

    public static void Answer(Form Dialog, string Button)
    {
        Dialog.Controls.OfType<Button>().First(b => b.Text == Button).PerformClick();
    }

    /// <summary>
    /// Types a path into the open file dialog's name box and confirms it.
    /// </summary>
    public static bool ChooseFile(string Path, string Button)
    {
        Form rForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
        if (rForm == null)
            return false;
        rForm.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path;
        Answer(rForm, Button);
        return true;
    }

    public static ApplicationSettingsBase Settings
    {
        get { return (ApplicationSettingsBase) typeof(Flight.Flight).Assembly.GetType("Flight.Properties.Settings").GetProperty("Default").GetValue(null); }
    }
}

/// <summary>
/// The main window with the beacon stand-in on its port (COM1 in the current folder), and the
/// output of the scanner link and the beacon.
/// </summary>
class Rig : IDisposable
{
    [DllImport("libc")] static extern int symlink(string target, string linkpath);

    public Beacon Unit = new Beacon(1) { BiasX = 20, BiasY = -10 };
    public Flight.Flight Main;
    private Pty _Pty = new Pty();
    private Thread _Serve;
    private StringBuilder _Out = new StringBuilder();
    private TextWriter _Console = Console.Out;

    public Rig(bool Linked = true)
    {
        File.Delete("COM1");
        if (Linked)
            symlink(_Pty.Path, "COM1");
        _Serve = new Thread(() => _Pty.Serve(Unit)) { IsBackground = true };
        _Serve.Start();
        Console.SetOut(TextWriter.Synchronized(new StringWriter(_Out)));
        Ui.Settings.Reset();
        Grid(2, 2, 80, 80);
        Main = new Flight.Flight();
        Main.Show();
    }

    public string Out { get { lock (_Out) return _Out.ToString(); } }

    public CalibrationBCU Dlg { get { return Application.OpenForms.OfType<CalibrationBCU>().FirstOrDefault(); } }

    public void Grid(int Columns, int Rows, double Width, double Height)
    {
        Ui.Settings["CalColumns"] = Columns;
        Ui.Settings["CalRows"] = Rows;
        Ui.Settings["CalWidth"] = Width;
        Ui.Settings["CalHeight"] = Height;
    }

    /// <summary>
    /// Opens the dialog from the main window, waits for the battery reply, runs the body and
    /// closes the dialog with its Exit button.
    /// </summary>
    public void Run(IEnumerable<Func<bool>> Body)
    {
        Ui.Run(Script(Body));
    }

    private IEnumerable<Func<bool>> Script(IEnumerable<Func<bool>> Body)
    {
        Ui.Post(() => Ui.Click(Main, "btnCalibration"));
        yield return () => Dlg != null && Ui.Get<int>(Dlg, "_Vbat") > 0 && Ui.State(Dlg) == "Idle";
        foreach (Func<bool> rWait in Body)
            yield return rWait;
        if (Dlg != null)
        {
            Ui.Tab(Dlg, "tabPage1");
            Ui.Click(Dlg, "btnOK");
        }
        yield return () => Dlg == null;
    }

    /// <summary>
    /// Waits until a started run or table move has ended and the dialog is usable again.
    /// </summary>
    public Func<bool> Ready
    {
        get { return () => Ui.Get<Button>(Dlg, "btnOK").Enabled && Ui.State(Dlg) == "Idle"; }
    }

    public void Dispose()
    {
        Console.SetOut(_Console);
        Main.Close();
        _Pty.Stop = true;
        _Serve.Join();
        File.Delete("COM1");
    }
}
