/*
 * Starts the overlay once per session: a second copy finds the named mutex taken, shows a notice
 * and exits; the first sets DPI awareness and visual styles, then runs OverlayForm's message loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SolvoLor
{
    internal static class Program
    {
        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();
        private static Mutex _singleInstanceMutex;

        [STAThread]
        private static void Main()
        {
            bool createdNew;
            // The Local\ prefix scopes the name to the current session, and initial ownership
            // keeps it held until exit.
            _singleInstanceMutex = new Mutex(true, @"Local\SolvoLor_SingleInstance_v1", out createdNew);
            if (!createdNew)
            {
                MessageBox.Show(
                    "SolvoLor ya está ejecutándose.\nPulsa Alt + F para mostrarlo u ocultarlo (o revisa la bandeja del sistema).",
                    "SolvoLor",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            // Any exception from the native call is swallowed so startup continues.
            try { SetProcessDPIAware(); } catch { }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OverlayForm());
            GC.KeepAlive(_singleInstanceMutex);
        }
    }
}
