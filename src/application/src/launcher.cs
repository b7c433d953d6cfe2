/*
 * Starts the bundled javaw.exe from this executable's folder to run com.motorscan.desktop.MainKt,
 * showing a message box if the runtime is missing or the start fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Launcher
{
    [STAThread]
    private static void Main(string[] args)
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        string javaw = Path.Combine(root, "runtime", "bin", "javaw.exe");
        // The trailing asterisk is a Java classpath wildcard that the JVM expands to the JAR files
        // in app; the quotes added below keep a path with spaces as one argument.
        string cpPattern = Path.Combine(root, "app", "*");

        if (!File.Exists(javaw))
        {
            MessageBox.Show("MotorScan: runtime folder is missing. Please unpack the whole archive.", "MotorScan");
            return;
        }

        string jvmArgs = "-Xmx512m -Dfile.encoding=UTF-8" +
                         " --enable-native-access=ALL-UNNAMED" +
                         " -cp \"" + cpPattern + "\"" +
                         " com.motorscan.desktop.MainKt";

        ProcessStartInfo psi = new ProcessStartInfo(javaw, jvmArgs);
        psi.UseShellExecute = false;
        psi.WorkingDirectory = root;
        try
        {
            // Not awaited, so the launcher exits while the Java process keeps running.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("MotorScan: " + ex.Message, "MotorScan");
        }
    }
}
