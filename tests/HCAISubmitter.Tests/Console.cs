/*
 * Drives the built command-line program from the tests. Folder is the test assembly's directory,
 * where the program is looked for and where it runs. Run starts the program under mono there, with
 * each argument quoted, and returns only what it wrote to standard output. NewFolder gives each
 * test its own empty temporary directory.
 */
using System.Diagnostics;
using System.IO;

namespace HCAISubmitter.Tests
{
    /// <summary>
    /// Runs the console program HCAISubmitterCmd.exe under mono, as a user would.
    /// </summary>
    static class Console
    {
        public static string Folder
        {
            get { return Path.GetDirectoryName(new System.Uri(typeof(Console).Assembly.CodeBase).LocalPath); }
        }

        public static string Run(params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono");
            info.Arguments = "\"" + Path.Combine(Folder, "HCAISubmitterCmd.exe") + "\" \"" + string.Join("\" \"", args) + "\"";
            info.WorkingDirectory = Folder;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a child that fills the pipe is
                // not left blocked while the parent waits.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// A fresh folder for the files of one test.
        /// </summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "hcai-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
