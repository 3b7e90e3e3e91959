/*
 * Lists and switches the application's interface languages. Available is built once, on first
 * read, by checking each neutral culture for a satellite resource assembly of this assembly.
 * Current stores the chosen culture name in the user settings, saves them, and applies it to the
 * current thread's UI culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace GeneradorEtiquetas {
    public static class Lang {
        /// <summary>
        /// Maps a neutral culture name such as "es" to its native display name; null until
        /// Available is first read.
        /// </summary>
        private static Dictionary<string,string> available;
      
        public static Dictionary<string,string> Available {
            get {
                if (available==null ) {
                    available = getAvailable( );
                }
                return available;
            }
        }

        public static String Current {
            get {
                return Properties.Settings.Default.Lang;
            }
            set {
                Properties.Settings.Default.Lang = value;
                Properties.Settings.Default.Save( );
                // Runs after the save, so a culture name that GetCultureInfo rejects is already
                // stored when the exception is thrown.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Properties.Settings.Default.Lang);
            }
        }

       

        private static Dictionary<string,string> getAvailable() {
            Dictionary<string,string> r = new Dictionary<string,string>();

            Assembly assembly = Assembly.GetAssembly(typeof(Lang));
            foreach ( CultureInfo ci in CultureInfo.GetCultures(CultureTypes.NeutralCultures)) {
                try {
                    // The returned assembly is not used; the call only probes, and a
                    // FileNotFoundException skips that culture.
                    assembly.GetSatelliteAssembly(ci);
                    // Capitalizes only the first letter, so "español" becomes "Español".
                    r.Add(ci.Name,ci.NativeName.Substring(0,1).ToUpper() +ci.NativeName.Substring(1).ToLower());
                }catch ( System.IO.FileNotFoundException ) {
                }
            }
            return r;
        }
    }
}
