/*
 * Sets a Polish culture with ISO short dates, then runs the main form; kultura runs before any
 * form exists so every window formats dates alike.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DORBEMEX
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            kultura();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_main());
        }

        // pl-PL z datą yyyy-MM-dd (ToShortDateString daje daty xs:date do plików JPK)
        public static void kultura()
        {
            CultureInfo ku = new CultureInfo("pl-PL");
            ku.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            // The default covers threads created later, while the UI thread already exists, so it
            // is set separately.
            CultureInfo.DefaultThreadCurrentCulture = ku;
            Thread.CurrentThread.CurrentCulture = ku;
        }
    }
}
