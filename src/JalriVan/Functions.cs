using System;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalriVan
{
    public static class Functions
    {
        public enum Effect
        {
            Slide
        }

        public static string FirstCharToUpper(string input)
        {
            if (String.IsNullOrEmpty(input))
                return input;
            return input.First().ToString().ToUpper() + input.Substring(1);
        }

        public static string AppVersion()
        {
            return Application.ProductVersion;
        }

        /// <summary>
        /// Asks the operator before the server closes; true lets it close.
        /// </summary>
        public static bool TryCloseApplication()
        {
            return MessageBox.Show("Deseja realmente fechar o servidor?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Slides the control open or closed, whichever it is not, over the given time in milliseconds.
        /// </summary>
        public static void Animate(Control control, Effect effect, int msec, int angle)
        {
            // Tag keeps the full width across calls. The first call stores the current width, and
            // any Tag that is not an int is overwritten.
            int full = control.Tag is int ? (int)control.Tag : control.Width;
            control.Tag = full;
            bool opening = !control.Visible || control.Width == 0;
            control.Width = opening ? 0 : full;
            control.Visible = true;
            int steps = 10;
            for (int i = 1; i <= steps; i++)
            {
                // With a full width of 200 and 10 steps, opening goes 20, 40 .. 200 and closing
                // goes 180, 160 .. 0.
                control.Width = opening ? full * i / steps : full * (steps - i) / steps;
                control.Refresh();
                // Sleeps on the calling thread, so the window does not respond meanwhile. 300 ms
                // gives 30 ms per step, and under 10 ms there is no pause at all.
                System.Threading.Thread.Sleep(msec / steps);
            }
            control.Visible = opening;
            // Width goes back to full even when hidden, so a later opening has a width to grow to.
            control.Width = full;
        }

        public static void PlayNotificationSound(string file)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + file;
            if (System.IO.File.Exists(path))
                new SoundPlayer(path).Play();
        }

        public static bool isDisableUAC()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"))
            {
                // A missing key counts as disabled, and a missing EnableLUA value counts as
                // enabled.
                return key == null || Convert.ToInt32(key.GetValue("EnableLUA", 1)) == 0;
            }
        }

        public static void DisableUAC()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"))
            {
                key.SetValue("EnableLUA", 0, RegistryValueKind.DWord);
            }
        }

        public static string GetIP4Address()
        {
            // Gives the first IPv4 address the host lookup returns, or loopback when there is
            // none.
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// The check state of every item, one character each ("1" checked, "0" not).
        /// </summary>
        public static string CheckedListBox_GetAllStatus(CheckedListBox list)
        {
            string status = "";
            for (int i = 0; i < list.Items.Count; i++)
                status += list.GetItemChecked(i) ? "1" : "0";
            return status;
        }

        public static void CheckedListBox_CheckItens(CheckedListBox list, string status)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, status != null && i < status.Length && status[i] == '1');
        }

        public static void CheckedListBox_CheckedAll(CheckedListBox list, bool check)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, check);
        }

        /// <summary>
        /// The bit of a drive letter in the station's hidden-drives mask: A is 1, B is 2, C is 4 and so on.
        /// </summary>
        public static int GetValueFromDrive(int index)
        {
            // Index 25 (Z) gives 33554432.
            return 1 << index;
        }
    }
}
