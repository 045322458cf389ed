/*
 * Runs Start.ps1 from the program's folder in PowerShell, skipping profiles and execution policy,
 * and shows any launch error in a message box.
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
            ProcessStartInfo startInfo = new ProcessStartInfo(
                "powershell.exe",
                "-NoProfile -ExecutionPolicy Bypass -File \"" + Path.Combine(baseDir, "Start.ps1") + "\" -Mode Tencent"
            );
            // Relative paths inside the script resolve against the program folder, not the
            // caller's current directory.
            startInfo.WorkingDirectory = baseDir;
            startInfo.UseShellExecute = true;
            // Main does not wait for the script to finish.
            Process.Start(startInfo);
        } catch (Exception ex) {
            MessageBox.Show(ex.Message, "Brivenor");
        }
    }
}
