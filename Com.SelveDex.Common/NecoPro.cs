namespace Com.SelveDex.Common
{
    /// <summary>
    /// Stand-in for the licence server's answers: the licensed servers, the application key, the
    /// licence date (year - 1974, month + 20) and the model version. No licence server can be had
    /// here, so it always refuses: it names no licensed server, gives no key and no version, and
    /// its licence date lies in the past.
    /// </summary>
    public static class NecoPro
    {
        public static readonly string[] Servers = new string[0];

        public static string Kodli()
        {
            return null;
        }

        public static int Druhy()
        {
            return 0;
        }

        public static int Ctvrty()
        {
            return 21;
        }

        public static string GetModelVersion()
        {
            return null;
        }
    }
}
