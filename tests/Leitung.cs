// The serial line of a test: a pty pair made as the device stand-in makes it. On the device's
// side the test answers each command, with the stand-in's answers or with its own, and keeps
// every command it got.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

sealed class Leitung : IDisposable
{
    public readonly string Pfad = "/tmp/ttyTest" + Guid.NewGuid().ToString("N").Substring(0, 8);
    private readonly Process socat;
    private readonly SerialPort port;
    private readonly Thread geraet;
    private readonly List<string> befehle = new List<string>();

    public Leitung(Func<string, string> antwort)
    {
        socat = Netzgeraet.Netzgeraet.Leitung(Pfad);
        port = new SerialPort(Pfad + ".geraet");
        port.Open();
        geraet = new Thread(() => Netzgeraet.Netzgeraet.Bedienen(port, befehl =>
        {
            lock (befehle) befehle.Add(befehl);
            return antwort(befehl);
        }));
        geraet.IsBackground = true;
        geraet.Start();
    }

    // The device stand-in behind the line.
    public Leitung() : this(new Netzgeraet.Netzgeraet().Antwort) { }

    public string[] Befehle
    {
        get { lock (befehle) return befehle.ToArray(); }
    }

    public bool Empfangen(string befehl)
    {
        return Array.IndexOf(Befehle, befehl) >= 0;
    }

    public void Dispose()
    {
        socat.Kill();
        geraet.Join(5000);
        port.Close();
        File.Delete(Pfad);
        File.Delete(Pfad + ".geraet");
    }
}
