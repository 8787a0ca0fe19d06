/*
 * xUnit tests for Form4, which is opened with button_kurve through Programm on a Leitung line.
 * They cover building the command header from the chosen columns, and converting a curve between
 * the command text in textBox_eingabe and the tab table in textBox_ausgabe. They also cover saving
 * and loading both texts, sending a curve to the device, reading it back, and the messages for bad
 * input. The constants eingabe and ausgabe hold the same curve in both forms and serve several
 * tests as a round-trip pair. Message boxes are answered with Meldung, which returns their text.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Bedienprogramm_Einbausenken_V1x;
using Xunit;

public class Form4Test
{
    /// <summary>
    /// One curve as commands: k1wpoff, the header kidsid1, four values per row (id, sida, sidp,
    /// Zeit), the end marker e and k1wpon.
    /// </summary>
    private const string eingabe = "k1wpoff\r\nkidsid1\r\n100\r\n5\r\n50\r\n10\r\n200\r\n6\r\n60\r\n20\r\ne\r\nk1wpon\r\n";
    /// <summary>
    /// The same curve as a table: each group of four values becomes one numbered row, so 100, 5,
    /// 50, 10 becomes "1\t100\t5\t50\t10".
    /// </summary>
    private const string ausgabe = "Kurve 1\r\n\r\n\tid\tsida\tsidp\tZeit\r\n\r\n1\t100\t5\t50\t10\r\n2\t200\t6\t60\t20\r\n";

    private static string Text(Programm programm, Form4 form4, string feld)
    {
        return programm.Auf(() => Programm.Feld<TextBox>(form4, feld).Text);
    }

    /// <summary>
    /// Sets Text directly; no key events fire, unlike Programm.Eintippen.
    /// </summary>
    private static void Setzen(Programm programm, Form4 form4, string feld, string text)
    {
        programm.Auf(() => Programm.Feld<TextBox>(form4, feld).Text = text);
    }

    [Fact]
    public void Kurvenkopf_aus_den_gewaehlten_Spalten()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            // Passing true for r_vorhanden checks that setting in Form1, which is what makes
            // checkBox_r usable.
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve", true);
            programm.Klick(form4, "checkBox_id");
            programm.Klick(form4, "checkBox_r");
            programm.Klick(form4, "checkBox_sid");
            programm.Klick(form4, "button_kurvenkopf_eingabe");
            programm.Klick(form4, "button_kurvenkopf_ausgabe");
            // The chosen columns join in the order id, r, sid into "kidrsid1", followed by an
            // empty line for values.
            Assert.Equal("k1wpoff\r\nkidrsid1\r\n\r\ne\r\nk1wpon\r\n", Text(programm, form4, "textBox_eingabe"));
            // sid expands into two columns, sida and sidp, Zeit is appended, and a first row "1\t"
            // is started.
            Assert.Equal("Kurve 1\r\n\r\n\tid\tr\tsida\tsidp\tZeit\r\n\r\n1\t\r\n", Text(programm, form4, "textBox_ausgabe"));
        }
    }

    [Fact]
    public void Ohne_r_vorhanden_ist_r_gesperrt_und_ohne_Spalte_kommt_eine_Fehlermeldung()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            // r_vorhanden defaults to false here.
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            Assert.False(programm.Auf(() => Programm.Feld<CheckBox>(form4, "checkBox_r").Enabled));
            programm.Klick(form4, "button_kurvenkopf_eingabe");
            Assert.Equal("Bitte id, r oder sid auswählen.", programm.Meldung());
            // After the error the input text must stay empty.
            Assert.Equal("", Text(programm, form4, "textBox_eingabe"));
        }
    }

    [Fact]
    public void Kurve_hin_und_zurueck_umwandeln()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            // Converts the command text into the table, clears it, and converts back; both
            // directions must give the constants exactly.
            Setzen(programm, form4, "textBox_eingabe", eingabe);
            programm.Klick(form4, "button_kurve_in_ausgabe");
            Assert.Equal(ausgabe, Text(programm, form4, "textBox_ausgabe"));
            programm.Klick(form4, "button_text_eingabe_loeschen");
            Assert.Equal("", Text(programm, form4, "textBox_eingabe"));
            programm.Klick(form4, "button_kurve_in_eingabe");
            Assert.Equal(eingabe, Text(programm, form4, "textBox_eingabe"));
        }
    }

    [Fact]
    public void Fehlerhaftes_Format_wird_gemeldet()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            // A table with only its title line must be rejected.
            Setzen(programm, form4, "textBox_ausgabe", "Kurve 1\r\n");
            programm.Klick(form4, "button_kurve_in_eingabe");
            Assert.Equal("Das Ausgabeformat der Kurve ist fehlerhaft.", programm.Meldung());
            // textBox_eingabe was never set and is empty at this point, so this conversion must
            // fail too.
            programm.Klick(form4, "button_kurve_in_ausgabe");
            Assert.Equal("Das Eingabeformat der Kurve ist fehlerhaft.", programm.Meldung());
        }
    }

    [Fact]
    public void Kurven_speichern_oeffnen_und_loeschen()
    {
        // A fresh folder with a random name keeps the files apart from other runs and is removed
        // after the program has closed.
        string ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(ordner);
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            Setzen(programm, form4, "textBox_eingabe", eingabe);
            Setzen(programm, form4, "textBox_ausgabe", ausgabe);
            programm.Datei(form4, "button_kurve_eingabe_speichern", "saveFileDialog1", Path.Combine(ordner, "eingabe.txt"));
            programm.Datei(form4, "button_kurve_ausgabe_speichern", "saveFileDialog1", Path.Combine(ordner, "ausgabe.txt"));
            // The save can finish after Datei returns, so the file is polled; null means keep
            // waiting.
            Assert.Equal(eingabe, Programm.Warten(() => File.Exists(Path.Combine(ordner, "eingabe.txt")) ? File.ReadAllText(Path.Combine(ordner, "eingabe.txt")) : null));
            Assert.Equal(ausgabe, Programm.Warten(() => File.Exists(Path.Combine(ordner, "ausgabe.txt")) ? File.ReadAllText(Path.Combine(ordner, "ausgabe.txt")) : null));

            programm.Klick(form4, "button_text_eingabe_loeschen");
            programm.Klick(form4, "button_text_ausgabe_loeschen");
            // Only the table is asserted empty before loading.
            Assert.Equal("", Text(programm, form4, "textBox_ausgabe"));
            programm.Datei(form4, "button_kurve_eingabe_oeffnen", "openFileDialog1", Path.Combine(ordner, "eingabe.txt"));
            Assert.Equal(eingabe, Text(programm, form4, "textBox_eingabe"));
            programm.Datei(form4, "button_kurve_ausgabe_oeffnen", "openFileDialog1", Path.Combine(ordner, "ausgabe.txt"));
            Assert.Equal(ausgabe, Text(programm, form4, "textBox_ausgabe"));
        }
        Directory.Delete(ordner, true);
    }

    [Fact]
    public void Kurve_einlesen_und_wieder_auslesen()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            // Values typed into the text box under Mono end in "\n", not "\r\n", and the last line
            // may have no line break.
            Setzen(programm, form4, "textBox_eingabe", eingabe.Replace("0\r\n", "0\n").TrimEnd());
            programm.Klick(form4, "button_k1_einlesen");
            Assert.Equal("Möchten Sie wirklich die Kurve speichern?", programm.Meldung(DialogResult.Yes));
            Assert.Equal("Kurve wurde erfolgreich eingelesen.", programm.Meldung());
            // Removing "\n", trimming the final "\r" and splitting on "\r" turns eingabe into its
            // lines. The device must have received exactly these, in order, even though the typed
            // text used "\n" and had no final line break.
            Assert.Equal(eingabe.Replace("\n", "").TrimEnd('\r').Split('\r'), leitung.Befehle);

            Setzen(programm, form4, "textBox_ausgabe", "");
            programm.Klick(form4, "button_k1_auslesen");
            Assert.Equal("Kurve wurde erfolgreich ausgelesen.", programm.Meldung());
            Assert.Equal(ausgabe, Text(programm, form4, "textBox_ausgabe"));

            Setzen(programm, form4, "textBox_ausgabe", "");
            // The second read-out is repeated with the timer stopped and the reply handed over on
            // the port's thread, as in Form2Test.
            programm.Auf(() => Programm.Feld<Timer>(form4, "timer1").Enabled = false);
            programm.Klick(form4, "button_k1_auslesen");
            programm.Empfangen_auf_dem_Thread_des_Ports(form4, "k1?\r");
            Assert.Equal("Kurve wurde erfolgreich ausgelesen.", programm.Meldung());
            Assert.Equal(ausgabe, Text(programm, form4, "textBox_ausgabe"));
        }
    }

    [Fact]
    public void Fehler_bei_Kurveneingabe_zeigt_den_Grund_und_schuetzt_die_Kurve()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            // No k1wpoff is sent first, so the device must refuse the curve, and the form must
            // send k1wpon afterwards.
            Setzen(programm, form4, "textBox_eingabe", "kid1\r\n100\r\n10\r\ne\r\n");
            programm.Klick(form4, "button_k1_einlesen");
            programm.Meldung(DialogResult.Yes);
            Assert.Equal("Schreibschutz aktiv\n", programm.Meldung());
            Programm.Warten(() => leitung.Empfangen("k1wpon"));

            // "fuenfzig" is not a number and must be reported as "Wert falsch".
            Setzen(programm, form4, "textBox_eingabe", "k1wpoff\r\nkid1\r\nfuenfzig\r\n10\r\ne\r\n");
            programm.Klick(form4, "button_k1_einlesen");
            programm.Meldung(DialogResult.Yes);
            Assert.Equal("Wert falsch\n", programm.Meldung());
            // The total of 11 fits every line of both texts being sent (4, then 5), each run
            // followed by one k1wpon.
            Programm.Warten(() => leitung.Befehle[leitung.Befehle.Length - 1] == "k1wpon" && leitung.Befehle.Length == 11);
        }
    }

    [Fact]
    public void Auslesen_waehrend_einer_Aktion_meldet_Aktion_laeuft()
    {
        // Any reply other than the curve to k1? must be reported as an action in progress.
        using (Leitung leitung = new Leitung(befehl => befehl == "k1?" ? "Fehler\n\r" : ""))
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            programm.Klick(form4, "button_k1_auslesen");
            Assert.Equal("Aktion läuft.", programm.Meldung());
        }
    }

    [Fact]
    public void Beenden_schliesst_den_Port()
    {
        using (Leitung leitung = new Leitung())
        using (Programm programm = new Programm())
        {
            Form4 form4 = programm.Oeffnen<Form4>(leitung.Pfad, "button_kurve");
            Assert.True(programm.Auf(() => Programm.Feld<SerialPort>(form4, "serialPort1").IsOpen));
            programm.Klick(form4, "button_beenden");
            Programm.Warten(() => programm.Auf(() => !form4.Visible));
            Assert.False(programm.Auf(() => Programm.Feld<SerialPort>(form4, "serialPort1").IsOpen));
        }
    }
}
