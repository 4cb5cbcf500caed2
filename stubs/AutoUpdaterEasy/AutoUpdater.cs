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

        public event EventHandler DownloadCompleted;
        public event EventHandler<DownloadProgressChangedEventArgs> DownloadProgressChanged;
        public event EventHandler<Entities.MessageArgs> Error;

        /// <summary>
        /// Takes where updates are looked for and the version running now; without an update server
        /// neither is used.
        /// </summary>
        public static void Initialize(string url, string currentVersion)
        {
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
