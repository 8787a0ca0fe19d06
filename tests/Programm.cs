// Starts the program as Program.Main does, on a UI thread of its own, and works its forms from
// the test's thread: buttons, fields, message boxes.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bedienprogramm_Einbausenken_V1x;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

sealed class Programm : IDisposable
{
    private readonly Thread ui;
    public readonly Form1 Form1;

    public Programm()
    {
        ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Form1 = Warten(() =>
        {
            try { return Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.IsHandleCreated); }
            catch (InvalidOperationException) { return null; }
        });
    }

    public void Dispose()
    {
        Form1.BeginInvoke((Action)Application.ExitThread);
        ui.Join(10000);
    }

    public static T Warten<T>(Func<T> wert, int sekunden = 10)
    {
        DateTime ende = DateTime.Now.AddSeconds(sekunden);
        while (true)
        {
            T t = wert();
            if (!Equals(t, default(T))) return t;
            if (DateTime.Now > ende) throw new TimeoutException();
            Thread.Sleep(50);
        }
    }

    // Runs on the UI thread.
    public T Auf<T>(Func<T> f) { return (T)Form1.Invoke(f); }
    public void Auf(Action a) { Form1.Invoke(a); }

    public static T Feld<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public T Formular<T>() where T : Form
    {
        return Warten(() => Auf(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)));
    }

    // A click as the user makes it; it returns at once, also when it opens a modal window.
    public void Klick(Form form, string name)
    {
        Control c = Feld<Control>(form, name);
        form.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty })));
    }

    // Waits for a message box, answers it and returns its text.
    public string Meldung(DialogResult antwort = DialogResult.OK)
    {
        Form box = Warten(() => Auf(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")));
        return Auf(() =>
        {
            box.DialogResult = antwort;
            return Feld<string>(box, "msgbox_text");
        });
    }

    public bool Meldung_offen()
    {
        return Auf(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
    }
}
