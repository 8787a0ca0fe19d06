// Starts the program as Program.Main does, on a UI thread of its own, and works its forms from
// the test's thread as the user does: Form1's settings, buttons, fields, message boxes.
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
    // Mono's WinForms keeps to one thread: every test's program runs on this one, one at a time.
    private static readonly SemaphoreSlim starten = new SemaphoreSlim(0);
    private static readonly SemaphoreSlim beendet = new SemaphoreSlim(0);
    private static Thread ui;
    public readonly Form1 Form1;

    public Programm()
    {
        if (ui == null)
        {
            ui = new Thread(() =>
            {
                while (true)
                {
                    starten.Wait();
                    typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                    beendet.Release();
                }
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }
        starten.Release();
        Form1 = Warten(() =>
        {
            try { return Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.IsHandleCreated && f.Visible); }
            catch (InvalidOperationException) { return null; }
        });
        // Form1_Load has run once it has chosen the baud rate.
        Warten(() => Auf(() => Feld<ComboBox>(Form1, "comboBox_baudrate").SelectedItem != null));
    }

    // Closes the topmost window from a timer, one a tick, Form1 last.
    public void Dispose()
    {
        Auf(() =>
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 1) timer.Dispose();
                Application.OpenForms[Application.OpenForms.Count - 1].Close();
            };
            timer.Start();
        });
        if (!beendet.Wait(10000)) throw new TimeoutException("Das Programm endet nicht.");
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

    public static T Feld<T>(object objekt, string name)
    {
        Type typ = objekt.GetType();
        while (typ.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) typ = typ.BaseType;
        return (T)typ.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);
    }

    public T Formular<T>() where T : Form
    {
        return Warten(() => Auf(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)));
    }

    // Raises an input event of a control as the user's mouse or keyboard does, e.g. OnClick.
    public static void Ereignis(Control control, string methode, EventArgs e)
    {
        control.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    // A click as the user makes it; it returns at once, also when it opens a modal window.
    public void Klick(Form form, string name)
    {
        form.BeginInvoke((Action)(() => Ereignis(Feld<Control>(form, name), "OnClick", EventArgs.Empty)));
    }

    // Types the text into a field, key by key, and presses Enter.
    public void Eintippen(Form form, string name, string text)
    {
        Auf(() =>
        {
            TextBox feld = Feld<TextBox>(form, name);
            feld.Text = "";
            foreach (char zeichen in text)
            {
                feld.AppendText(zeichen.ToString());
                Ereignis(feld, "OnKeyPress", new KeyPressEventArgs(zeichen));
            }
            Ereignis(feld, "OnKeyPress", new KeyPressEventArgs('\r'));
        });
    }

    // Enters the port in Form1, "Einstellungen übernehmen", then opens Form2 or Form4 with its button.
    public T Oeffnen<T>(string port, string knopf, bool r_vorhanden = false) where T : Form
    {
        Auf(() =>
        {
            Feld<ComboBox>(Form1, "comboBox_com_port").Text = port;
            Feld<CheckBox>(Form1, "checkBox_r_vorhanden").Checked = r_vorhanden;
        });
        Klick(Form1, "button_einstellungen_uebernehmen");
        Klick(Form1, knopf);
        return Formular<T>();
    }

    // Waits for the modal window that finden returns and handles it from a timer on the UI
    // thread, as the user would there; returns what handeln returns.
    private string Modal(Func<Form> finden, Func<Form, string> handeln)
    {
        string ergebnis = null;
        Auf(() =>
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form fenster = finden();
                if (fenster == null) return;
                timer.Dispose();
                ergebnis = handeln(fenster);
            };
            timer.Start();
        });
        return Warten(() => ergebnis);
    }

    // Answers the next message box and returns its text.
    public string Meldung(DialogResult antwort = DialogResult.OK)
    {
        return Modal(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"), box =>
        {
            box.DialogResult = antwort;
            return Feld<string>(box, "msgbox_text");
        });
    }

    // Clicks the button that opens the form's file dialog, enters the file's path there and
    // confirms it. The dialog starts in the file's folder: Mono's own start folder may be missing.
    public void Datei(Form form, string knopf, string dialog, string pfad)
    {
        FileDialog datei_dialog = Auf(() => Feld<FileDialog>(form, dialog));
        Auf(() => datei_dialog.InitialDirectory = System.IO.Path.GetDirectoryName(pfad));
        Klick(form, knopf);
        Modal(() => Feld<Form>(datei_dialog, "form").Visible ? Feld<Form>(datei_dialog, "form") : null, fenster =>
        {
            Feld<ComboBox>(datei_dialog, "fileNameComboBox").Text = pfad;
            Feld<Button>(datei_dialog, "openSaveButton").PerformClick();
            return pfad;
        });
    }

    // Sends the command on the form's port and hands the reply to the form as SerialPort does
    // on .NET: DataReceived on a thread that is not the UI thread, here the test's. The form's
    // timer must be stopped, so it does not fetch the reply itself as it does under Mono.
    public void Empfangen_auf_dem_Thread_des_Ports(Form form, string befehl)
    {
        System.IO.Ports.SerialPort port = Feld<System.IO.Ports.SerialPort>(form, "serialPort1");
        Auf(() => port.Write(befehl));
        Warten(() => port.BytesToRead > 0);
        Thread.Sleep(200);
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            form.GetType().GetMethod("serialPort1_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { port, null });
        }
        finally
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }
    }

    public bool Meldung_offen()
    {
        return Auf(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
    }
}
