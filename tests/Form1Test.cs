using System.Windows.Forms;
using Bedienprogramm_Einbausenken_V1x;
using Xunit;

public class Form1Test
{
    [Fact]
    public void Einstellungen_uebernehmen_speichert_die_Einstellungen()
    {
        GlobalRef.einstellungen_ok = false;
        using (Programm programm = new Programm())
        {
            Form1 form1 = programm.Form1;
            programm.Auf(() =>
            {
                Programm.Feld<ComboBox>(form1, "comboBox_com_port").Text = "/tmp/ttyNetzgeraet";
                Programm.Feld<ComboBox>(form1, "comboBox_baudrate").SelectedItem = "19200";
                Programm.Feld<CheckBox>(form1, "checkBox_r_vorhanden").Checked = true;
            });
            programm.Klick(form1, "button_einstellungen_uebernehmen");
            Assert.True(programm.Auf(() => GlobalRef.einstellungen_ok));
            Assert.Equal("/tmp/ttyNetzgeraet", GlobalRef.com_port);
            Assert.Equal(19200, GlobalRef.baudrate);
            Assert.True(GlobalRef.r_vorhanden);
        }
    }

    [Fact]
    public void Ohne_Port_kommt_eine_Fehlermeldung()
    {
        GlobalRef.einstellungen_ok = false;
        using (Programm programm = new Programm())
        {
            programm.Klick(programm.Form1, "button_einstellungen_uebernehmen");
            Assert.Equal("Bitte einen COM-Port auswählen.", programm.Meldung());
            Assert.False(GlobalRef.einstellungen_ok);
        }
    }
}
