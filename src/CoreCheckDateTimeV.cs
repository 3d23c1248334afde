/*
 * Stacks a start picker above an end picker, beside a left check box, with the height of both
 * pickers together.
 */
using System.Windows.Forms;

namespace CoreControlLibrary
{
    /// <summary>
    /// 带复选框的日期范围控件，起止日期纵向排列
    /// </summary>
    public class CoreCheckDateTimeV : UserControl
    {
        public CoreCheckDateTimeV()
        {
            DateTimePicker dtpBegin = new DateTimePicker { Dock = DockStyle.Top };
            DateTimePicker dtpEnd = new DateTimePicker { Dock = DockStyle.Top };
            // The end picker goes in first, so the start picker, added later, docks to the top
            // before it.
            Controls.Add(dtpEnd);
            Controls.Add(dtpBegin);
            Controls.Add(new CheckBox { Dock = DockStyle.Left, AutoSize = true });
            Height = dtpBegin.Height + dtpEnd.Height;
        }
    }
}
