/*
 * Puts a check box on the left of a combo box that fills the rest, at the combo box's height.
 */
using System.Windows.Forms;

namespace CoreControlLibrary
{
    /// <summary>
    /// 带复选框的下拉框
    /// </summary>
    public class CoreCheckComboBox : UserControl
    {
        public CoreCheckComboBox()
        {
            ComboBox cmb = new ComboBox { Dock = DockStyle.Fill };
            Controls.Add(cmb);
            Controls.Add(new CheckBox { Dock = DockStyle.Left, AutoSize = true });
            Height = cmb.Height;
        }
    }
}
