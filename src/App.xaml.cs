using System.Windows;

namespace GetADoc {
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// GetADoc.exe [folder] で起動し、MainWindow がフォルダの引数を受け取る
    /// </summary>
    public partial class App : Application
    {
    }
}
