/*
 * Puts a check box on the left of a date picker that fills the rest, and makes the control as tall
 * as the picker.
 */
using System.Windows.Forms;

namespace CoreControlLibrary
{
    /// <summary>
    /// 带复选框的日期控件
    /// </summary>
    public class CoreCheckDateTime : UserControl
    {
        public CoreCheckDateTime()
        {
            DateTimePicker dtp = new DateTimePicker { Dock = DockStyle.Fill };
            Controls.Add(dtp);
            Controls.Add(new CheckBox { Dock = DockStyle.Left, AutoSize = true });
            Height = dtp.Height;
        }
    }
}
