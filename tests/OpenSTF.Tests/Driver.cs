using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OpenSTF;
using Xunit;

// The tests share the current folder, OpenSTF.ini and the files the helper programs write.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives FormOpenSTF as the program joins it: the tests reach its controls, state and handlers by
/// name. The tests run beside OpenSTF.exe and the stand-ins, so the form reads OpenSTF.ini from that
/// folder and writes _tmp.ost there, as the program does when it is started from its own folder.
/// </summary>
sealed class Driver : IDisposable
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public static readonly string Folder = Application.StartupPath;
    public static readonly string Ini = Path.Combine(Folder, "OpenSTF.ini");
    public readonly FormOpenSTF Form;

    /// <param name="ini">the OpenSTF.ini the program finds at its start; none when null</param>
    public Driver(string ini = null)
    {
        Environment.CurrentDirectory = Folder;
        foreach (string file in new[] { Ini, "_tmp.ost", "ost.log", "ev.ev2", "ev.ev3", "1d.log", "2d.log" })
        {
            File.Delete(file);
        }
        if (ini != null)
        {
            File.WriteAllText(Ini, ini);
        }
        Form = new FormOpenSTF();
        Form.Show();
    }

    public static T Of<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Members).GetValue(owner);
    }

    public T Get<T>(string name)
    {
        return Of<T>(Form, name);
    }

    public void Set(string name, object value)
    {
        typeof(FormOpenSTF).GetField(name, Members).SetValue(Form, value);
    }

    public object Call(string name, params object[] args)
    {
        MethodInfo method = typeof(FormOpenSTF).GetMethod(name, Members, null, args.Select(a => a.GetType()).ToArray(), null);
        try
        {
            return method.Invoke(Form, args);
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }

    /// <summary>Calls a handler as the control named sender raises it.</summary>
    public void Click(string handler, string sender)
    {
        Call(handler, Get<object>(sender), EventArgs.Empty);
    }

    /// <summary>
    /// Runs action and answers the modal window it opens (a message box or a dialog) with what
    /// answer returns. Returns the message box's text or the dialog's caption; null when none opened.
    /// </summary>
    public static string Answer(Func<Form, DialogResult> answer, Action action)
    {
        string text = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (modal == null)
            {
                return;
            }
            timer.Stop();
            FieldInfo message = modal.GetType().GetField("msgbox_text", Members);
            text = (message != null) ? (string)message.GetValue(modal) : modal.Text;
            modal.DialogResult = answer(modal);
        };
        timer.Start();
        action();
        timer.Dispose();
        return text;
    }

    /// <summary>Waits until the started helper program has done what condition tells.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.Elapsed.TotalSeconds < 20)
        {
            Thread.Sleep(50);
        }
        Thread.Sleep(100);
        Assert.True(condition());
    }

    public void Dispose()
    {
        Form.Dispose();
        File.Delete(Ini);
    }
}
