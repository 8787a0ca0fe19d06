/*
 * xUnit tests that drive Form2 through Programm against a pty line from Leitung. They check that
 * device readings are scaled into Form2's fields and instruments, and that setpoints that are
 * typed, slid or clicked go out as commands. They also cover how repeated errors, a missing port
 * and closing the form are handled. Each test nests the program inside its line, so the program
 * closes before the line does. Control values are read on the UI thread through Auf, and anything
 * that arrives asynchronously is polled with Warten rather than asserted at once.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Bedienprogramm_Einbausenken_V1x;
using NationalInstruments.UI.WindowsForms;
using Xunit;

public class Form2Test
{
    /// <summary>
    /// Reads a control's Value on the UI thread. A NumericEdit is read directly; any other field is
    /// cast to NumericPointer, so the meters and slides named here must derive from it or the cast
    /// throws.
    /// </summary>
    private static double Wert(Programm programm, Form2 form2, string feld)
    {
        return programm.Auf(() =>
        {
            object control = Programm.Feld<object>(form2, feld);
            return control is NumericEdit ? ((NumericEdit)control).Value : ((NumericPointer)control).Value;
        });
    }

    [Fact]
    public void Istwerte_werden_angezeigt()
    {
        // Each reading query gets a raw count, and the asserts below fix the scaling: ui1=1234 and
        // ri1=4936 divide by 100, ii1=250 by 1000, pi1=308 by 100. Any other command gets no
        // reply.
        using (Leitung leitung = new Leitung(befehl =>
            befehl == "ii1?" ? "ii1=250\n\r" : befehl == "ui1?" ? "ui1=1234\n\r" :
            befehl == "ri1?" ? "ri1=4936\n\r" : befehl == "pi1?" ? "pi1=308\n\r" : ""))
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            // Only pi1 is waited for; the other readings are asserted at once after it shows.
            Programm.Warten(() => Wert(programm, form2, "numericEdit_pi1") == 3.08);
            Assert.Equal(12.34, Wert(programm, form2, "numericEdit_ui1"));
            Assert.Equal(12.34, Wert(programm, form2, "meter_ui1"));
            Assert.Equal(0.25, Wert(programm, form2, "numericEdit_ii1"));
            Assert.Equal(0.25, Wert(programm, form2, "meter_ii1"));
            Assert.Equal(49.36, Wert(programm, form2, "numericEdit_ri1"));
            Assert.Equal(49.36, Wert(programm, form2, "meter_ri1"));
            Assert.Equal(3.08, Wert(programm, form2, "meter_pi1"));
            // The field's text must carry two decimals with a point as separator, whatever the
            // culture.
            Assert.Equal("12.34", programm.Auf(() => Programm.Feld<NumericEdit>(form2, "numericEdit_ui1").Text));
        }
    }

    [Fact]
    public void Antwort_aus_dem_Thread_des_Ports_wird_angezeigt()
    {
        string antwort = "";
        using (Leitung leitung = new Leitung(befehl => befehl == "pi1?" ? antwort : ""))
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            // With the timer stopped the form does not fetch replies on its own, so the meter can
            // only change through the DataReceived call below.
            programm.Auf(() => Programm.Feld<Timer>(form2, "timer1").Enabled = false);
            antwort = "pi1=308\n\r";
            // Calls DataReceived from the test thread with cross-thread checks on, so the form has
            // to move the update onto its UI thread or the call throws.
            programm.Empfangen_auf_dem_Thread_des_Ports(form2, "pi1?\r");
            Programm.Warten(() => Wert(programm, form2, "meter_pi1") == 3.08);
        }
    }

    [Fact]
    public void Sollwerte_werden_vom_Geraet_gelesen_ohne_sie_zurueckzusenden()
    {
        // Setpoints use the same scaling as readings: u1=1234 gives 12.34, r1=4700 gives 47,
        // id1=500 gives 0.5. The asserts below expect zs=5 (binary 0101) to check zs0 and zs2, and
        // m1=1029 to set shutd_on.
        using (Leitung leitung = new Leitung(befehl =>
            befehl == "u1?" ? "u1=1234\n\r" : befehl == "r1?" ? "r1=4700\n\r" : befehl == "id1?" ? "id1=500\n\r" :
            befehl == "zs?" ? "zs=5\n\r" : befehl == "m1?" ? "m1=1029\n\r" : ""))
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            // The shutdown radio button turning on shows that the m1 reply has been applied.
            Programm.Warten(() => programm.Auf(() => Programm.Feld<RadioButton>(form2, "radioButton_shutd_on").Checked));
            Assert.Equal(12.34, Wert(programm, form2, "numericEdit_u1"));
            Assert.Equal(12.34, Wert(programm, form2, "slide_u1"));
            Assert.Equal(47, Wert(programm, form2, "numericEdit_r1"));
            Assert.Equal(47, Wert(programm, form2, "slide_r1"));
            Assert.Equal(0.5, Wert(programm, form2, "numericEdit_id1"));
            Assert.Equal(0.5, Wert(programm, form2, "slide_id1"));
            Assert.Equal(new[] { true, false, true, false }, programm.Auf(() => new[] {
                Programm.Feld<CheckBox>(form2, "checkBox_zs0").Checked, Programm.Feld<CheckBox>(form2, "checkBox_zs1").Checked,
                Programm.Feld<CheckBox>(form2, "checkBox_zs2").Checked, Programm.Feld<CheckBox>(form2, "checkBox_zs3").Checked }));
            Assert.Equal(new[] { true, true, false, false }, programm.Auf(() => new[] {
                Programm.Feld<Led>(form2, "led_id1").Value, Programm.Feld<Led>(form2, "led_r1").Value,
                Programm.Feld<Led>(form2, "led_t").Value, Programm.Feld<Led>(form2, "led_ps1").Value }));
            // Commands that carry a value contain a space, as in "u1 1234"; none may appear, so
            // shown setpoints are not echoed back.
            Assert.DoesNotContain(leitung.Befehle, befehl => befehl.Contains(" "));
        }
    }

    [Fact]
    public void Eingetippter_Sollwert_wird_gesendet_und_vom_Geraet_behalten()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            // Eintippen fires KeyPress for each character and then for Enter, which is what
            // triggers the send.
            programm.Eintippen(form2, "numericEdit_u1", "12.34");
            Programm.Warten(() => leitung.Empfangen("u1 1234"));
            Programm.Warten(() => Wert(programm, form2, "numericEdit_ui1") == 12.34);
            Assert.Equal(12.34, Wert(programm, form2, "numericEdit_u1"));
            Assert.Equal(12.34, Wert(programm, form2, "slide_u1"));

            // 75 must go out as "u1 6000" and the field must settle at 60, so the test expects the
            // entry to be capped at 60.
            programm.Eintippen(form2, "numericEdit_u1", "75");
            Programm.Warten(() => leitung.Empfangen("u1 6000"));
            Programm.Warten(() => Wert(programm, form2, "numericEdit_u1") == 60);

            programm.Eintippen(form2, "numericEdit_r1", "47");
            Programm.Warten(() => leitung.Empfangen("r1 4700"));
        }
    }

    [Fact]
    public void Schieber_setzt_den_Sollwert()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            programm.Auf(() =>
            {
                Slide slide = Programm.Feld<Slide>(form2, "slide_id1");
                // Press at x=20, drag to x=100, release at x=156; the test expects this drag to
                // land on 0.5, which is sent as "id1 500".
                Programm.Ereignis(slide, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0));
                Programm.Ereignis(slide, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100, 10, 0));
                Programm.Ereignis(slide, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 156, 10, 0));
            });
            Programm.Warten(() => leitung.Empfangen("id1 500"));
            Assert.Equal(0.5, Wert(programm, form2, "numericEdit_id1"));
            Programm.Warten(() => Wert(programm, form2, "numericEdit_ii1") == 0.5);
        }
    }

    [Fact]
    public void Shutdown_und_Zusatzschalter_werden_gesendet()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            // Clicking zs0 and then zs2 must send "zs 1" and then "zs 5", the bit sum 1 + 4.
            programm.Klick(form2, "radioButton_shutd_on");
            programm.Klick(form2, "checkBox_zs0");
            programm.Klick(form2, "checkBox_zs2");
            Programm.Warten(() => leitung.Empfangen("zs 5"));
            // Records the command count, then waits for an m1? poll sent after it, so the checks
            // below run after a poll that could have overwritten the clicked state.
            int gesendet = leitung.Befehle.Length;
            Programm.Warten(() => Array.IndexOf(leitung.Befehle, "m1?", gesendet) >= 0);
            Assert.True(programm.Auf(() => Programm.Feld<RadioButton>(form2, "radioButton_shutd_on").Checked));
            Assert.True(programm.Auf(() => Programm.Feld<CheckBox>(form2, "checkBox_zs2").Checked));
            programm.Klick(form2, "radioButton_shutd_off");
            Programm.Warten(() => leitung.Empfangen("shutd 0"));
            // Only commands with a value are kept, and their exact order is asserted.
            Assert.Equal(new[] { "shutd 1", "zs 1", "zs 5", "shutd 0" }, Array.FindAll(leitung.Befehle, befehl => befehl.Contains(" ")));
        }
    }

    [Fact]
    public void Fuenf_unbekannte_Befehle_beenden_die_Bedienung()
    {
        // Every command is answered as unknown.
        using (Leitung leitung = new Leitung(befehl => "Befehl unbekannt\n\r"))
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            Assert.Equal("Zuviele Fehlermeldungen. Programm wird beendet.", programm.Meldung());
            Programm.Warten(() => programm.Auf(() => form2.IsDisposed || !form2.Visible));
            // The extra wait makes sure no second message box pops up after the form has closed.
            System.Threading.Thread.Sleep(500);
            Assert.False(programm.Meldung_offen());
        }
    }

    [Fact]
    public void Port_der_nicht_aufgeht_wird_gemeldet()
    {
        using (Programm programm = new Programm())
        {
            // No Leitung is made, so this path does not exist and the port cannot open.
            programm.Oeffnen<Form2>("/tmp/ttyGibtEsNicht", "button_bedienung");
            Assert.EndsWith("\rBitte Beenden und Kommunikation neu aufbauen", programm.Meldung());
        }
    }

    [Fact]
    public void Nach_Beenden_geht_der_Port_erst_nach_Uebernehmen_wieder_auf()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form2 form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            programm.Klick(form2, "button_beenden");
            Programm.Warten(() => programm.Auf(() => !form2.Visible));
            Assert.False(programm.Auf(() => Programm.Feld<SerialPort>(form2, "serialPort1").IsOpen));

            // Clicking the button directly, without Oeffnen, skips "Einstellungen übernehmen", so
            // the reopened form must leave its port closed.
            programm.Klick(programm.Form1, "button_bedienung");
            Form2 ohne_port = programm.Formular<Form2>();
            Assert.False(programm.Auf(() => Programm.Feld<SerialPort>(ohne_port, "serialPort1").IsOpen));
            programm.Klick(ohne_port, "button_beenden");
            Programm.Warten(() => programm.Auf(() => !ohne_port.Visible));

            // Oeffnen clicks "Einstellungen übernehmen" before the button, and only then does the
            // port open again.
            form2 = programm.Oeffnen<Form2>(leitung.Pfad, "button_bedienung");
            Assert.True(programm.Auf(() => Programm.Feld<SerialPort>(form2, "serialPort1").IsOpen));
        }
    }
}
