namespace Bedienprogramm_Einbausenken_V1x
{
    // Settings made in Form1 and read by Form2 and Form4.
    public static class GlobalRef
    {
        public static string com_port;
        public static int baudrate;
        public static bool einstellungen_ok;
        public static bool r_vorhanden;
    }
}
