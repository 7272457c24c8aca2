/*
 * Backs a WPF window that collects an output folder, a document name, option checkboxes and a
 * format, then hands them to RunBatch.runBatch to generate an AsciiDoc template. Startup restores
 * the last-used values from the user-scoped Settings, and a successful Create saves them back. A
 * single command-line argument overrides the saved folder. LanguageChange switches every label
 * between Japanese and English and flips ToggleButton.IsOn itself, so that flag always records
 * which language is on screen. A separate group of bindable flags (Ts_Status, Process_Status,
 * DummyFlag) runs a background check through SetProperty and PropertyChanged, and rolls Ts_Status
 * back when the check fails.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using Microsoft.WindowsAPICodePack.Dialogs;
using GetADoc.Properties;


namespace GetADoc {
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Backing field for Ts_Status; it is written only through SetProperty, so PropertyChanged
        /// fires only when the value actually changes.
        /// </summary>
        private bool ts_Status = false;

        private bool process_Status = false;

        /// <summary>
        /// Set by Ts_Process just before it rolls Ts_Status back, so that the setter's next run
        /// skips starting another task.
        /// </summary>
        private bool processError = false;

        /// <summary>
        /// Builds the window, applies the saved settings, fills the format list and attaches
        /// drag-and-drop handlers to the two text boxes.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            this.DataContext = this;

            //起動時前回起動時の設定値を反映
            ScreenCheckbox.IsChecked = Settings.Default.checkbox1Setting;
            IconCheckbox.IsChecked = Settings.Default.checkbox2Setting;
            SepaDocCheckbox.IsChecked = Settings.Default.checkbox3Setting;
            FreePageCheckbox.IsChecked = Settings.Default.checkboxFree;
            ToggleButton.IsOn = Settings.Default.languageSetting;

            //Pathをコマンドライン引数から取得
            string[] args = Environment.GetCommandLineArgs();

            // args[0] is the executable's own path, so a length of 2 means exactly one extra
            // argument, which is taken as the target folder; with no arguments or several, the
            // saved folder is used instead.
            if (args.Length == 2)
            {
                FolderPathBox.Text = args[1];
                FolderPathBox.ScrollToHorizontalOffset(FolderPathBox.ExtentWidth);
            }
            else
            {
                FolderPathBox.Text = Settings.Default.box1Setting;
                FolderPathBox.ScrollToHorizontalOffset(FolderPathBox.ExtentWidth);
            }

            //TextBoboに格納した文章が見切れた時に末尾を表示
            FolderPathBox.ScrollToHorizontalOffset(FolderPathBox.ExtentWidth);

            // The four format names are added in a fixed order, so a saved SelectedIndex maps to
            // the same format in either language; only the displayed text differs.
            string standardDoc = "";
            string qANDADoc = "";
            string basicDesignDoc = "";
            string proceedingsDoc = "";

            if (ToggleButton.IsOn)
            {
                standardDoc = "Normal";
                qANDADoc = "QnA";
                basicDesignDoc = "Basic Design";
                proceedingsDoc = "Record of proceedings";
            }
            else
            {
                standardDoc = "ノーマル";
                qANDADoc = "QnA";
                basicDesignDoc = "基本設計資料";
                proceedingsDoc = "議事録";
            }

            DocStileBox.Items.Add(standardDoc);
            DocStileBox.Items.Add(qANDADoc);
            DocStileBox.Items.Add(basicDesignDoc);
            DocStileBox.Items.Add(proceedingsDoc);
            // formatSetting is used directly as an index into these four items, so it must be in
            // the range 0 to 3; the default of 0 selects the first format.
            DocStileBox.SelectedItem = DocStileBox.Items[Settings.Default.formatSetting];
            //前回の言語が英語なら、ラベルとボタンも LanguageChange で英語へ切り替える
            if (ToggleButton.IsOn)
            {
                // LanguageChange applies the opposite of the current IsOn value and then flips it,
                // so setting false first makes it apply English and leave IsOn true again.
                ToggleButton.IsOn = false;
                LanguageChange(this, null);
            }

            //Textbox1へ、ドラッグアンドドロップ(*D&D*)を許可
            allBox.AddHandler(UIElement.DragOverEvent, new DragEventHandler(textBox_PreviewDragOver), true);
            //Textbox1にD&Dされたとき
            allBox.AddHandler(UIElement.DropEvent, new DragEventHandler(textBox_Drop), true);

            //TextBox2へ、ドラッグアンドドロップ(*D&D*)を許可
            FolderPathBox.AddHandler(UIElement.DragOverEvent, new DragEventHandler(textBox_PreviewDragOver), true);
            //Textbox2にD&Dされたとき
            FolderPathBox.AddHandler(UIElement.DropEvent, new DragEventHandler(textBox_Drop), true);

        }
        /// <summary>
        /// Repeats the scroll to the end of the path once the window has loaded, and puts the
        /// cursor in the name box so the user can type a name straight away.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            FolderPathBox.ScrollToHorizontalOffset(FolderPathBox.ExtentWidth);

            ADocNameBox.Focus();

        }

        //ドラッグ&ドロップで入力
        private void textBox_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Allows a copy drop only when the data holds file-system paths; anything else shows
            // the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
            {
                e.Effects = System.Windows.DragDropEffects.Copy;
            }
            else
            {
                e.Effects = System.Windows.DragDropEffects.None;
            }

            // Marking the event handled stops the TextBox's own drag handling from overriding the
            // effect set here.
            e.Handled = true;
        }

        /// <summary>
        /// Only the first dropped path is used, and it always goes into FolderPathBox, even when
        /// the drop lands on allBox.
        /// </summary>
        private void textBox_Drop(object sender, DragEventArgs e)
        {
            string[] selectedFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (selectedFiles == null) return;

            // A dropped file is reduced to its folder by cutting at the last backslash, e.g.
            // C:\docs\a.txt becomes C:\docs; a dropped folder is kept unchanged.
            if (System.IO.File.Exists(selectedFiles[0]))
                selectedFiles[0] = selectedFiles[0].Substring(0, selectedFiles[0].LastIndexOf("\\"));

            FolderPathBox.Text = selectedFiles[0];
            FolderPathBox.Focus();
            //カーソルを文字の末尾へ移動。
            FolderPathBox.Select(FolderPathBox.Text.Length,0);
       }

        /// <summary>
        /// Opens a folder picker and copies the chosen path into FolderPathBox; Cancel leaves the
        /// current text as it is.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            //フォルダ選択窓を表示
            using (CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog())
            {
                commonOpenFileDialog.IsFolderPicker = true;
                commonOpenFileDialog.Title = "Please Select Folder";
                // The picker starts at the root of drive C regardless of what FolderPathBox
                // already holds.
                commonOpenFileDialog.InitialDirectory = "C:";

                if (commonOpenFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
                {//[OK]をクリックしたときの処理
                    FolderPathBox.Text = commonOpenFileDialog.FileName;
                }
                else
                {//[キャンセル]をクリックした時の処理
                   return;
                }
            }

        }

        /// <summary>
        /// Create button: reads the options, checks the folder and the name, asks before
        /// overwriting, runs the generator, then saves the settings for the next start.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            //true false 変数の設定
            bool iconMode = false;
            bool screenMode = false;
            bool sepaFlag = false;
            bool freeFlag = false;
            bool drawioFlag = false;
            bool isEnFlag = false;

            if (IconCheckbox.IsChecked == true)
            {
                iconMode = true;
            }

            if (ScreenCheckbox.IsChecked == true)
            {
                screenMode = true;
            }

            if (SepaDocCheckbox.IsChecked == true)
            {
                sepaFlag = true;
            }

            if (FreePageCheckbox.IsChecked == true)
            {
                freeFlag = true;
            }
            if (Drawiobox.IsChecked == true)
            {
                drawioFlag = true;
            }

            // isEnFlag follows the on-screen language, so the generator receives the language
            // currently shown.
            if(ToggleButton.IsOn)
            {
                isEnFlag = true;
            }
            else
            {
                isEnFlag = false;
            }


            //入力した保存先が無効なら処理を中断
            if (FolderPathBox.Text == "" || !Directory.Exists(FolderPathBox.Text))
            {
                //理由を表示
                CustomMsgBox.Show(this, "保存先が存在しません", "The specified folder does not exist.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // An invalid folder also wipes the saved folder, so the next start does not
                // restore a path that failed here.
                Settings.Default.box1Setting = "";
                Settings.Default.Save();
                return;
            }

            string boxDocName = ADocNameBox.Text;

            // An empty name falls back to t, so the generated main file becomes t.adoc.
            if (ADocNameBox.Text == "")
            {
                boxDocName = "t";
            }

            string boxFolder = FolderPathBox.Text + "\\";

            // Any character that Windows rejects in file names, plus a dot, counts as invalid; the
            // dot is added because the name receives its own .adoc extension.
            char[] errorChar = Path.GetInvalidFileNameChars();
            char[] errorChar_Option1 = new char[]{'.'};

            if ((boxDocName.IndexOfAny(errorChar) >= 0) || (boxDocName.IndexOfAny(errorChar_Option1) >= 0))
            {
                // The name is corrected and written back to the box, but nothing is generated; the
                // user has to click Create again, so the corrected name is seen before it is used.
                boxDocName = RunBatch.NameCalibration(boxDocName);

                string errMessage = "ファイル名に使用できない文字が存在したため\n一部ファイル名を修正しました。\nもう一度作成ボタンをクリックしてください。";

                if (ToggleButton.IsOn)
                {
                    errMessage = "Some file names have been modified because they contained invalid characters. Please click the Create button again.";
                }

                CustomMsgBox.Show(this, errMessage,"Renamed this file", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                ADocNameBox.Text = boxDocName;

                return;
            }

            //既に同名のファイルが存在する場合
            if (File.Exists(boxFolder + boxDocName + ".adoc") || File.Exists(boxFolder + "config.adoc") || Directory.Exists(boxFolder + "Images") ||
               Directory.Exists(boxFolder + "icons") || Directory.Exists(boxFolder + "Sub_First") ||
               Directory.Exists(boxFolder + "Sub_Second"))
            {

                // The overwrite prompt appears if any one of these exists in the target folder:
                // the named .adoc, config.adoc, or the Images, icons, Sub_First or Sub_Second
                // folders.
                string existOverWriteMessage = "これから生成するファイルと同名のファイルが既に存在します\n既存のファイルを上書きしますか？\n(Imageフォルダ内のファイルは維持されます)";
                string existPlace = "指定したフォルダに既存のファイルが存在します";

                if (ToggleButton.IsOn)
                {
                    existOverWriteMessage = "A file with the same name as the file you are about to generate already exists. Do you want to overwrite the existing file? (The file in the Image folder will be maintained.)";
                    existPlace = "The same name already exists.";
                }

                //上書きするか確認を求める
                MessageBoxResult result = CustomMsgBox.Show(this, existOverWriteMessage,existPlace, MessageBoxButton.YesNo);

                //「いいえ」が押されたら処理を中断
                if (result == MessageBoxResult.Yes)
                {

                }
                else if (result == MessageBoxResult.No)
                {
                    // Only an explicit No stops the run; Yes and any other result continue to
                    // generation.
                    CustomMsgBox.Show(this, "別のフォルダを指定してください","Please select another directory", MessageBoxButton.OK);
                    return;
                }
            }

            // The format is passed as its displayed text, so the same format reaches RunBatch as
            // either a Japanese or an English string depending on the current language.
            string method = DocStileBox.Text;

            // boxFolder already ends with a backslash, and boxDocName has passed the character
            // check above by this point.
            RunBatch.runBatch(iconMode, screenMode, sepaFlag, freeFlag, isEnFlag, drawioFlag, boxDocName, boxFolder, method);

            // Hides the path label and shows the completion label; DeleteCompLabel hides the
            // completion label again.
            if (SavePathLabel.Visibility == Visibility.Visible)
            {
                SavePathLabel.Visibility = Visibility.Hidden;
            }

            CompletedLabel.Visibility = Visibility.Visible;

            //次回の起動時に前回の設定を反映
            Settings.Default.box1Setting = FolderPathBox.Text;
            // Settings are saved only after a run reaches this point, so a cancelled or rejected
            // run leaves the previous values, apart from the folder cleared above.
            Settings.Default.checkbox1Setting = (bool)(ScreenCheckbox.IsChecked);
            Settings.Default.checkbox2Setting = (bool)(IconCheckbox.IsChecked);
            Settings.Default.checkbox3Setting = (bool)(SepaDocCheckbox.IsChecked);
            Settings.Default.checkboxFree = (bool)(FreePageCheckbox.IsChecked);
            Settings.Default.formatSetting = DocStileBox.SelectedIndex;
            Settings.Default.languageSetting = ToggleButton.IsOn;
            Settings.Default.Save();
        }

        /// <summary>
        /// Opens help by running getADoc.bat from the getADoc.Data folder next to the executable,
        /// passing /OpenAdocHelp.
        /// </summary>
        private void helpButton_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo();

            string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            // Keeps the trailing backslash, e.g. C:\tools\GetADoc.exe gives C:\tools\, which
            // Path.Combine then joins with the relative batch path.
            string exeFolder = exePath.Substring(0, exePath.LastIndexOf("\\") + 1);

            //BATファイルからhelpを開く
            psi.FileName = Path.Combine(exeFolder, @"getADoc.Data\getADoc.bat");
            psi.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to apply, so the batch runs without
            // a console window.
            psi.UseShellExecute = false;
            psi.Arguments = "/OpenAdocHelp";

            //BATファイル実行
            Process p = Process.Start(psi);
            //プロセス終了の待機
            p.WaitForExit(); 
            // WaitForExit runs on the UI thread, so the window does not respond until the batch
            // process ends.
            p.Close();

        }

        //右クリック用のInstall ファイル実行
        private void RightInstRun(object sender, RoutedEventArgs e)
        {
            //カレントディレクトへアップデート用ファイルのデプロイ
            if (System.IO.File.Exists(Environment.CurrentDirectory + @"\.backup_registory\InstAdocUI.js.bat.reg.txt"))
            {
                // A backup file under the current working directory, which is not necessarily the
                // executable's folder, is taken as a sign of an earlier install; when it exists
                // the install is skipped and only this message is shown.
                string ExistFileMessage = "右クリックのショートカットは既に登録されているか、一度インストールした際の生成物が残留しています。マニュアルを確認してクリーンナップしてください。";

                if (ToggleButton.IsOn)
                {
                    ExistFileMessage = "Right-click shortcuts are already registered or there is residual data from a previous installation. Check the manual and clean it up.";
                }

                CustomMsgBox.Show(this, ExistFileMessage,"The associated file already exists", MessageBoxButton.OK);
            }
            else
            {
                // Runs the right-click shortcut install, then shows a success message in the
                // current language.
                RightClickInst.RunInst();

                string completeMessage = "処理は正常終了しました。エクスプローラを開き、動作を確認して下さい";

                if (ToggleButton.IsOn)
                {
                    completeMessage = "The process was successful. Please open Explorer and check the operation.";
                }

                CustomMsgBox.Show(this, completeMessage,"The process was successful.",MessageBoxButton.OK);
            }

        }

        //作成完了を知らせるラベルの非表示
        private void DeleteCompLabel(object sender, RoutedEventArgs e)
        {
            // Clears both status labels, so an earlier Create result is not shown while the inputs
            // are being changed.
            CompletedLabel.Visibility = Visibility.Hidden;
            SavedLabel.Visibility = Visibility.Hidden;
        }

        //文字言語のトグル
        private void LanguageChange(object sender, RoutedEventArgs e)
        {

            // Works as a toggle: IsOn true on entry switches the text to Japanese and sets IsOn
            // false, otherwise it switches to English and sets IsOn true.
            this.DataContext = this;

            if(ToggleButton.IsOn)
            {
                TitleLabel.Content = "AsciiDocの雛形を作成します";
                label1.Content = "作成先のフォルダ:";
                label2.Content = "ドキュメント名:";
                label4.Content = "オプション:";
                label5.Content = "文書フォーマット:";
                CompletedLabel.Content = "作成が完了しました!";

                // Only the other language's placeholder or an empty box is replaced, so a real
                // folder path is never overwritten.
                if(FolderPathBox.Text == "<Select Folder>" || FolderPathBox.Text == "")
                {
                    FolderPathBox.Text = "<フォルダ指定>";
                }

                button1.Content = "参照";
                button2.Content = "作成";
                RightClickInstButton.Content = "右クリックショートカット追加";
                HelpPageButton.Content = "ヘルプ";
                IconCheckbox.Content = "カスタムアイコン";
                SepaDocCheckbox.Content = "分割ドキュメント";
                FreePageCheckbox.Content = "フリーページ";
                Drawiobox.Content = "drawioファイル";

                // The list is rebuilt with translated names, and the saved index selects the same
                // format again; SelectedIndex is -1 when nothing is selected, and Items[-1] would
                // throw.
                int index = DocStileBox.SelectedIndex;
                DocStileBox.Items.Clear();

                DocStileBox.Items.Add("ノーマル");
                DocStileBox.Items.Add("QnA");
                DocStileBox.Items.Add("基本設計資料");
                DocStileBox.Items.Add("議事録");
                DocStileBox.SelectedItem = DocStileBox.Items[index];
                // Resetting IsOn here records that Japanese is now showing; the next call
                // therefore goes to the English branch.
                ToggleButton.IsOn = false;

            }
            else
            {
                TitleLabel.Content = "Create a Template for an AsciiDoc Document";
                label1.Content = "Output Folder";
                label2.Content = "File Name";
                label4.Content = "Oputions";
                label5.Content = "Format";
                CompletedLabel.Content = "Completed!";

                if(FolderPathBox.Text == "<フォルダ指定>" || FolderPathBox.Text == "")
                {
                    FolderPathBox.Text = "<Select Folder>";
                }

                button1.Content = "Browse...";
                button2.Content = "Create";
                RightClickInstButton.Content = "Add Right-Click Shortcut";
                HelpPageButton.Content = "Help";
                IconCheckbox.Content = "Custom Icons";
                SepaDocCheckbox.Content = "Split Document";
                FreePageCheckbox.Content = "Free Page";
                Drawiobox.Content = "DrawIo File";

                int index = DocStileBox.SelectedIndex;
                DocStileBox.Items.Clear();

                DocStileBox.Items.Add("Normal");
                DocStileBox.Items.Add("QnA");
                DocStileBox.Items.Add("Basic Design");
                DocStileBox.Items.Add("Record of proceedings");
                DocStileBox.SelectedItem = DocStileBox.Items[index];
                ToggleButton.IsOn = true;
            }

        }

        /// <summary>
        /// Raised by OnPropertyChanged for the bindable properties below; DataContext is set to
        /// this window so bindings can resolve them.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises PropertyChanged only when Equals reports a change; it
        /// returns false and does nothing on equal values, so assigning the same value twice
        /// notifies once.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// The caller's member name fills propertyName automatically when none is passed, and
        /// nothing is raised if no handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// Process Status Trigger Setter
        public bool Ts_Status
        {
            // Each change that is not a rollback starts Ts_Process with the new value.
            set
            {
                this.DataContext = this;

                // The task starts even when SetProperty found no change, so assigning the current
                // value runs the check again.
                SetProperty(ref ts_Status, value);

                // Before reverting a failed change, Ts_Process sets processError. This branch then
                // clears the flag and starts no task, so the revert does not trigger another
                // attempt and loop.
                // Ts_Process starts on this (UI) thread, so its awaits resume here and a revert
                // sets Ts_Status and processError on the UI thread too.
                if (!processError)
                {
                    Ts_Process(value);
                }
                else
                {
                    processError = false;
                }
            }
            get
            {
                return ts_Status;
            }
        }

        /// Process status trigger invoker
        public async void Ts_Process(bool val)
        {
            // Runs the on or off check on a thread-pool thread, and on failure sets Ts_Status back
            // to its previous value.
            if (val)
            {
                if (await Task.Run(() => TsTaskOn()) == false)
                {
                    // The flag must be set before the rollback assignment, because that assignment
                    // re-enters the setter, which reads it.
                    processError = true;
                    Ts_Status = false;
                }
            }
            else
            {
                if (await Task.Run(() => TsTaskOff()) == false)
                {
                    processError = true;
                    Ts_Status = true;
                }
            }
        }

        /// <summary>
        /// Succeeds only while DummyFlag is false: with DummyFlag false it sets Process_Status true
        /// and returns true; with DummyFlag true it returns false and leaves Process_Status
        /// unchanged.
        /// </summary>
        public bool TsTaskOn()
        {
            // Because this runs inside Task.Run, the Process_Status change and its PropertyChanged
            // happen on a thread-pool thread.
            bool status = DummyFlag.Equals(false);
            if (status)
            {
                Process_Status = true;
            }
            return status;
        }

        /// <summary>
        /// Mirror of TsTaskOn: while DummyFlag is false it sets Process_Status false and returns
        /// true; otherwise it returns false, and Ts_Process restores Ts_Status to true.
        /// </summary>
        public bool TsTaskOff() 
        {
            bool status = DummyFlag.Equals(false);
            if (status)
            {
                Process_Status = false;
            }
            return status;
        }

        /// Process Status Getter/Setter
        public bool Process_Status
        {
            set
            {

                // Written by TsTaskOn and TsTaskOff; PropertyChanged fires only on an actual
                // change.
                SetProperty(ref process_Status, value);

            }
            get
            {
                return process_Status;
            }
        }
        /// <summary>
        /// Decides whether TsTaskOn and TsTaskOff succeed: true makes both fail and triggers the
        /// rollback in Ts_Process.
        /// </summary>
        private bool dummyFlag;
        public bool DummyFlag
        {
            set
            {

                SetProperty(ref dummyFlag, value);

            }
            get
            {
                return dummyFlag;
            }
        }
    }
}
namespace GetADoc.Properties {
    /// <summary>
    /// Strongly typed access to the GetADoc.Properties.Resources resource set; it is static-only in
    /// use, so the constructor is never needed by callers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Created on first use of ResourceManager and reused after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // A lazy check without a lock; if two threads race, each may build a manager, and
                // the last one assigned is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GetADoc.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // A null Culture, the initial value, means lookups use the current thread's UI
            // culture.
            set {
                resourceCulture = value;
            }
        }
    }

   
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// One synchronized instance is shared by every caller of Default, so MainWindow's reads,
        /// writes and Save calls all act on the same per-user values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Last output folder; empty by default, and cleared by button2_Click when the folder turns
        /// out to be invalid.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string box1Setting {
            get {
                return ((string)(this["box1Setting"]));
            }
            set {
                this["box1Setting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox1Setting {
            get {
                return ((bool)(this["checkbox1Setting"]));
            }
            set {
                this["checkbox1Setting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox2Setting {
            get {
                return ((bool)(this["checkbox2Setting"]));
            }
            set {
                this["checkbox2Setting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkbox3Setting {
            get {
                return ((bool)(this["checkbox3Setting"]));
            }
            set {
                this["checkbox3Setting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string savePathSetting {
            get {
                return ((string)(this["savePathSetting"]));
            }
            set {
                this["savePathSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string argPathSetting {
            get {
                return ((string)(this["argPathSetting"]));
            }
            set {
                this["argPathSetting"] = value;
            }
        }
        
        /// <summary>
        /// Index of the selected format in DocStileBox; it must stay within the four items that
        /// MainWindow adds.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int formatSetting {
            get {
                return ((int)(this["formatSetting"]));
            }
            set {
                this["formatSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkboxFree {
            get {
                return ((bool)(this["checkboxFree"]));
            }
            set {
                this["checkboxFree"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool checkboxRight {
            get {
                return ((bool)(this["checkboxRight"]));
            }
            set {
                this["checkboxRight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool languageSetting {
            // True means English; MainWindow reads it at startup to decide whether to call
            // LanguageChange.
            get {
                return ((bool)(this["languageSetting"]));
            }
            set {
                this["languageSetting"] = value;
            }
        }
    }
}
