/*
 * Tests RunBatch.runBatch by writing into a fresh temp folder for each test and comparing the
 * resulting file tree and file lines with expected arrays. xUnit creates a new class instance for
 * each test, so the constructor makes the folder and Dispose deletes it recursively. Entries lists
 * every file and folder relative to that folder with forward slashes, sorted ordinally so the
 * order is stable.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GetADoc.Tests {
    public class RunBatchTests : IDisposable
    {
        // As button2_Click builds it: the chosen folder with a trailing backslash.
        private readonly string dir = Path.Combine(Path.GetTempPath(), "getadoc-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// runBatch appends names directly to this path, so it must end in a backslash.
        /// </summary>
        private string boxFolder => dir + "\\";

        public RunBatchTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string[] Entries()
        {
            // Substring drops dir and its separator. In ordinal order upper case comes before
            // lower case, so Images and Sub_First sort ahead of config.adoc.
            return Directory.GetFileSystemEntries(dir, "*", SearchOption.AllDirectories)
                .Select(p => p.Substring(dir.Length + 1).Replace('\\', '/')).OrderBy(p => p, StringComparer.Ordinal).ToArray();
        }

        private string[] Lines(string name)
        {
            return File.ReadAllLines(Path.Combine(dir, name));
        }

        [Fact]
        public void DefaultCreateWritesJapaneseNormalTemplateOnly()
        {
            // With every flag off and the Japanese format name, only config.adoc, the main
            // document and an empty Images folder appear, and icons fall back to the font set.
            RunBatch.runBatch(false, false, false, false, false, false, "t", boxFolder, "ノーマル");

            Assert.Equal(new[] { "Images", "config.adoc", "t.adoc" }, Entries());
            Assert.Equal(new[] { ":lang: ja", ":toc:", ":imagesdir: Images", ":icons: font", ":media: print" }, Lines("config.adoc"));
            Assert.Equal(new[] { "= t", "include::config.adoc[]", "", "== 第1章", "" }, Lines("t.adoc"));
        }

        [Fact]
        public void EveryOptionInEnglishAddsItsFilesAndKeepsImages()
        {
            // A file placed in Images beforehand checks that runBatch keeps the existing contents
            // of that folder.
            Directory.CreateDirectory(Path.Combine(dir, "Images"));
            File.WriteAllText(Path.Combine(dir, "Images", "keep.png"), "picture");

            RunBatch.runBatch(true, true, true, true, true, true, "doc", boxFolder, "Normal");

            Assert.Equal(new[] { "Images", "Images/doc.drawio", "Images/keep.png", "Sub_First", "Sub_First/Sub_First.adoc",
                "Sub_Second", "Sub_Second/Sub_Second.adoc", "config.adoc", "doc.adoc", "icons" }, Entries());
            Assert.Equal(new[] { ":lang: en", ":toc:", ":imagesdir: Images", ":icons: image", ":iconsdir: icons", ":media: screen" }, Lines("config.adoc"));
            Assert.Equal(new[] { "= doc", "include::config.adoc[]", "", "== Chapter 1", "",
                "include::Sub_First/Sub_First.adoc[]", "", "include::Sub_Second/Sub_Second.adoc[]", "",
                "<<<", "== Free Page", "" }, Lines("doc.adoc"));
            Assert.Equal("== Part 2", Lines("Sub_Second/Sub_Second.adoc")[0]);
            Assert.StartsWith("<mxfile>", File.ReadAllText(Path.Combine(dir, "Images", "doc.drawio")));

            // A second create over the first leaves what is in Images as it is.
            File.WriteAllText(Path.Combine(dir, "Images", "doc.drawio"), "drawn");
            // Rerunning rewrites config.adoc and doc.adoc, but runBatch skips the drawio file
            // because it already exists.
            RunBatch.runBatch(true, true, true, true, true, true, "doc", boxFolder, "Normal");
            Assert.Equal("drawn", File.ReadAllText(Path.Combine(dir, "Images", "doc.drawio")));
            Assert.Equal("picture", File.ReadAllText(Path.Combine(dir, "Images", "keep.png")));
        }

        /// <summary>
        /// Each format name is passed with the isEnFlag of the language it is shown in. The
        /// expected line appears only in that format's skeleton.
        /// </summary>
        [Theory]
        [InlineData("ノーマル", false, "== 第1章")]
        [InlineData("Normal", true, "== Chapter 1")]
        [InlineData("QnA", false, "質問？::")]
        [InlineData("QnA", true, "Question?::")]
        [InlineData("基本設計資料", false, "== システム概要")]
        [InlineData("Basic Design", true, "== System Overview")]
        [InlineData("議事録", false, "== 決定事項")]
        [InlineData("Record of proceedings", true, "== Action Items")]
        public void FormatShownInEitherLanguagePicksItsSkeleton(string method, bool isEnFlag, string expected)
        {
            RunBatch.runBatch(false, false, false, false, isEnFlag, false, "t", boxFolder, method);

            Assert.Contains(expected, Lines("t.adoc"));
        }

        [Fact]
        public void NameCalibrationReplacesDotsAndInvalidCharacters()
        {
            // Both '.' and '/' become '_'. '/' is in Path.GetInvalidFileNameChars, and dots are
            // replaced separately afterwards.
            Assert.Equal("a_b_c", RunBatch.NameCalibration("a.b/c"));
        }
    }
}
