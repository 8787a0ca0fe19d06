// Stand-in for the laboratory power supply ("Netzgerät") on the serial line. It makes a
// pseudo-terminal pair with socat, the program's side at the path given (default
// /tmp/ttyNetzgeraet), and answers the commands that Form2 and Form4 send, as their code reads
// them: every command ends in "\r", every reply line in "\n" and then "\r". There is no load:
// the measured values are formed from the setpoints.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Netzgeraet
{
    public class Netzgeraet
    {
        private const int kurve_zeilen_max = 1000;

        // Setpoints: u1 in hundredths of a volt, r1 in hundredths of an ohm, id1 in thousandths of
        // an ampere, mui and mii in microseconds.
        private long u1, r1, id1, mui = 100, mii = 100, zs;
        private bool shutd;

        // Curve 1: write protection, the stored curve and the one being written (null if none).
        private bool schreibschutz = true;
        private string[] kurve_spalten;
        private List<int> kurve_werte;
        private string[] neue_spalten;
        private List<int> neue_werte;
        private string grund;

        public static void Main(string[] args)
        {
            string pfad = args.Length > 0 ? args[0] : "/tmp/ttyNetzgeraet";
            Process socat = Leitung(pfad);
            try
            {
                using (SerialPort port = new SerialPort(pfad + ".geraet"))
                {
                    port.Open();
                    Console.WriteLine("Netzgerät wartet an " + pfad);
                    Bedienen(port, new Netzgeraet().Antwort);
                }
            }
            finally
            {
                if (!socat.HasExited) socat.Kill();
            }
        }

        // Starts socat with a pty pair: the program's side at pfad, the device's at pfad + ".geraet".
        public static Process Leitung(string pfad)
        {
            ProcessStartInfo info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + pfad + " pty,raw,echo=0,link=" + pfad + ".geraet");
            info.UseShellExecute = false;
            Process socat = Process.Start(info);
            for (int i = 0; i < 100 && !(File.Exists(pfad) && File.Exists(pfad + ".geraet")); i++)
                Thread.Sleep(50);
            return socat;
        }

        // Answers every command until the line is closed.
        public static void Bedienen(SerialPort port, Func<string, string> antwort)
        {
            StringBuilder befehl = new StringBuilder();
            int zeichen;
            while ((zeichen = port.ReadByte()) >= 0)
            {
                if (zeichen != '\r') befehl.Append((char)zeichen);
                else
                {
                    port.Write(antwort(befehl.ToString()));
                    befehl.Clear();
                }
            }
        }

        private static string Zeile(string text)
        {
            return text + "\n\r";
        }

        public string Antwort(string befehl)
        {
            long wert;
            if (befehl == "") return "";
            if (neue_werte != null && befehl != "e" && befehl != "k1wpon" && befehl != "k1?") return Kurvenwert(befehl);
            switch (befehl)
            {
                case "u1?": return Zeile("u1=" + u1);
                case "r1?": return Zeile("r1=" + r1);
                case "id1?": return Zeile("id1=" + id1);
                case "mui?": return Zeile("mui=" + mui + "m");
                case "mii?": return Zeile("mii=" + mii + "m");
                case "zs?": return Zeile("zs=" + zs);
                case "m1?": return Zeile("m1=" + (shutd ? 0x400 : 0));
                case "ui1?": return Zeile("ui1=" + (shutd ? 0 : u1));
                case "ii1?": return Zeile("ii1=" + (shutd ? 0 : id1));
                case "pi1?": return Zeile("pi1=" + (shutd ? 0 : u1 * id1 / 1000));
                case "ri1?": return Zeile("ri1=" + (shutd || id1 == 0 ? 0 : u1 * 1000 / id1));
                case "k1wpoff": schreibschutz = false; return Zeile("ok");
                case "k1wpon": schreibschutz = true; neue_werte = null; return Zeile("ok");
                case "e": return Kurve_beenden();
                case "k1?": return Kurve_ausgeben();
            }
            Match kopf = Regex.Match(befehl, "^k(id)?(r)?(sid)?1$");
            if (kopf.Success && befehl != "k1") return Kurve_beginnen(kopf);
            string[] teile = befehl.Split(' ');
            if (teile.Length == 2 && long.TryParse(teile[1], out wert))
            {
                switch (teile[0])
                {
                    case "u1": u1 = wert; return "";
                    case "r1": r1 = wert; return "";
                    case "id1": id1 = wert; return "";
                    case "mui": mui = wert; return "";
                    case "mii": mii = wert; return "";
                    case "zs": zs = wert; return "";
                    case "shutd": shutd = wert != 0; return "";
                }
            }
            return Zeile("Befehl unbekannt");
        }

        // Columns of a curve header, e.g. "kidsid1" has id, sida, sidp and Zeit.
        private string Kurve_beginnen(Match kopf)
        {
            if (schreibschutz) return Zeile("Schreibschutz aktiv");
            List<string> spalten = new List<string>();
            if (kopf.Groups[1].Success) spalten.Add("id");
            if (kopf.Groups[2].Success) spalten.Add("r");
            if (kopf.Groups[3].Success) spalten.AddRange(new[] { "sida", "sidp" });
            spalten.Add("Zeit");
            neue_spalten = spalten.ToArray();
            neue_werte = new List<int>();
            grund = null;
            return "";
        }

        private string Kurvenwert(string befehl)
        {
            int wert;
            if (!int.TryParse(befehl, out wert)) grund = "Wert falsch";
            else if (neue_werte.Count >= kurve_zeilen_max * neue_spalten.Length) grund = "Speicher voll";
            else
            {
                neue_werte.Add(wert);
                return "";
            }
            return Zeile(grund);
        }

        private string Kurve_beenden()
        {
            string antwort = "";
            if (neue_werte != null && grund == null && neue_werte.Count % neue_spalten.Length != 0)
            {
                grund = "Wert falsch";
                antwort = Zeile(grund);
            }
            if (neue_werte == null || grund != null)
            {
                neue_werte = null;
                return antwort + Zeile("Fehler in Kurve");
            }
            kurve_spalten = neue_spalten;
            kurve_werte = neue_werte;
            neue_werte = null;
            return Zeile("ok");
        }

        // The stored curve as a table: column names, an empty line, one numbered line per row,
        // an empty line.
        private string Kurve_ausgeben()
        {
            if (!schreibschutz) return Zeile("Fehler");
            StringBuilder tabelle = new StringBuilder();
            if (kurve_werte != null)
            {
                tabelle.Append(Zeile("\t" + string.Join("\t", kurve_spalten)));
                tabelle.Append(Zeile(""));
                for (int i = 0; i < kurve_werte.Count; i += kurve_spalten.Length)
                    tabelle.Append(Zeile((i / kurve_spalten.Length + 1) + "\t" + string.Join("\t", kurve_werte.GetRange(i, kurve_spalten.Length))));
            }
            tabelle.Append(Zeile(""));
            if (kurve_werte == null) tabelle.Append(Zeile(""));
            return tabelle.ToString();
        }
    }
}
