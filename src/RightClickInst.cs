using System;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;

namespace GetADoc {
    /// <summary>
    /// エクスプローラのフォルダの右クリックメニューに GetADoc を追加する
    /// </summary>
    public static class RightClickInst
    {
        /// <summary>
        /// Adds Directory\shell\GetADoc (on a folder, "%1") and Directory\Background\shell\GetADoc
        /// (on a folder's background, "%V") under HKEY_CURRENT_USER\Software\Classes, each starting
        /// this GetADoc.exe with the folder as its one argument. The .reg text of the added keys
        /// is written to .backup_registory\InstAdocUI.js.bat.reg.txt under the current directory,
        /// the file whose presence makes RightInstRun refuse a second install.
        /// </summary>
        public static void RunInst()
        {
            string exe = Assembly.GetExecutingAssembly().Location;
            StringBuilder reg = new StringBuilder("Windows Registry Editor Version 5.00\r\n");

            foreach (string[] entry in new[] { new[] { @"Directory\shell\GetADoc", "%1" }, new[] { @"Directory\Background\shell\GetADoc", "%V" } })
            {
                string key = @"Software\Classes\" + entry[0] + @"\command";
                string command = "\"" + exe + "\" \"" + entry[1] + "\"";
                using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(key))
                {
                    registryKey.SetValue("", command);
                }
                reg.Append("\r\n[HKEY_CURRENT_USER\\" + key + "]\r\n@=\"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"\r\n");
            }

            Directory.CreateDirectory(Environment.CurrentDirectory + @"\.backup_registory");
            File.WriteAllText(Environment.CurrentDirectory + @"\.backup_registory\InstAdocUI.js.bat.reg.txt", reg.ToString());
        }
    }
}
