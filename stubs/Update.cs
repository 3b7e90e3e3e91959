// Stand-in for the maker's update library, whose update server can't be had here. The newest
// published version is read from the file that the environment variable UPDATE_FEED names:
// line 1 is the version (e.g. 1.0.20270101), line 2 the updater program to start.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace NORDEREN.Utilidades {
    public class Update {
        public delegate void CheckUpdateAvailableAsyncCompletedEventHandler(bool updateAvailable);

        public event CheckUpdateAvailableAsyncCompletedEventHandler CheckUpdateAvailableAsyncCompleted;

        private readonly string version;
        private string updater;

        public Update(string id, string name, string version) {
            this.version = version;
        }

        /// <summary>
        /// Reads the feed on a worker thread; the event is raised back on the thread that called,
        /// which is the UI thread.
        /// </summary>
        public void CheckUpdateAvailableAsync() {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, e) => e.Result = IsNewer(Environment.GetEnvironmentVariable("UPDATE_FEED"));
            worker.RunWorkerCompleted += (s, e) => CheckUpdateAvailableAsyncCompleted?.Invoke(e.Error == null && (bool)e.Result);
            worker.RunWorkerAsync();
        }

        private bool IsNewer(string feed) {
            if (String.IsNullOrEmpty(feed) || !File.Exists(feed)) {
                return false;
            }
            string[] lines = File.ReadAllLines(feed);
            Version published;
            if (lines.Length < 2 || !System.Version.TryParse(lines[0].Trim(), out published)) {
                return false;
            }
            updater = lines[1].Trim();
            return published > System.Version.Parse(version);
        }

        public void LaunchUpdater() {
            Process.Start(updater);
        }
    }
}
