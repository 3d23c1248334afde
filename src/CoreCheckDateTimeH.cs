/*
 * Shows a check box, a start picker and an end picker in one row, as tall as one picker.
 */
using System.Windows.Forms;

namespace CoreControlLibrary
{
    /// <summary>
    /// 带复选框的日期范围控件，起止日期横向排列
    /// </summary>
    public class CoreCheckDateTimeH : UserControl
    {
        public CoreCheckDateTimeH()
        {
            DateTimePicker dtpBegin = new DateTimePicker { Dock = DockStyle.Left };
            // Added before the Left controls, which dock first, so this end picker fills the width
            // they leave.
            Controls.Add(new DateTimePicker { Dock = DockStyle.Fill });
            Controls.Add(dtpBegin);
            Controls.Add(new CheckBox { Dock = DockStyle.Left, AutoSize = true });
            Height = dtpBegin.Height;
        }
    }
}
