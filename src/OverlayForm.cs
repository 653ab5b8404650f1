using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SolvoLor
{
    internal class OverlayForm : Form
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int modifiers, Keys key);
        private const int WM_HOTKEY = 0x0312;
        private readonly NotifyIcon _trayIcon = new NotifyIcon { Icon = SystemIcons.Application, Text = "SolvoLor", Visible = true };

        public OverlayForm()
        {
            Text = "SolvoLor";
            // An overlay stays above the other windows.
            TopMost = true;
            _trayIcon.Click += (s, e) => ToggleOverlay();
            // Without this the icon stays in the tray after the program exits.
            FormClosed += (s, e) => _trayIcon.Dispose();
        }

        private void ToggleOverlay()
        {
            Visible = !Visible;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Alt + F (MOD_ALT = 0x0001). Mono has no user32, so there only the tray icon toggles.
            try { RegisterHotKey(Handle, 1, 0x0001, Keys.F); } catch { }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
                ToggleOverlay();
            base.WndProc(ref m);
        }
    }
}
