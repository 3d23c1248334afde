/*
 * Builds Windows Forms and Infragistics controls from a type name and converts dock styles between
 * the DockStyle enum, integer codes and name strings. It also maps an Oracle column type name to a
 * .NET type and finds a free numbered name for a control on a form. The methods share no state and
 * do not call one another, so they can be used in any order on any instance.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace CoreControlLibrary
{
    /// <summary>
    /// 控件基类
    /// 公共方法放置在此类中
    /// </summary>
    public class CoreControlBase
    {
        /// <summary>
        /// 获取窗体控件
        /// </summary>
        public Control GetControl(string strName)
        {
            // If a constructor throws, the message is shown in a message box and control falls
            // through to the final return null, so a caller gets null both for an unknown name and
            // for a failed construction.
            try
            {
                Control obj = null;
                // Matching is exact and case-sensitive: "textbox" or an unlisted name reaches the
                // default branch, and the method returns null.
                switch (strName)
                {
                    case "CoreCheckTextBox":
                        obj = new CoreCheckTextBox();
                        break;
                    case "CoreCheckDateTime":
                        obj = new CoreCheckDateTime();
                        break;
                    case "CoreCheckDateTimeH":
                        obj = new CoreCheckDateTimeH();
                        break;
                    case "CoreCheckDateTimeV":
                        obj = new CoreCheckDateTimeV();
                        break;
                    case "CheckBox":
                        obj = new CheckBox();
                        break;
                    case "DateTimePicker":
                        obj = new DateTimePicker();
                        break;
                    case "TextBox":
                        obj = new TextBox();
                        break;
                    case "Panel":
                        obj = new Panel();
                        break;
                    case "GroupBox":
                        obj = new GroupBox();
                        break;
                    case "UltraExpandableGroupBox":
                        obj = new UltraExpandableGroupBox();
                        break;
                    case "UltraGrid":
                        obj = new UltraGrid();
                        break;
                    case "ComboBox":
                        obj = new ComboBox();
                        break;
                    case "Label":
                        obj = new Label();
                        break;
                    case "Button":
                        // Written with its namespace so that this name refers to the Windows Forms
                        // button.
                        obj = new System.Windows.Forms.Button();
                        break;
                    case "CoreCheckComboBox":
                    // Both spellings create the same control, so names stored in either form still
                    // resolve.
                    case "CoreCheckComBoBox":
                        obj = new CoreCheckComboBox();
                        break;
                    default:
                        break;
                }
                return obj;
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message);
            }
            return null;
        }

        /// <summary>
        /// 转换停靠方式到整数
        /// </summary>
        /// <param name="type">停靠方式</param>
        /// <returns></returns>
        public int GetDockStyle(DockStyle type)
        {
            // The integer codes are None 0, Fill 1, Left 2, Right 3, Top 4, Bottom 5, which is not
            // the enum's own numeric order. All six named DockStyle values are handled, so only an
            // undefined cast value reaches the default branch and yields 0.
            int sType = 0;
            switch (type)
            {
                case DockStyle.None:
                    sType = 0;
                    break;
                case DockStyle.Fill:
                    sType = 1;
                    break;
                case DockStyle.Left:
                    sType = 2;
                    break;
                case DockStyle.Right:
                    sType = 3;
                    break;
                case DockStyle.Top:
                    sType = 4;
                    break;
                case DockStyle.Bottom:
                    sType = 5;
                    break;
                default:
                    break;
            }
            return sType;
        }

        /// <summary>
        /// 转换xml停靠方式到c# 类型
        /// </summary>
        /// <param name="str">停靠方式名称</param>
        /// <returns></returns>
        public DockStyle GetDockStyle(string str)
        {
            // Null, unknown or differently cased input such as "fill" falls through to the default
            // branch and leaves None.
            DockStyle type = DockStyle.None;

            switch (str)
            {
                case "None":
                    type = DockStyle.None;
                    break;
                case "Bottom":
                    type = DockStyle.Bottom;
                    break;
                case "Fill":
                    type = DockStyle.Fill;
                    break;
                case "Left":
                    type = DockStyle.Left;
                    break;
                case "Right":
                    type = DockStyle.Right;
                    break;
                case "Top":
                    type = DockStyle.Top;
                    break;
                default:
                    break;
            }
            return type;
        }

        /// <summary>
        /// Only the exact names "NUMBER" and "DATE" give decimal and DateTime. Every other value
        /// gives string, so null, "VARCHAR2" and even "NUMBER(10)" all yield string.
        /// </summary>
        public Type CovertTypeOracleToCSharp(object obj)
        {
            if (obj == null)
                return typeof(string);
            string str = obj.ToString();
            Type type = null;

            try
            {
                switch (str)
                {
                    case "NUMBER":
                        type = typeof(decimal);
                        break;
                    case "DATE":
                        type = typeof(DateTime);
                        break;
                    default:
                        type = typeof(string);
                        break;
                }
            }
            catch
            {
                type = typeof(string);
            }
            return type;
        }

        /// <summary>
        /// 控件绑定时固定索引
        /// </summary>
        public string GetControlIndex(System.Windows.Forms.Form f, System.Windows.Forms.Control ctl)
        {
            // The result is the lowest suffix from 1 up that no control on the form uses yet.
            // For example, if TextBox1 and TextBox2 exist, this returns "3".
            for (int i = 1; ; i++)
            {
                // The searchAllChildren argument is true, so controls nested inside panels or
                // group boxes also count as taken.
                string fullName = ctl.GetType().Name + i.ToString();
                Control[] fs = f.Controls.Find(fullName, true);
                if (fs.Length == 0)
                {
                    // Only the numeric suffix is returned, not the full name. The loop has no
                    // upper bound and ends at the first suffix with no match.
                    return i.ToString();
                }
            }
        }
    }
}
