/*
 * Shows a message box owned by the given window, passing the text, caption, buttons and icon
 * straight to WPF's MessageBox.
 */
using System.Windows;

namespace GetADoc {
    /// <summary>
    /// 親ウィンドウの上にメッセージボックスを表示する
    /// </summary>
    public static class CustomMsgBox
    {
        public static MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button, MessageBoxImage icon = MessageBoxImage.None)
        {
            return MessageBox.Show(owner, text, caption, button, icon);
        }
    }
}
