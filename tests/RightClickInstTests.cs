/*
 * Tests RightClickInst.RunInst against the real current-user registry and file system. It moves
 * the current directory to a fresh temp folder, runs the install, and checks both command values
 * and the .reg text file. It then restores the directory and deletes the folder and both registry
 * keys.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace GetADoc.Tests {
    public class RightClickInstTests
    {
        [Fact]
        public void RunInstAddsBothFolderCommandsAndTheMarkerFile()
        {
            string exe = typeof(RightClickInst).Assembly.Location;
            string dir = Path.Combine(Path.GetTempPath(), "getadoc-" + Guid.NewGuid().ToString("N"));
            string before = Environment.CurrentDirectory;
            Directory.CreateDirectory(dir);
            // RunInst writes its marker under the current directory, so redirecting it keeps the
            // file out of the test runner's folder.
            Environment.CurrentDirectory = dir;
            try
            {
                RightClickInst.RunInst();

                Assert.Equal("\"" + exe + "\" \"%1\"", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\Directory\shell\GetADoc\command", "", null));
                Assert.Equal("\"" + exe + "\" \"%V\"", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\Directory\Background\shell\GetADoc\command", "", null));
                string marker = File.ReadAllText(Path.Combine(dir, ".backup_registory", "InstAdocUI.js.bat.reg.txt"));
                Assert.Contains(@"[HKEY_CURRENT_USER\Software\Classes\Directory\Background\shell\GetADoc\command]", marker);
            }
            finally
            {
                Environment.CurrentDirectory = before;
                Directory.Delete(dir, true);
                // Passing false stops the cleanup from throwing when a key was never created, such
                // as after an early failure.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\Directory\shell\GetADoc", false);
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\Directory\Background\shell\GetADoc", false);
            }
        }
    }
}
