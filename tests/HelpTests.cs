using System;
using System.IO;
using Xunit;

namespace GetADoc.Tests {
    public class HelpTests
    {
        [Fact]
        public void HelpBatchBesideTheExeOpensThePageBesideIt()
        {
            // helpButton_Click runs getADoc.Data\getADoc.bat /OpenAdocHelp from the folder of GetADoc.exe,
            // which the build copies beside the tests (Location would name xunit's shadow copy).
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "getADoc.Data");

            Assert.Contains("if /i \"%~1\"==\"/OpenAdocHelp\" start \"\" \"%~dp0help.html\"", File.ReadAllText(Path.Combine(data, "getADoc.bat")));
            Assert.Contains("HKEY_CURRENT_USER\\Software\\Classes\\Directory\\Background\\shell\\GetADoc", File.ReadAllText(Path.Combine(data, "help.html")));
        }
    }
}
