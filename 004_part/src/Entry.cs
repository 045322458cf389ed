/*
 * Starts PowerShell on Start.ps1 from the application folder in local mode, without waiting for
 * it, and shows any launch error in a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class Entry {
    [STAThread]
    private static void Main() {
        try {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The quotes keep a script path with spaces as a single -File argument.
            var startInfo = new ProcessStartInfo("powershell.exe", "-NoProfile -ExecutionPolicy Bypass -File \"" + Path.Combine(baseDir, "Start.ps1") + "\" -Mode Local");
            startInfo.WorkingDirectory = baseDir;
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
        } catch (Exception ex) {
            MessageBox.Show(ex.Message, "Brivenor");
        }
    }
}
