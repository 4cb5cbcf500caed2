// Replacement for the AutoUpdaterEasy library (the updater the main window starts when it loads),
// written from how this program calls it. There is no update server here, so the updater finds no
// update: Join looks for none, nothing is downloaded and no download event is raised.
using System;
using System.Net;

namespace AutoUpdaterEasy
{
    public class AutoUpdater
    {
        public static AutoUpdater Instance { get; } = new AutoUpdater();

        public string Url { get; private set; }
        public string CurrentVersion { get; private set; }
        public bool Stopped { get; private set; }

        public event EventHandler DownloadCompleted;
        public event EventHandler<DownloadProgressChangedEventArgs> DownloadProgressChanged;
        public event EventHandler<Entities.MessageArgs> Error;

        /// <summary>
        /// Sets where updates are looked for and the version running now.
        /// </summary>
        public static void Initialize(string url, string currentVersion)
        {
            Instance.Url = url;
            Instance.CurrentVersion = currentVersion;
            Instance.Stopped = false;
        }

        /// <summary>
        /// Looks for an update. Without an update server there is no newer version, so nothing follows.
        /// </summary>
        public void Join()
        {
        }

        /// <summary>
        /// Shows a downloaded update; none is ever downloaded here.
        /// </summary>
        public void UpdateView()
        {
        }

        public void Stop()
        {
            Stopped = true;
        }
    }
}

namespace AutoUpdaterEasy.Entities
{
    public class MessageArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
