using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Shared by the measuring and the analysis program's tests: message boxes answered without a user.
internal static class FormSupport
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    // Answers the open message boxes (Mono's MessageBoxForm), inside their modal loops too, with the next of Answers,
    // OK when none is left; Shown gets "caption|text" of each. Dispose to stop.
    internal static IDisposable Answer_MessageBoxes(List<string> Shown, Queue<DialogResult> Answers)
    {
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            // ToList first, because answering closes forms and would change OpenForms while it is
            // being enumerated.
            foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm" && m.Visible).ToList())
            {
                // msgbox_text and the *Click handlers are private members looked up by name. If
                // one is renamed, the lookup returns null.
                Shown.Add(m.Text + "|" + m.GetType().GetField("msgbox_text", All).GetValue(m));
                DialogResult a = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                // OK maps to OkClick; any other result maps to its enum name plus "Click", for
                // example YesClick.
                m.GetType().GetMethod(a == DialogResult.OK ? "OkClick" : a + "Click", All).Invoke(m, new object[] { m, EventArgs.Empty });
            }
        };
        t.Start();
        return t;
    }

    internal static IDisposable Answer_MessageBoxes(List<string> Shown, params DialogResult[] Answers)
        => Answer_MessageBoxes(Shown, new Queue<DialogResult>(Answers));
}
