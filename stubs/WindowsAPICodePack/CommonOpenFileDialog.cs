// Stand-in for the Windows API Code Pack's folder dialog, which no NuGet package here serves.
// Only what MainWindow.button1_Click calls; the folder is picked for real with
// System.Windows.Forms.FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs {
    public enum CommonFileDialogResult
    {
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog : IDisposable
    {
        // FolderBrowserDialog picks folders only, so this is kept for the caller and not read.
        public bool IsFolderPicker { get; set; }

        public string Title { get; set; }

        public string InitialDirectory { get; set; }

        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.SelectedPath = InitialDirectory;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileName = dialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }

        // The caller disposes the dialog as it would the Code Pack's; ShowDialog already disposes
        // its FolderBrowserDialog, so nothing is held here.
        public void Dispose()
        {
        }
    }
}
