using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real forms as a user would: reads their private controls, calls their handlers,
/// pumps messages while the pool threads answer, and answers modal windows from a timer.
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, All).GetValue(owner);
    }

    public static void Set(object owner, string name, object value)
    {
        owner.GetType().GetField(name, All).SetValue(owner, value);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        foreach (MethodInfo method in owner.GetType().GetMethods(All))
            if (method.Name == name && method.GetParameters().Length == args.Length)
                return method.Invoke(owner, args);
        throw new MissingMethodException(name);
    }

    public static void Until(Func<bool> done, int milliseconds = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.ElapsedMilliseconds > milliseconds)
                throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Shows a control in a window of its own and pumps until it is drawn.</summary>
    public static Form Show(Control control)
    {
        Form window = new Form { ClientSize = control.Size };
        control.Dock = DockStyle.Fill;
        window.Controls.Add(control);
        window.Show();
        Application.DoEvents();
        return window;
    }

    /// <summary>The text a modal window shows: a message box's message, or its controls' texts.</summary>
    public static string TextOf(Form form)
    {
        FieldInfo message = form.GetType().GetField("msgbox_text", All);
        if (message != null)
            return (string)message.GetValue(form);
        List<string> texts = new List<string>();
        Collect(form, texts);
        return string.Join(" ", texts);
    }

    static void Collect(Control control, List<string> texts)
    {
        foreach (Control child in control.Controls)
        {
            texts.Add(child.Text);
            Collect(child, texts);
        }
    }

    /// <summary>
    /// Runs action and answers the modal windows that open meanwhile or after it, until count of
    /// them have been seen: each one's text is recorded, then answer (by default Close) gets it.
    /// </summary>
    public static List<string> Modal(int count, Action action, Action<Form> answer = null)
    {
        List<string> seen = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            List<Form> open = new List<Form>();
            foreach (Form form in Application.OpenForms)
                open.Add(form);
            foreach (Form form in open)
                if (form.Modal && form.Visible && answered.Add(form))
                {
                    seen.Add(TextOf(form));
                    (answer ?? (f => f.Close()))(form);
                }
        };
        timer.Start();
        try
        {
            action();
            Until(() => seen.Count >= count);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 300)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
        finally
        {
            timer.Stop();
        }
        return seen;
    }
}
