using System.Collections.Generic;
using System.IO;

namespace GetADoc {
    /// <summary>
    /// 作成ボタンの処理。AsciiDocの雛形のファイルとフォルダを書き出す
    /// </summary>
    public static class RunBatch
    {
        /// <summary>
        /// boxFolder is the output folder with a trailing backslash, boxDocName the name without
        /// extension and method the format as shown in DocStileBox. isEnFlag carries
        /// ToggleButton.IsOn, which is true while the window shows English, so the template is
        /// written in English when it is true.
        /// </summary>
        public static void runBatch(bool iconMode, bool screenMode, bool sepaFlag, bool freeFlag, bool isEnFlag, bool drawioFlag, string boxDocName, string boxFolder, string method)
        {
            //共通の属性
            List<string> config = new List<string> { ":lang: " + (isEnFlag ? "en" : "ja"), ":toc:", ":imagesdir: Images" };
            if (iconMode)
            {
                config.Add(":icons: image");
                config.Add(":iconsdir: icons");
                Directory.CreateDirectory(boxFolder + "icons");
            }
            else
            {
                config.Add(":icons: font");
            }
            config.Add(screenMode ? ":media: screen" : ":media: print");
            File.WriteAllLines(boxFolder + "config.adoc", config);

            // Images is created when missing. The files already in it are kept.
            Directory.CreateDirectory(boxFolder + "Images");

            //文書フォーマットごとの本文
            List<string> doc = new List<string> { "= " + boxDocName, "include::config.adoc[]", "" };
            switch (method)
            {
                case "QnA":
                    doc.Add("[qanda]");
                    doc.Add(isEnFlag ? "Question?::" : "質問？::");
                    doc.Add(isEnFlag ? "  Answer." : "  回答。");
                    doc.Add("");
                    break;
                case "基本設計資料":
                case "Basic Design":
                    AddChapters(doc, isEnFlag ? new[] { "Purpose", "System Overview", "Functions", "Screens", "Data" } : new[] { "目的", "システム概要", "機能", "画面", "データ" });
                    break;
                case "議事録":
                case "Record of proceedings":
                    AddChapters(doc, isEnFlag ? new[] { "Date", "Place", "Attendees", "Agenda", "Decisions", "Action Items" } : new[] { "日時", "場所", "出席者", "議題", "決定事項", "宿題事項" });
                    break;
                default:
                    AddChapters(doc, isEnFlag ? "Chapter 1" : "第1章");
                    break;
            }

            //分割ドキュメント
            if (sepaFlag)
            {
                AddSubDoc(doc, boxFolder, "Sub_First", isEnFlag ? "Part 1" : "第1部");
                AddSubDoc(doc, boxFolder, "Sub_Second", isEnFlag ? "Part 2" : "第2部");
            }

            //フリーページ
            if (freeFlag)
            {
                doc.Add("<<<");
                AddChapters(doc, isEnFlag ? "Free Page" : "フリーページ");
            }

            File.WriteAllLines(boxFolder + boxDocName + ".adoc", doc);

            //空のdrawioファイル。既にあれば書かない
            string drawioPath = boxFolder + "Images\\" + boxDocName + ".drawio";
            if (drawioFlag && !File.Exists(drawioPath))
            {
                File.WriteAllText(drawioPath, "<mxfile><diagram name=\"Page-1\"><mxGraphModel><root><mxCell id=\"0\"/><mxCell id=\"1\" parent=\"0\"/></root></mxGraphModel></diagram></mxfile>");
            }
        }

        /// <summary>
        /// Replaces each character that a file name can't hold, and each '.', by '_'.
        /// </summary>
        public static string NameCalibration(string boxDocName)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                boxDocName = boxDocName.Replace(c, '_');
            }
            return boxDocName.Replace('.', '_');
        }

        private static void AddChapters(List<string> doc, params string[] chapters)
        {
            foreach (string chapter in chapters)
            {
                doc.Add("== " + chapter);
                doc.Add("");
            }
        }

        //サブフォルダに章を1つ書き、本文から include する
        private static void AddSubDoc(List<string> doc, string boxFolder, string sub, string chapter)
        {
            Directory.CreateDirectory(boxFolder + sub);
            File.WriteAllLines(boxFolder + sub + "\\" + sub + ".adoc", new[] { "== " + chapter, "" });
            doc.Add("include::" + sub + "/" + sub + ".adoc[]");
            doc.Add("");
        }
    }
}
