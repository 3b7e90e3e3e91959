/*
 * Runs the program's own Main on the test thread, where Invoke returns only when Main does, while
 * a Windows Forms timer ticking on that thread watches the open forms. Each tick records whether a
 * splash was seen and hides one still shown after 30 seconds. Once the main window is visible with
 * no splash left, the tick reads the version, the File menu and the count of drawn cells, then
 * clicks Exit.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GeneradorEtiquetas.GUI;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class StartTests : Ui {
        [Fact]
        public void StartShowsTheSplashThenTheCellsAndTheVersionInEnglishWhenTheSystemLanguageHasNoTranslation() {
            // With no stored language and a French UI culture, the test expects English texts and
            // culture at the end.
            Lang.Current = "";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            bool splash = false, late = false;
            string version = null, menu = null;
            int cells = 0;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // Named in full because System.Threading also has a Timer.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (s, e) => {
                // The main window is visible while its Load waits for the splash, and the splash's
                // constructor lets events run before it shows: exit only once the splash has gone.
                SplashScreen shown = Application.OpenForms.OfType<SplashScreen>().FirstOrDefault(f => f.Visible);
                splash |= shown != null;
                if (shown != null && DateTime.Now > deadline) {
                    late = true;
                    shown.Visible = false;
                }
                FrmPrincipal main = Application.OpenForms.OfType<FrmPrincipal>().FirstOrDefault(f => f.Visible);
                // If no splash ever shows, this waits out the 30 seconds and the splash check then
                // fails.
                if (main == null || Application.OpenForms.OfType<SplashScreen>().Any() || (!splash && DateTime.Now < deadline)) return;
                timer.Stop();
                version = Get<ToolStripStatusLabel>(main, "tsslVersion").Text;
                menu = Get<ToolStripMenuItem>(main, "archivoToolStripMenuItem").Text;
                cells = Get<Panel>(main, "pnlPlantilla").Controls.OfType<ButtonBorder>().Count(b => b.Image != null);
                Click(main, "salirToolStripMenuItem");
            };
            timer.Start();
            typeof(FrmPrincipal).Assembly.GetType("GeneradorEtiquetas.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();

            Assert.True(splash);
            Assert.False(late);
            Assert.Equal(15, cells);
            // The version ends with the date the assembly file was last written, as yyyyMMdd.
            Assert.Equal(" v1.0." + File.GetLastWriteTime(typeof(FrmPrincipal).Assembly.Location).ToString("yyyyMMdd"), version);
            Assert.Equal("&File", menu);
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
        }
    }
}
