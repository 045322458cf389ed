/*
 * Starts the StartLibrary.ps1 script next to the executable through PowerShell, bypassing profile
 * and execution policy, without waiting for it to finish, and shows any launch error in a message
 * box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

class Entry
{
    [STAThread]
    static void Main()
    {
        try
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The script path is quoted so that a base directory containing spaces still reaches
            // PowerShell as one -File argument.
            ProcessStartInfo startInfo = new ProcessStartInfo(
                "powershell.exe",
                "-NoProfile -ExecutionPolicy Bypass -File \"" + Path.Combine(baseDirectory, "StartLibrary.ps1") + "\"");
            startInfo.WorkingDirectory = baseDirectory;
            startInfo.UseShellExecute = true;
            Process.Start(startInfo);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Kaiming");
        }
    }
}
