/*
 * Serves as a control panel for a device on a serial line, which takes text commands ending in
 * "\r" and answers with lines of the form "name=value\n". A 10 ms timer drives all traffic: on
 * each tick it sends either the next command the user's edits have queued in s_senden or the next
 * query of a fixed polling cycle. Replies come in through serialPort1_DataReceived on the UI
 * thread, where they are split, parsed into numbers and written to the meters, edits, LEDs and
 * check boxes. Per-setpoint flags switch polling off while a slider is held or a value is being
 * typed, so a reply cannot overwrite the user's unfinished input.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Bedienprogramm_Einbausenken_V1x
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Holds the unfinished tail of received text between DataReceived calls; a reply is only
        /// parsed once its "\n" has arrived.
        /// </summary>
        private string s;
        /// <summary>
        /// Outgoing queue in which every appended command ends with "\r"; timer1_Tick sends one of
        /// them per tick, ahead of any polling.
        /// </summary>
        private string s_senden;
        /// <summary>
        /// Step of the polling cycle, counted only on ticks when the queue is empty; it wraps from
        /// 60 back to 0.
        /// </summary>
        private int zaehler_timer1;
        /// <summary>
        /// Counts "Befehl unbekannt" replies and is reset only in Form2_Load; once it reaches
        /// c_abfragen_max the next tick closes the form.
        /// </summary>
        private int fehler_kommunikation;
        private const int c_abfragen_max = 5;
        /// <summary>
        /// While one of these flags is false, the matching setpoint is not queried, so a reply
        /// cannot overwrite a value the user is dragging or typing.
        /// </summary>
        private bool u1_abfragen;
        private bool r1_abfragen;
        private bool id1_abfragen;
        private bool mui_abfragen;
        private bool mii_abfragen;
        public Form2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets the queue, the cycle and the polling flags on every load; the port is opened and
        /// the timer started only when GlobalRef.einstellungen_ok is set, otherwise the form stays
        /// without communication.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            s_senden = "";
            zaehler_timer1 = 0;
            u1_abfragen = true;
            r1_abfragen = true;
            id1_abfragen = true;
            mui_abfragen = true;
            mii_abfragen = true;
            try
            {
                if (GlobalRef.einstellungen_ok)
                {
                    fehler_kommunikation = 0;
                    serialPort1.PortName = GlobalRef.com_port;
                    serialPort1.BaudRate = GlobalRef.baudrate;
                    serialPort1.Open();
                    timer1.Enabled = true;  // Timer starten
                }
                else
                    timer1.Enabled = false; // Timer anhalten
            }
            catch (Exception ex)
            {
                // The timer is enabled only after Open succeeds, so an exception from Open leaves
                // polling off.
                MessageBox.Show(ex.Message + "\rBitte Beenden und Kommunikation neu aufbauen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The timer is stopped before the port closes so no tick writes to a closed port; clearing
        /// einstellungen_ok means a later Form2_Load opens nothing until that flag is set again.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
            GlobalRef.einstellungen_ok = false;
            serialPort1.Close();
        }
        private void button_beenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Mono never raises DataReceived, so there the timer fetches what has arrived.
                if (Type.GetType("Mono.Runtime") != null && serialPort1.BytesToRead > 0) serialPort1_DataReceived(serialPort1, null);
                int is_len;
                if (fehler_kommunikation >= c_abfragen_max)
                {
                    // Stopping the timer first keeps ticks that run while the modal box is open
                    // from showing it again.
                    timer1.Enabled = false; // Timer anhalten
                    MessageBox.Show("Zuviele Fehlermeldungen. Programm wird beendet.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                if (s_senden != "")
                {
                    // Only the first command, up to and including its "\r", is written and cut
                    // from the front: "u1 1250\rzs 5\r" sends "u1 1250\r" now and leaves "zs 5\r"
                    // for the next tick.
                    is_len = s_senden.IndexOf("\r");
                    serialPort1.Write(s_senden.Substring(0, is_len + 1));
                    s_senden = s_senden.Remove(0, is_len + 1);
                }
                else
                {
                    // Of the 60 steps, 1 to 4 read measured values on every pass, 5 to 9 read
                    // setpoints only if their flags allow, 10 reads zs and 30 reads m1; a skipped
                    // step still uses up its tick.
                    zaehler_timer1++;
                    if (zaehler_timer1 == 1) serialPort1.Write("ii1?\r");               // letzten gem. Strom abfragen
                    if (zaehler_timer1 == 2) serialPort1.Write("ui1?\r");               // letzten gem. Spannung abfragen
                    if (zaehler_timer1 == 3) serialPort1.Write("ri1?\r");               // letzten gem. Widerstand abfragen
                    if (zaehler_timer1 == 4) serialPort1.Write("pi1?\r");               // letzten gem. Leistung abfragen
                    if (zaehler_timer1 == 5 && u1_abfragen) serialPort1.Write("u1?\r");               // Spannung u1 abfragen
                    if (zaehler_timer1 == 6 && r1_abfragen) serialPort1.Write("r1?\r");               // Widerstand r1 abfragen
                    if (zaehler_timer1 == 7 && id1_abfragen) serialPort1.Write("id1?\r");               // Schwellstromstärke id1 abfragen
                    if (zaehler_timer1 == 8 && mui_abfragen) serialPort1.Write("mui?\r");               // Mittelwertzeit ui abfragen
                    if (zaehler_timer1 == 9 && mii_abfragen) serialPort1.Write("mii?\r");               // Mittelwertzeit ii abfragen
                    if (zaehler_timer1 == 10) serialPort1.Write("zs?\r");
                    if (zaehler_timer1 == 30) serialPort1.Write("m1?\r");
                    if (zaehler_timer1 == 60) zaehler_timer1 = 0;
                }
            }
            catch (Exception ex)
            {
                // The timer is stopped after any exception, and only Form2_Load enables it again.
                timer1.Enabled = false; // Timer anhalten
                MessageBox.Show(ex.Message + "\rBitte Beenden und Kommunikation neu aufbauen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copying the slider into the edit raises numericEdit_u1_ValueChanged when the value
        /// differs, and that queues the command; re-enabling polling here covers a release without
        /// a change.
        /// </summary>
        private void slide_u1_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit_u1.Value = slide_u1.Value;
            u1_abfragen = true;
        }

        private void numericEdit_u1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the slider and the edit in step; slide_u1 has no ValueChanged handler, so this
            // causes no second send.
            slide_u1.Value = numericEdit_u1.Value;
            // Volts go out in hundredths, so 12.5 becomes "u1 1250", which matches the f / 100
            // applied to the u1 reply.
            s_senden = s_senden + "u1 " + (numericEdit_u1.Value * 100).ToString() + "\r";
            u1_abfragen = true;
        }

        private void slide_u1_MouseDown(object sender, MouseEventArgs e)
        {
            // While the slider is held, u1 is not polled, so a reply cannot move it under the
            // mouse. Release sets the value and turns polling back on, also when it is unchanged.
            u1_abfragen = false;
        }

        /// <summary>
        /// Any key other than Enter (0x0d) pauses u1 polling during typing; Enter or the resulting
        /// value change turns it back on.
        /// </summary>
        private void numericEdit_u1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0d) u1_abfragen = true;
            else u1_abfragen = false;
        }

        private void slide_r1_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit_r1.Value = slide_r1.Value;
            r1_abfragen = true;
        }

        private void numericEdit_r1_ValueChanged(object sender, EventArgs e)
        {
            slide_r1.Value = numericEdit_r1.Value;
            // Resistance is sent in hundredths, as it is read back. Example: 47 becomes "r1 4700".
            s_senden = s_senden + "r1 " + (numericEdit_r1.Value * 100).ToString() + "\r";
            r1_abfragen = true;
        }

        private void slide_r1_MouseDown(object sender, MouseEventArgs e)
        {
            r1_abfragen = false;
        }

        private void numericEdit_r1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0d) r1_abfragen = true;
            else r1_abfragen = false;
        }

        private void slide_id1_MouseUp(object sender, MouseEventArgs e)
        {
            numericEdit_id1.Value = slide_id1.Value;
            id1_abfragen = true;
        }

        private void numericEdit_id1_ValueChanged(object sender, EventArgs e)
        {
            slide_id1.Value = numericEdit_id1.Value;
            // Current goes out in thousandths, so 0.25 becomes "id1 250", which matches the f /
            // 1000 applied to the id1 reply.
            s_senden = s_senden + "id1 " + (numericEdit_id1.Value * 1000).ToString() + "\r";
            id1_abfragen = true;
        }

        private void slide_id1_MouseDown(object sender, MouseEventArgs e)
        {
            id1_abfragen = false;
        }

        private void numericEdit_id1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0d) id1_abfragen = true;
            else id1_abfragen = false;
        }

        private void numericEdit_mui_ValueChanged(object sender, EventArgs e)
        {
            // The time is multiplied by 1000 before sending, so 0.5 becomes "mui 500"; the mui
            // reply, in contrast, is shown unscaled after its unit suffixes are applied.
            s_senden = s_senden + "mui " + (numericEdit_mui.Value * 1000).ToString() + "\r";
            mui_abfragen = true;
        }

        private void numericEdit_mui_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0d) mui_abfragen = true;
            else mui_abfragen = false;
        }

        private void numericEdit_mii_ValueChanged(object sender, EventArgs e)
        {
            s_senden = s_senden + "mii " + (numericEdit_mii.Value * 1000).ToString() + "\r";
            mii_abfragen = true;
        }

        private void numericEdit_mii_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0d) mii_abfragen = true;
            else mii_abfragen = false;
        }

        /// <summary>
        /// Only queues the command; the radio state shown afterwards follows bit 0x400 of the next
        /// m1 reply.
        /// </summary>
        private void radioButton_shutd_on_Click(object sender, EventArgs e)
        {
            s_senden += "shutd 1\r";
        }

        private void radioButton_shutd_off_Click(object sender, EventArgs e)
        {
            s_senden += "shutd 0\r";
        }

        private void checkBox_zs_Click(object sender, EventArgs e)
        {
            // Each box is one bit, with zs0 the lowest: checking zs0 and zs2 gives 0x01 | 0x04 = 5
            // and queues "zs 5", and the zs reply is decoded with the same bits.
            int zs = 0;
            if (checkBox_zs0.Checked) zs |= 0x01;
            if (checkBox_zs1.Checked) zs |= 0x02;
            if (checkBox_zs2.Checked) zs |= 0x04;
            if (checkBox_zs3.Checked) zs |= 0x08;
            s_senden += "zs " + zs.ToString() + "\r";
        }

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int i, j;
            int p_getrennt, ui;
            double f;
            string[] string_array;
            char[] char_array;

            // SerialPort raises this event on a worker thread, but only the UI thread may change
            // the controls, so the reply is handled there. By then the port may have been closed.
            if (InvokeRequired)
            {
                BeginInvoke(new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived), sender, e);
                return;
            }
            if (!serialPort1.IsOpen)
                return;
            // Text left over from the previous call is put in front of the new data, so a reply
            // split across two reads is joined again.
            s += serialPort1.ReadExisting();

            // When the buffer ends in "\n", the added "\r" makes Split return that last reply as a
            // complete piece followed by an empty one: "ii1=1234\n" gives "ii1=1234\n" and "".
            if (s.EndsWith("\n")) s += "\r";
            string_array = s.Split('\r');
            s = "";

            // A piece without a trailing "\n" is incomplete and goes back into s to be finished by
            // the next read; each such piece overwrites s, so only the last one is kept.
            for (i = 0; i < string_array.Length; i++)
            {
                if (string_array[i].EndsWith("\n"))
                {
                    // An unknown-command reply counts toward the limit checked in timer1_Tick.
                    if (string_array[i] == "Befehl unbekannt\n") fehler_kommunikation += 1;
                    else
                    {
                        // p_getrennt ends two past the "=", so the Substring starts right after
                        // "=" and drops the final "\n": in "ii1=1234\n" (length 9) "=" is at 3,
                        // p_getrennt is 5, and Substring(4, 4) yields "1234"; without "=", the
                        // whole line minus "\n" is parsed, but no prefix below matches it.
                        p_getrennt = string_array[i].IndexOf("=", 0);
                        p_getrennt += 2;
                        if (p_getrennt >= 0)
                        {
                            char_array = string_array[i].Substring(p_getrennt - 1, string_array[i].Length - p_getrennt).ToCharArray();
                            f = 0;
                            // Digits build the number from left to right; 'u' divides the value so
                            // far by 1000000, 'm' divides it by 1000 and 's' multiplies it by
                            // 1000, so "250m" gives 0.25.
                            for (j = 0; j <= char_array.GetUpperBound(0); j++)
                            {
                                if (char_array[j] == 'u') f /= 1000000;
                                else if (char_array[j] == 'm') f /= 1000;
                                else if (char_array[j] == 's') f *= 1000;
                                else
                                {
                                    f *= 10;
                                    f += (char_array[j] - 0x30);
                                }
                            }
                            // This truncated integer form is used as a bit mask by the zs and m1
                            // branches.
                            ui = (int)f;
                            if (string_array[i].StartsWith("ii1="))
                            {
                                // "ii1=1234" is shown as 1.234, while ui1, ri1 and pi1 below are
                                // in hundredths, so "ui1=1250" reads 12.5.
                                numericEdit_ii1.Value = f / 1000;
                                meter_ii1.Value = f / 1000;
                            }
                            else if (string_array[i].StartsWith("ui1="))
                            {
                                numericEdit_ui1.Value = f / 100;
                                meter_ui1.Value = f / 100;
                            }
                            else if (string_array[i].StartsWith("ri1="))
                            {
                                numericEdit_ri1.Value = f / 100;
                                meter_ri1.Value = f / 100;
                            }
                            else if (string_array[i].StartsWith("pi1="))
                            {
                                numericEdit_pi1.Value = f / 100;
                                meter_pi1.Value = f / 100;
                            }
                            else if (string_array[i].StartsWith("mui="))
                            {
                                // The handler is detached while the device value is shown;
                                // otherwise ValueChanged would queue that value straight back as a
                                // new mui command and switch polling on.
                                numericEdit_mui.ValueChanged -= new EventHandler(numericEdit_mui_ValueChanged);
                                numericEdit_mui.Value = f;
                                numericEdit_mui.ValueChanged += new EventHandler(numericEdit_mui_ValueChanged);
                            }
                            else if(string_array[i].StartsWith("mii="))
                            {
                                numericEdit_mii.ValueChanged -= new EventHandler(numericEdit_mii_ValueChanged);
                                numericEdit_mii.Value = f;
                                numericEdit_mii.ValueChanged += new EventHandler(numericEdit_mii_ValueChanged);
                            }
                            else if (string_array[i].StartsWith("u1="))
                            {
                                // The u1 edit gets the same detach; slide_u1 has no ValueChanged
                                // handler, so it is set without one.
                                numericEdit_u1.ValueChanged -= new EventHandler(numericEdit_u1_ValueChanged);
                                numericEdit_u1.Value = f / 100;
                                slide_u1.Value = f / 100;
                                numericEdit_u1.ValueChanged += new EventHandler(numericEdit_u1_ValueChanged);
                            }
                            else if (string_array[i].StartsWith("r1="))
                            {
                                numericEdit_r1.ValueChanged -= new EventHandler(numericEdit_r1_ValueChanged);
                                numericEdit_r1.Value = f / 100;
                                slide_r1.Value = f / 100;
                                numericEdit_r1.ValueChanged += new EventHandler(numericEdit_r1_ValueChanged);
                            }
                            else if (string_array[i].StartsWith("id1="))
                            {
                                numericEdit_id1.ValueChanged -= new EventHandler(numericEdit_id1_ValueChanged);
                                numericEdit_id1.Value = f / 1000;
                                slide_id1.Value = f / 1000;
                                numericEdit_id1.ValueChanged += new EventHandler(numericEdit_id1_ValueChanged);
                            }
                            else if (string_array[i].StartsWith("zs="))
                            {
                                // Setting Checked from code raises no Click, so showing the device
                                // state queues no new zs command.
                                if ((ui & 0x01) != 0) checkBox_zs0.Checked = true;
                                else checkBox_zs0.Checked = false;
                                if ((ui & 0x02) != 0) checkBox_zs1.Checked = true;
                                else checkBox_zs1.Checked = false;
                                if ((ui & 0x04) != 0) checkBox_zs2.Checked = true;
                                else checkBox_zs2.Checked = false;
                                if ((ui & 0x08) != 0) checkBox_zs3.Checked = true;
                                else checkBox_zs3.Checked = false;
                            }
                            else if (string_array[i].StartsWith("m1="))
                            {
                                // For example "m1=1029" is 0x405: it lights led_id1 (0x01) and
                                // led_r1 (0x04), turns led_ps1 and led_t off, and selects shutdown
                                // on (0x400); with 0x400 clear, checking the off button unchecks
                                // on, since both share one panel.
                                if ((ui & 0x01) != 0) led_id1.Value = true;
                                else led_id1.Value = false;
                                if ((ui & 0x04) != 0) led_r1.Value = true;
                                else led_r1.Value = false;
                                if ((ui & 0x10) != 0) led_ps1.Value = true;
                                else led_ps1.Value = false;
                                if ((ui & 0x200) != 0) led_t.Value = true;
                                else led_t.Value = false;
                                if ((ui & 0x400) != 0) radioButton_shutd_on.Checked = true;
                                else radioButton_shutd_off.Checked = true;
                            }
                        }
                    }
                }
                else
                    s = string_array[i];
            }
        }
    }
}
