/*
 * Starts the clock widget as a single instance guarded by a named mutex, after writing embedded
 * library and config bytes next to the executable when they are absent. A second launch shows an
 * already-running message and exits, unless the saved programRestart setting is set; that setting
 * is cleared and saved before the main form runs. RestartApplication sets a static flag and ends
 * the message loop, and Main then releases the mutex and starts a new process of the same
 * executable.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ClockWidget
{
    static class Program
    {
        /// <summary>
        /// Main reads this only after Application.Run returns, so it takes effect only through
        /// RestartApplication's exit path.
        /// </summary>
        static bool restarting;

        [STAThread]
        static void Main()
        {
            string productStr = "ClockWidget";
            // Runs before the mutex check, so even a launch that is then rejected writes any
            // missing files.
            OutputMissingDllsFromResources();
            using (var mutex = new Mutex(false, productStr))
            {
                var hasHandle = false;
                try
                {
                    try
                    {
                        // A zero timeout tests ownership without blocking.
                        hasHandle = mutex.WaitOne(0, false);
                    }
                    catch (AbandonedMutexException)
                    {
                        // The previous owner ended without releasing the mutex, and ownership
                        // passes to this thread.
                        hasHandle = true;
                    }
                    if (!hasHandle && !Properties.Settings.Default.programRestart)
                    {
                        MessageBox.Show(productStr + " は既に起動中です。", productStr);
                        return;
                    }
                    Properties.Settings.Default.programRestart = false;
                    Properties.Settings.Default.Save();
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainForm());
                }
                finally
                {
                    // Releases only when owned, because releasing an unowned mutex throws.
                    if (hasHandle) mutex.ReleaseMutex();
                }
                // Runs after the finally block, so the new process starts once the mutex is
                // released.
                if (restarting)
                    System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
        }

        public static void RestartApplication()
        {
            restarting = true;
            Application.Exit();
        }

        static void OutputMissingDllsFromResources()
        {
            var dllList = new []
            {
                ("NAudio.Core.dll", Properties.Resources.NAudio_Core),
                ("ClockWidget.exe.config", Encoding.UTF8.GetBytes(Properties.Resources.ClockWidget_exe)),
            };
            var exeDir = Application.StartupPath;

            foreach (var (dllName, dllBytes) in dllList)
            {
                string outputPath = Path.Combine(exeDir, dllName);

                // Existing files are never overwritten.
                if (!File.Exists(outputPath))
                {
                    try
                    {
                        File.WriteAllBytes(outputPath, dllBytes);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"DLL出力に失敗しました: {dllName}\n{ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Any write failure ends the process with exit code 1 before the mutex is
                        // created.
                        Environment.Exit(1);
                    }
                }
            }
        }
    }
}
