using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PDAT_RFEM2400_Model2;

// Shared support for the measuring program's tests (003): the radio base stand-in, the program's form
// started as Program.Main starts it, message boxes answered from a queue.
internal static class MeasureSupport
{
    internal const string Port = "/dev/ttyUSB90";
    internal const string SystemRoot = "/PDATSystem2";
    internal static string Log;                                            // log file of the running stand-in
    internal static PDAT_Model2_Measure Form;                               // the program started last
    internal static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
    internal static readonly List<string> Messages = new List<string>();  // "caption|text" of every message box shown
    static Process StandIn;
    static IDisposable Watcher;                                             // answers the message boxes from Answers
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    // Starts stubs/radio-base.sh with the given number of nodes and a fresh log; returns when it is READY
    internal static void Start_StandIn(int Nodes = 2)
    {
        Stop_StandIn();
        string Root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(Root, "PDAT.sln"))) Root = Path.GetDirectoryName(Root.TrimEnd('/'));
        Log = Path.Combine(Path.GetTempPath(), "radio-base-" + Guid.NewGuid().ToString("N") + ".log");
        StandIn = Process.Start(new ProcessStartInfo("bash", "stubs/radio-base.sh " + Nodes + " --log " + Log)
        { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardError = true });
        // Standard error is drained asynchronously so the script cannot block on a full pipe.
        StandIn.ErrorDataReceived += (s, e) => { };
        StandIn.BeginErrorReadLine();
        Stopwatch w = Stopwatch.StartNew();
        while (!Log_Lines().Any(l => l.StartsWith("READY")))
        {
            // This fails after two minutes, or at once if the script has ended without writing
            // READY.
            if (w.ElapsedMilliseconds > 120000 || StandIn.HasExited) throw new Exception("radio base stand-in did not start");
            Thread.Sleep(50);
        }
    }

    internal static void Stop_StandIn()
    {
        if (StandIn != null)
        {
            // The process may end between the HasExited check and Kill, and that exception is
            // ignored.
            try { if (!StandIn.HasExited) { StandIn.Kill(); StandIn.WaitForExit(5000); } } catch { }
            StandIn.Dispose();
            StandIn = null;
        }
        // The port link is removed so that no later start finds a stale device.
        File.Delete(Port);
    }

    // The lines the stand-in logged so far (READY, SET ..., RESET base)
    internal static string[] Log_Lines()
    {
        try { return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0]; } catch (IOException) { return new string[0]; }
    }

    // Removes the system files and the data files (the program then starts as on its first run)
    internal static void Wipe()
    {
        foreach (string d in new[] { "SystemFiles", "DataFiles" })
            if (Directory.Exists(Path.Combine(SystemRoot, d))) Directory.Delete(Path.Combine(SystemRoot, d), true);
    }

    // As Program.Main in a fresh process: static data as initialised, the form constructed and shown;
    // pumps until Load and Shown have run (message boxes are answered from Answers, default OK)
    internal static PDAT_Model2_Measure Start_Program()
    {
        // The statics are reset before the form is constructed, because its constructor and Load
        // read them.
        Fresh_Statics();
        Messages.Clear();
        // A previous watcher is disposed so that only one answers the message boxes.
        Watcher?.Dispose();
        Watcher = FormSupport.Answer_MessageBoxes(Messages, Answers);
        Form = new PDAT_Model2_Measure();
        bool Shown = false;
        Form.Shown += (s, e) => Shown = true;
        Form.Show();
        // A form that closes itself during Load, as it does without a base, ends the wait too.
        Pump_Until(() => Shown || Form.IsDisposed, 60000);
        return Form;
    }

    // The program's static data as a fresh process has them
    internal static void Fresh_Statics()
    {
        foreach (Type t in new[] { typeof(PDAT_Common_Model2.PDAT_C2Parameter), typeof(LPR2430ERAV2.Parameter), typeof(PDAT_M2Parameter) })
            t.TypeInitializer?.Invoke(null, null);
    }

    // Closes the program as the user does (FormClosing/FormClosed run)
    internal static void Close_Program()
    {
        if (Form != null && !Form.IsDisposed) Form.Close();
        // Pumping lets FormClosing and FormClosed run before the form is disposed.
        Pump(100);
        Form?.Dispose();
        Form = null;
        Watcher?.Dispose();
        Watcher = null;
    }

    // For a test's Dispose: closes the program if it is open and stops the stand-in
    internal static void Finish()
    {
        try { Close_Program(); } finally { Stop_StandIn(); Answers.Clear(); }
    }

    internal static void Pump(int Ms)
    {
        Pump_Until(() => false, Ms);
    }

    // Pumps window messages (the program's timer runs) until Done() or Ms have passed; returns Done()
    internal static bool Pump_Until(Func<bool> Done, int Ms)
    {
        Stopwatch w = Stopwatch.StartNew();
        while (!Done() && w.ElapsedMilliseconds < Ms)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        // Done is evaluated again, so a timeout returns false.
        return Done();
    }

    // A field of the program (an instance field of Target, or a static field when Target is a Type)
    internal static T Get<T>(object Target, string Name)
    {
        Type t = Target as Type ?? Target.GetType();
        return (T)t.GetField(Name, All).GetValue(Target is Type ? null : Target);
    }

    // A method of the program by name and number of arguments
    internal static object Call(object Target, string Name, params object[] Args)
    {
        Type t = Target as Type ?? Target.GetType();
        // The first method with a matching name and argument count is taken, so overloads of equal
        // length are not told apart.
        return t.GetMethods(All).First(m => m.Name == Name && m.GetParameters().Length == Args.Length).Invoke(Target is Type ? null : Target, Args);
    }

    // Runs an event handler of the program's form as the control it is wired to raises it
    // (a mouse handler gets a click of Button)
    internal static void Click(string Handler, MouseButtons Button = MouseButtons.Left)
    {
        // The second parameter's type decides whether MouseEventArgs or EventArgs.Empty is passed.
        bool Mouse = Form.GetType().GetMethods(All).First(m => m.Name == Handler && m.GetParameters().Length == 2).GetParameters()[1].ParameterType == typeof(MouseEventArgs);
        // The sender is the form itself, and a mouse event is a single click at 5, 5 with no wheel
        // delta.
        Call(Form, Handler, Form, Mouse ? new MouseEventArgs(Button, 1, 5, 5, 0) : EventArgs.Empty);
    }
}
