/*
 * Edits, converts, stores and transfers a curve between two text boxes and a device reached over a
 * serial port. The left box holds command lines, which are queued in s_senden and sent one
 * "\r"-terminated command per timer tick. The right box holds a tab-separated table, filled when
 * the curve is read back. Replies arrive in serialPort1_DataReceived and are split at "\r" on the
 * UI thread. The flag textbox_schreiben decides whether they count as write acknowledgements or as
 * curve data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Bedienprogramm_Einbausenken_V1x
{
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tail of received text that has no line end yet; it is kept here and joined with the next
        /// ReadExisting result.
        /// </summary>
        string s;
        /// <summary>
        /// Command queue in which every command ends in "\r"; the timer sends and removes one per
        /// tick, and a "Fehler" reply empties it.
        /// </summary>
        string s_senden;
        /// <summary>
        /// Last reason reply from the device, kept so that a later "Fehler in Kurve" can show it.
        /// </summary>
        string grund_fehler_kurve_einlesen;
        /// <summary>
        /// Curve lines collected during a readback until the second empty reply line arrives.
        /// </summary>
        string s_kurve_lesen;
        /// <summary>
        /// True from the readback button until the curve has been shown; it picks which branch of
        /// the receive handler parses replies.
        /// </summary>
        bool textbox_schreiben;
        /// <summary>
        /// Set on "Fehler in Kurve" so that the next tick replaces the whole queue with "k1wpon\r".
        /// </summary>
        bool fehler;
        /// <summary>
        /// Counts "ok" replies during a write; reset to 0 on each write and set to -100 on a curve
        /// error so it cannot reach 3 for that write.
        /// </summary>
        int zaehler_ok;
        /// <summary>
        /// Counts empty reply lines during a readback; at 2 the collected curve is shown.
        /// </summary>
        int zaehler_leerzeile;

        private void Form4_Load(object sender, EventArgs e)
        {
            s_senden = "";
            s = "";
            s_kurve_lesen = "";
            grund_fehler_kurve_einlesen = "";
            textbox_schreiben = false;
            fehler = false;
            zaehler_ok = 0;
            zaehler_leerzeile = 0;

            // checkBox_r starts disabled in the layout and is enabled only when
            // GlobalRef.r_vorhanden is set.
            if (GlobalRef.r_vorhanden)
                checkBox_r.Enabled = true;

            try
            {
                // Timer nur starten, wenn Einstellungen ok sind
                if (GlobalRef.einstellungen_ok)
                {
                    // The timer is enabled only after Open succeeds, so a failed Open leaves it
                    // stopped and queued commands are never written.
                    serialPort1.PortName = GlobalRef.com_port;
                    serialPort1.BaudRate = GlobalRef.baudrate;
                    serialPort1.Open();
                    timer1.Enabled = true;
                }
                else
                    timer1.Enabled = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops before the port closes so that no tick writes to a closed port.
            timer1.Enabled = false;
            serialPort1.Close();
        }

        // Beenden
        private void button_beenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Mono never raises DataReceived, so there the timer fetches what has arrived.
                if (Type.GetType("Mono.Runtime") != null && serialPort1.BytesToRead > 0) serialPort1_DataReceived(serialPort1, null);
                int i;

                // After a curve error, anything still queued is dropped and only "k1wpon\r" is
                // sent.
                if (fehler)
                {
                    s_senden = "k1wpon\r";
                    fehler = false;
                }

                // Senden
                if (s_senden != "")
                {
                    // Everything up to and including the first "\r" is one command. For
                    // "k1?\rk1wpon\r", this tick sends "k1?\r" and leaves "k1wpon\r" for the next
                    // tick.
                    i = s_senden.IndexOf("\r");
                    serialPort1.Write(s_senden.Substring(0, i + 1));
                    s_senden = s_senden.Remove(0, i + 1);
                }
            }
            catch (Exception ex)
            {
                // Stopping the timer keeps the error from repeating every tick; nothing in this
                // form enables it again.
                timer1.Enabled = false;
                System.Windows.Forms.MessageBox.Show(ex.Message + "\rBitte Beenden und Kommunikation neu aufbauen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Kurve einlesen
        private void button_k1_einlesen_Click(object sender, EventArgs e)
        {
            // Sicherheitsabfrage
            DialogResult Result = MessageBox.Show("Möchten Sie wirklich die Kurve speichern?", "Kurve einlesen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == DialogResult.Yes)
            {
                // Resetting the count makes the three "ok" replies for this write start from zero.
                zaehler_ok = 0;
                // Text box lines end in "\r\n", or in "\n" where typed under Mono. Each line end
                // becomes the "\r" that ends a command the timer sends, and a last line without
                // one gets it. The text is appended, so anything still queued goes first.
                s_senden += textBox_eingabe.Text.Replace("\r\n", "\r").Replace("\n", "\r");
                if (s_senden != "" && !s_senden.EndsWith("\r"))
                    s_senden += "\r";
            }
        }

        // Kurve auslesen
        private void button_k1_auslesen_Click(object sender, EventArgs e)
        {
            // The header is written now, and the curve lines are appended once the receive handler
            // sees the second empty reply line.
            textbox_schreiben = true;
            textBox_ausgabe.Text = "Kurve 1\r\n\r\n";
            // Appended to the queue, so the timer sends it after any commands still pending.
            s_senden += "k1?\r";
        }

        // Kurve Eingabeformat öffnen
        private void button_kurve_eingabe_oeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Text (*.txt)|*.txt";
                openFileDialog1.DefaultExt = "*.txt";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Closing the reader also closes the dialog's stream. Any failure in the
                    // dialog or the read shows one generic message.
                    System.IO.Stream fs = openFileDialog1.OpenFile();
                    System.IO.StreamReader sr = new System.IO.StreamReader(fs);
                    textBox_eingabe.Text = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch
            {
                MessageBox.Show("Fehler beim Öffnen der Datei!");
            }
        }

        // Kurve Eingabeformat speichern
        private void button_kurve_eingabe_speichern_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Text (*.txt)|*.txt";
            saveFileDialog1.DefaultExt = "*.txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter overwrites the chosen file with the box text, encoded as UTF-8.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(saveFileDialog1.FileName);
                sr.Write(textBox_eingabe.Text);
                sr.Close();
            }
        }

        // Kurve Ausgabeformat öffnen
        private void button_kurve_ausgabe_oeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Text (*.txt)|*.txt";
                openFileDialog1.DefaultExt = "*.txt";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Same as opening the input format, but fills the output box.
                    System.IO.Stream fs = openFileDialog1.OpenFile();
                    System.IO.StreamReader sr = new System.IO.StreamReader(fs);
                    textBox_ausgabe.Text = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch
            {
                MessageBox.Show("Fehler beim Öffnen der Datei!");
            }
        }

        // Kurve Ausgabeformat speichern
        private void button_kurve_ausgabe_speichern_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Text (*.txt)|*.txt";
            saveFileDialog1.DefaultExt = "*.txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Same as saving the input format, but writes the output box.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(saveFileDialog1.FileName);
                sr.Write(textBox_ausgabe.Text);
                sr.Close();
            }
        }

        // Textbox Ausgabe löschen 
        private void button_text_ausgabe_loeschen_Click(object sender, EventArgs e)
        {
            textBox_ausgabe.Text = "";
        }

        // Textbox Eingabe löschen 
        private void button_text_eingabe_loeschen_Click(object sender, EventArgs e)
        {
            textBox_eingabe.Text = "";
        }

        // Kurve Ausgabeformat in Eingabeformat umwandeln
        private void button_kurve_in_eingabe_Click(object sender, EventArgs e)
        {
            try
            {
                int i;
                // This local s hides the field s, so the receive buffer is not touched.
                string s;

                s = textBox_ausgabe.Lines[2].Replace("\t", "");
                s = s.Replace("Zeit", "");
                if(s.Contains("sida"))
                    s = s.Remove(s.IndexOf("a"));
                textBox_eingabe.Text = "k1wpoff\r\nk" + s + "1";

                s = "";
                for (i = 3; i < textBox_ausgabe.Lines.Length - 1; i++)
                {
                    s = s + textBox_ausgabe.Lines[i].Remove(0, 1 + textBox_ausgabe.Lines[i].IndexOf("\t")).Replace("\t", "\r\n") + "\r\n";
                }
                // The closing "e" and "k1wpon" lines match the layout the input-header button
                // writes.
                textBox_eingabe.Text += s + "e\r\nk1wpon\r\n";
            }

            catch
            {
            MessageBox.Show("Das Ausgabeformat der Kurve ist fehlerhaft.", "Fehler Umwandeln", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Kurve Eingabeformat in Ausgabeformat umwandeln
        private void button_kurve_in_ausgabe_Click(object sender, EventArgs e)
        {
            try
            {
                int i;
                int zaehler_kurvenkopf;

                textBox_ausgabe.Text = "Kurve 1\r\n\r\n";

                // Zählen der Kurvenköpfe
                zaehler_kurvenkopf = 1;
                if (textBox_eingabe.Lines[1].Contains("kid"))
                {
                    textBox_ausgabe.Text += "\tid";
                    zaehler_kurvenkopf++;
                }
                if (textBox_eingabe.Lines[1].Contains("r"))
                {
                    textBox_ausgabe.Text += "\tr";
                    zaehler_kurvenkopf++;
                }
                if (textBox_eingabe.Lines[1].Contains("sid"))
                {
                    textBox_ausgabe.Text += "\tsida\tsidp";
                    zaehler_kurvenkopf += 2;
                }
                textBox_ausgabe.Text += "\tZeit\r\n\r\n";

                // The first two lines (k1wpoff and the header) are skipped, and the loop stops
                // three lines before the end so the closing lines are left out.
                for (i = 2; i < textBox_eingabe.Lines.Length - 3; i++)
                {
                    // With 2 columns, i=2 starts row 1 with "1\t", i=3 ends it with a line break,
                    // and i=4 starts row 2. Each row gets its number from (i-1)/columns+1.
                    if ((i - 1) % zaehler_kurvenkopf == 1)
                    {
                        textBox_ausgabe.Text += (((i - 1) / zaehler_kurvenkopf) + 1) + "\t";
                    }
                    textBox_ausgabe.Text += textBox_eingabe.Lines[i];
                    if ((i - 1) % zaehler_kurvenkopf == 0)
                        textBox_ausgabe.Text += "\r\n";
                    else
                        textBox_ausgabe.Text += "\t";
                }
            }
            catch
            {
                MessageBox.Show("Das Eingabeformat der Kurve ist fehlerhaft.", "Fehler Umwandeln", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Kurvenkopf für Eingabeformat schreiben
        private void button_kurvenkopf_eingabe_Click(object sender, EventArgs e)
        {
            // Fehlerabfrage
            if(!checkBox_id.Checked && !checkBox_r.Checked && !checkBox_sid.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Bitte id, r oder sid auswählen.", "Fehler bei Kurveneingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // With id and sid ticked this writes "k1wpoff", "kidsid1", an empty line for the
                // values, "e" and "k1wpon".
                textBox_eingabe.Text = "k1wpoff\r\nk";
                if (checkBox_id.Checked)
                    textBox_eingabe.Text += "id";
                if (checkBox_r.Checked)
                    textBox_eingabe.Text += "r";
                if (checkBox_sid.Checked)
                    textBox_eingabe.Text += "sid";
                textBox_eingabe.Text += "1\r\n\r\ne\r\nk1wpon\r\n";
            }
        }

        // Kurvenkopf für Ausgabeformat schreiben
        private void button_kurvenkopf_ausgabe_Click(object sender, EventArgs e)
        {
            // Fehlerabfrage
            if (!checkBox_id.Checked && !checkBox_r.Checked && !checkBox_sid.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Bitte id, r oder sid auswählen.", "Fehler bei Kurveneingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Writes the title, a tab-separated header row ending in Zeit, and a first row
                // numbered 1, which is the layout the conversion to input format reads.
                textBox_ausgabe.Text = "Kurve 1\r\n\r\n";
                if (checkBox_id.Checked)
                    textBox_ausgabe.Text += "\tid";
                if (checkBox_r.Checked)
                    textBox_ausgabe.Text += "\tr";
                if (checkBox_sid.Checked)
                    textBox_ausgabe.Text += "\tsida\tsidp";
                textBox_ausgabe.Text += "\tZeit\r\n\r\n1\t\r\n";
            }
        }

        // Kommunikation
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int i;
            string[] string_array;

            // SerialPort raises this event on a worker thread, but only the UI thread may change
            // the controls, so the reply is handled there. By then the port may have been closed.
            if (InvokeRequired)
            {
                BeginInvoke(new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived), sender, e);
                return;
            }
            if (!serialPort1.IsOpen)
                return;
            // New text is joined to the tail kept from the last call.
            s += serialPort1.ReadExisting();
            // A reply counts as complete once its '\r'-separated piece ends in "\n". When the text
            // ends right after "\n", the added "\r" lets that last reply be handled now instead of
            // waiting for more data.
            if (s.EndsWith("\n"))
                s += "\r";
            string_array = s.Split('\r');
            s = "";

            // "ok\n\rWer" splits into "ok\n", which is handled, and "Wer", which has no "\n" and
            // is put back into s.
            for (i = 0; i < string_array.Length; i++)
            {
                if (string_array[i].EndsWith("\n"))
                {
                    // Gerät meldet Fehler -> Fehler anzeigen
                    if (string_array[i] == "Fehler\n")
                    {
                      // Emptying the queue stops the rest of the pending commands from being sent.
                      s_senden = "";
                      System.Windows.Forms.MessageBox.Show("Aktion läuft.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Outside a readback, replies are acknowledgements of written commands. A
                        // reason reply is stored, "ok" is counted, and the success message appears
                        // when the count reaches exactly 3.
                        if (!textbox_schreiben)
                        {
                            // Rückmeldung beim Kurve einlesen
                            if (string_array[i] == "Schreibschutz aktiv\n")
                                grund_fehler_kurve_einlesen = string_array[i];
                            else if (string_array[i] == "Wert falsch\n")
                                grund_fehler_kurve_einlesen = string_array[i];
                            else if (string_array[i] == "Speicher voll\n")
                                grund_fehler_kurve_einlesen = string_array[i];
                            else if (string_array[i] == "Fehler in Kurve\n")
                            {
                                // The message shows the last stored reason, which stays empty if
                                // no reason reply has come since the form loaded.
                                zaehler_ok = -100;
                                fehler = true;
                                System.Windows.Forms.MessageBox.Show(grund_fehler_kurve_einlesen, "Fehler bei Kurveneingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (string_array[i] == "ok\n")
                                zaehler_ok++;
                            // Prüfung, ob Kurve in Ordnung ist
                            if (zaehler_ok == 3)
                                System.Windows.Forms.MessageBox.Show("Kurve wurde erfolgreich eingelesen.", "Kurve einlesen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Zählen der Leerzeilen, um Auslesen der Kurve zu erkennen
                            if (string_array[i] == "\n")
                                zaehler_leerzeile++;
                            // wenn Kurve gesendet wird, wird in Textbox ausgegeben
                            if (zaehler_leerzeile == 2)
                            {
                                // The second empty line ends the readback. The collected lines,
                                // whose "\n" became "\r\n" for the text box, go below the header,
                                // and the state is reset so later replies count as
                                // acknowledgements again.
                                textBox_ausgabe.Text += s_kurve_lesen;
                                s_kurve_lesen = "";
                                zaehler_leerzeile = 0;
                                textbox_schreiben = false;
                                System.Windows.Forms.MessageBox.Show("Kurve wurde erfolgreich ausgelesen.", "Kurve auslesen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                s_kurve_lesen += string_array[i].Replace("\n", "\r\n");
                        }
                    }
                }
                else
                    s = string_array[i];
            }
        }
    }
}
