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
    /// <summary>Runs the steps in turn, one per timer tick, each until it returns true.</summary>
    public static Timer Drive(params Func<bool>[] steps)
    {
        int i = 0;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            if (i < steps.Length && steps[i]()) i++;
            if (i == steps.Length) timer.Stop();
        };
        timer.Start();
        return timer;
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
