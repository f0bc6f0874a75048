/*
 * Wraps the WinForms MessageBox in static helpers that show modal dialogs with fixed buttons and
 * icons. Each call blocks until the user closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace DordeTix
{
    /// <summary>
    /// 提示框
    /// </summary>
    public class UIHelper
    {
        /// <summary>
        /// The caller picks the icon, while the other helpers fix it.
        /// </summary>
        static public void ShowMessage(string content, string title, MessageBoxIcon icon)
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// The default title applies only when the caller omits the second argument.
        /// </summary>
        static public void ShowInfo(string content, string title = "提示")
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        static public void ShowWarn(string content, string title = "警告")
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
        static public void ShowError(string content, string title = "错误")
        {
            MessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows Yes and No buttons and returns true only for Yes. Any other result gives false.
        /// </summary>
        static public Boolean ShowConfrim(string content, string title = "提示")
        {
            if (MessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

    }



}
