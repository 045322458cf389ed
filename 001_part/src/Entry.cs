/*
 * Launches a PowerShell script stored beside the executable, reports launch errors in a message
 * box, and returns without waiting for the script.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

class Entry {
    [STAThread]
    static void Main() {
        try {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            string script = Path.Combine(root, "安装本地模型.ps1");
            // Quoting the path keeps it one argument even if the folder has spaces; Bypass lets
            // the script run under any execution policy.
            ProcessStartInfo info = new ProcessStartInfo(
                "powershell.exe",
                "-NoProfile -ExecutionPolicy Bypass -File \"" + script + "\" "
            );
            info.WorkingDirectory = root;
            info.UseShellExecute = true;
            Process.Start(info);
        } catch (Exception ex) {
            MessageBox.Show(ex.Message, "Brivenor");
        }
    }
}
