using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class Entry {
    [STAThread]
    private static void Main() {
        try {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // Quotes keep a program folder with spaces as one -File argument.
            var i = new ProcessStartInfo("powershell.exe", "-NoProfile -ExecutionPolicy Bypass -File \"" + Path.Combine(d, "Start.ps1") + "\" -Mode Local");
            // Relative paths in the script then resolve against the program's folder.
            i.WorkingDirectory = d;
            i.UseShellExecute = true;
            Process.Start(i);
        } catch (Exception ex) {
            MessageBox.Show(ex.Message, "Brivenor");
        }
    }
}
