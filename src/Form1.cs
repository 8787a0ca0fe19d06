using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Bedienprogramm_Einbausenken_V1x
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            comboBox_com_port.Items.AddRange(SerialPort.GetPortNames());
            comboBox_baudrate.SelectedItem = "9600";
        }

        // Einstellungen übernehmen
        private void button_einstellungen_uebernehmen_Click(object sender, EventArgs e)
        {
            if (comboBox_com_port.Text == "")
            {
                MessageBox.Show("Bitte einen COM-Port auswählen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                GlobalRef.com_port = comboBox_com_port.Text;
                GlobalRef.baudrate = Convert.ToInt32(comboBox_baudrate.Text);
                GlobalRef.r_vorhanden = checkBox_r_vorhanden.Checked;
                GlobalRef.einstellungen_ok = true;
            }
        }

        // Bedienung
        private void button_bedienung_Click(object sender, EventArgs e)
        {
            new Form2().ShowDialog();
        }

        // Kurve
        private void button_kurve_Click(object sender, EventArgs e)
        {
            new Form4().ShowDialog();
        }

        // Beenden
        private void button_beenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
