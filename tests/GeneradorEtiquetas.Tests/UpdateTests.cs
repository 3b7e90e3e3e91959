/*
 * Checks that a feed naming a newer version makes the main window show the update button and hide
 * the version label, and that clicking the button runs the updater. The feed is a file named by
 * UPDATE_FEED. The updater is a shell script that only creates a marker file. WaitFor lets the
 * window's background work finish before each check.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GeneradorEtiquetas.Tests {
    public class UpdateTests : Ui {
        [Fact]
        public void ANewerPublishedVersionShowsTheUpdateButtonThatStartsTheUpdater() {
            string dir = NewFolder("update");
            string started = Path.Combine(dir, "started");
            string updater = Path.Combine(dir, "updater.sh");
            // The marker file is the only evidence that the updater actually ran.
            File.WriteAllText(updater, "#!/bin/sh\ntouch '" + started + "'\n");
            // The script needs the execute bit to be started directly.
            Process.Start("chmod", "+x " + updater).WaitForExit();
            string feed = Path.Combine(dir, "feed");
            // The first line is the version the test treats as newer, and the second is the
            // updater to run.
            File.WriteAllLines(feed, new[] { "1.0.29991231", updater });
            Environment.SetEnvironmentVariable("UPDATE_FEED", feed);
            try {
                using (FrmPrincipal main = MainWindow()) {
                    ToolStripSplitButton button = Get<ToolStripSplitButton>(main, "tssbUpdate");
                    WaitFor(() => button.Available);
                    Assert.False(Get<ToolStripStatusLabel>(main, "tsslVersion").Available);

                    button.PerformClick();
                    WaitFor(() => File.Exists(started));
                }
            } finally {
                // Cleared in finally so later tests start without a feed even if this one fails.
                Environment.SetEnvironmentVariable("UPDATE_FEED", null);
            }
        }

        /// <summary>
        /// Polls every 20 ms, pumping the message loop so the window's events run on this thread.
        /// After 20 seconds it asserts the condition, so a timeout fails the test instead of
        /// hanging it.
        /// </summary>
        private static void WaitFor(Func<bool> condition) {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < deadline) {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }
    }
}
