/*
 * Test helpers that drive the program's own windows the way a user would: a WinForms timer keeps
 * ticking inside modal loops, finds the open window it waits for and clicks its buttons.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

static class Ui
{
    /// <summary>
    /// Runs the steps in turn, one per timer tick, each until it returns true. After 30 seconds it
    /// gives up and closes the open windows, so that the test ends and fails.
    /// </summary>
    public static Timer Drive(params Func<bool>[] steps)
    {
        int i = 0;
        DateTime limit = DateTime.Now.AddSeconds(30);
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            if (i < steps.Length && steps[i]()) i++;
            if (i == steps.Length) timer.Stop();
            else if (DateTime.Now > limit)
            {
                timer.Stop();
                timer.Tag = "step " + (i + 1) + " of " + steps.Length + " did not happen";
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>Runs the steps as Drive does and pumps the message loop until the last one is done, as the program's own loop would.</summary>
    public static void Run(params Func<bool>[] steps)
    {
        Timer timer = Drive(steps);
        while (timer.Enabled)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        if (timer.Tag != null) throw new TimeoutException((string)timer.Tag);
    }

    /// <summary>A step that answers the open message box with this button and hands on its text.</summary>
    public static Func<bool> Answer(string button, Action<string> seen = null)
    {
        return () =>
        {
            Form box = OpenForm(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return false;
            seen?.Invoke(Get<string>(box, "msgbox_text"));
            return Click(f => f == box, button);
        };
    }

    /// <summary>Calls a handler of the window after the current timer tick, since it may open a modal window.</summary>
    public static bool Later(Control target, string handler)
    {
        target.BeginInvoke(new Action(() => Call(target, handler, target, EventArgs.Empty)));
        return true;
    }

    public static Form OpenForm(Func<Form, bool> match)
    {
        return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
    }

    /// <summary>
    /// Clicks the button of the open window that shows this text, after the current timer tick, since
    /// a click may open a modal window; false while there is none.
    /// </summary>
    public static bool Click(Func<Form, bool> window, string buttonText)
    {
        Form form = OpenForm(window);
        Button button = form == null ? null : All(form).OfType<Button>().FirstOrDefault(b => b.Text == buttonText);
        if (button != null) form.BeginInvoke(new Action(button.PerformClick));
        return button != null;
    }

    public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }

    public static T Get<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static void Set(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>Calls a non-public method, e.g. an event handler, as the window's own event would.</summary>
    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }
}
