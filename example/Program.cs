/*
 * Creates each control named in the table, gives it a free numbered name, docks it on one form,
 * logs its dock code, registry entry and event names, then shows the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CoreControlLibrary;

namespace CoreControlExample
{
    /// <summary>
    /// 示例：按控件名称与停靠方式生成窗体
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The Fill grid comes first because the controls added last claim their edges first,
            // so the Top rows stack above it and the grid takes what remains.
            string[,] items = { { "UltraGrid", "Fill" }, { "CoreCheckDateTimeH", "Top" }, { "CoreCheckTextBox", "Top" }, { "Panel", "Top" } };
            CoreControlBase ccb = new CoreControlBase();
            Form form = new Form { Text = "CoreControlLibrary" };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                Control ctl = ccb.GetControl(items[i, 0]);
                // The suffix is taken before Add, so the new control does not count against
                // itself.
                ctl.Name = ctl.GetType().Name + ccb.GetControlIndex(form, ctl);
                ctl.Dock = ccb.GetDockStyle(items[i, 1]);
                form.Controls.Add(ctl);
                CoreControlBaseInfo info = CoreControl.GetControlBaseInfo(items[i, 0]);
                Console.WriteLine("{0} dock {1}, {2}, events {3}", ctl.Name, ccb.GetDockStyle(ctl.Dock),
                    info == null ? "not registered" : info.FullName + " " + info.Type,
                    string.Join(",", CoreControl.GetControlEvent(items[i, 0]).Select(e => e.Name)));
            }
            Application.Run(form);
        }
    }
}
