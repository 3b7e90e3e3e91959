/*
 * Migrates the previous settings once, picks the interface culture, then runs the main form.
 * Version joins a fixed prefix with a date made from the assembly build number.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Globalization;

namespace GeneradorEtiquetas {
    static class Program {
        private const String VERSION = "1.0.";
        public static String Version {
            get {
                Version vs = Assembly.GetExecutingAssembly().GetName().Version;
                // Build counts days and Revision counts two-second steps from the base date in
                // this line; only the date part is shown.
                DateTime d = new DateTime(2000,1,1).AddDays(vs.Build).AddSeconds(vs.Revision*2);
                return $"{VERSION}{d.Year}{d.Month:D2}{d.Day:D2}";
            }
        }


        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main( ) {
            // Copies settings kept by an earlier install and clears the flag so the copy is not
            // repeated.
            if (Properties.Settings.Default.CallUpgrade) {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.CallUpgrade = false;
            }
            if (String.IsNullOrEmpty(Lang.Current)) {
                // The two-letter prefix, e.g. "es" from "es-ES", is matched against Available
                // keys; the system language is kept when it has a satellite, and English is forced
                // otherwise.
                if (!Lang.Available.ContainsKey(Thread.CurrentThread.CurrentUICulture.Name.Substring(0,2))) {
                    Infralution.Localization.CultureManager.ApplicationUICulture = new CultureInfo("en");
                }
            } else {
                // A saved language always overrides the system language.
                Infralution.Localization.CultureManager.ApplicationUICulture = new CultureInfo(Lang.Current);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmPrincipal( ));
        }
    }
}
