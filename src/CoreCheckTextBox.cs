/*
 * Puts a check box on the left of a text box that fills the rest, at the text box's height.
 */
using System.Windows.Forms;

namespace CoreControlLibrary
{
    /// <summary>
    /// 带复选框的文本框
    /// </summary>
    public class CoreCheckTextBox : UserControl
    {
        public CoreCheckTextBox()
        {
            TextBox txt = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(txt);
            Controls.Add(new CheckBox { Dock = DockStyle.Left, AutoSize = true });
            Height = txt.Height;
        }
    }
}
