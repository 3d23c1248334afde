/*
 * Keeps two static lookup tables, one describing known controls and one listing event names. Each
 * table fills itself on first read through its property. The lookup methods scan a table from the
 * start and return the first entry whose name matches, or null. GetControlEvent uses the event
 * lookup to build a list of events for a given control name. Both tables are static, so every
 * caller shares the same entries. CoreControlBaseInfo and CoreControlEventInfo are plain holders
 * of public fields.
 */
using System;
using System.Collections.Generic;

namespace CoreControlLibrary
{
    /// <summary>
    /// 静态操作控件通用类
    /// </summary>
    public static class CoreControl
    {
        /// <summary>
        /// 控件集合
        /// </summary>
        private static List<CoreControlBaseInfo> _ControlBaseInfo = new List<CoreControlBaseInfo>();

        /// <summary>
        /// The table is refilled whenever it is empty, so the first read loads the eleven entries.
        /// A caller that clears the returned list causes a reload on the next read.
        /// </summary>
        public static List<CoreControlBaseInfo> ControlBaseInfo
        {
            get
            {
                if (_ControlBaseInfo.Count == 0)
                {
                    _ControlBaseInfo = new List<CoreControlBaseInfo>();
                    AddCoreControlInfoItem();
                    return _ControlBaseInfo;
                }
                else
                    return _ControlBaseInfo;
            }
        }

        /// <summary>
        /// 获取控件基类信息
        /// </summary>
        public static CoreControlBaseInfo GetControlBaseInfo(string c_name)
        {
            // Reading through the property ensures the table is loaded before the search. The
            // string comparison is ordinal and case-sensitive, and a null argument matches
            // nothing, so the method returns null.
            foreach (CoreControlBaseInfo cci in ControlBaseInfo)
            {
                if (cci.Name.Equals(c_name))
                {
                    return cci;
                }
            }
            return null;
        }


        /// <summary>
        /// 添加控件基类
        /// </summary>
        private static void AddCoreControlInfoItem()
        {
            // Each entry gets a new object before it is added, so no two entries share a
            // reference. Every entry here is set to ContainControl instead of the class default
            // WindowsControl.
            CoreControlBaseInfo ci = new CoreControlBaseInfo();
            ci.Name = "Form";
            ci.FullName = "System.Windows.Forms.Form";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "Panel";
            ci.FullName = "System.Windows.Forms.Panel";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "GroupBox";
            ci.FullName = "System.Windows.Forms.GroupBox";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "UltraExpandableGroupBox";
            ci.FullName = "Infragistics.Win.Misc.UltraExpandableGroupBox";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "Label";
            ci.FullName = "System.Windows.Forms.Label";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "Button";
            ci.FullName = "System.Windows.Forms.Button";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "CheckBox";
            ci.FullName = "System.Windows.Forms.CheckBox";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "DateTimePicker";
            ci.FullName = "System.Windows.Forms.DateTimePicker";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "TextBox";
            ci.FullName = "System.Windows.Forms.TextBox";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "ComboBox";
            ci.FullName = "System.Windows.Forms.ComboBox";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);

            ci = new CoreControlBaseInfo();
            ci.Name = "UltraGrid";
            ci.FullName = "Infragistics.Win.UltraWinGrid.UltraGrid";
            ci.Type = CoreControlType.ContainControl;
            _ControlBaseInfo.Add(ci);
        }

        /// <summary>
        /// 控件事件集合
        /// </summary>
        private static List<CoreControlEventInfo> _ControlEventInfo = new List<CoreControlEventInfo>();
        public static List<CoreControlEventInfo> ControlEventInfo
        {
            get
            {
                // The same fill-on-empty rule as the control table applies, so the two event
                // entries are loaded on the first read.
                if (_ControlEventInfo.Count == 0)
                {
                    _ControlEventInfo = new List<CoreControlEventInfo>();
                    AddCoreControlEventItem();
                    return _ControlEventInfo;
                }
                else
                    return _ControlEventInfo;
            }
        }

        /// <summary>
        /// 获取控件事件
        /// </summary>
        /// <param name="name">事件名称</param>
        public static CoreControlEventInfo GetControlEventInfo(string name)
        {
            // Like the control lookup, matching is ordinal and case-sensitive, and it returns the
            // first match or null.
            foreach (CoreControlEventInfo cei in ControlEventInfo)
            {
                if (cei.Name.Equals(name))
                {
                    return cei;
                }
            }
            return null;
        }

        /// <summary>
        /// 添加控件事件
        /// </summary>
        private static void AddCoreControlEventItem()
        {
            // Only "Click" and "Load" are defined, so GetControlEventInfo returns null for any
            // other event name.
            CoreControlEventInfo cei = new CoreControlEventInfo();
            cei.Name = "Click";
            _ControlEventInfo.Add(cei);

            cei = new CoreControlEventInfo();
            cei.Name = "Load";
            _ControlEventInfo.Add(cei);
        }

        /// <summary>
        /// 获取控件事件集合
        /// </summary>
        public static List<CoreControlEventInfo> GetControlEvent(string c_name)
        {
            List<CoreControlEventInfo> listEvents = new List<CoreControlEventInfo>();

            // The returned list always holds exactly one entry. "Form" gets Load, while "Button"
            // and every other name, known or unknown, get Click. For example, "TextBox" yields a
            // one-item list containing the Click entry.
            switch (c_name)
            {
                case "Form":
                    listEvents.Add(GetControlEventInfo("Load"));
                    break;
                case "Button":
                    listEvents.Add(GetControlEventInfo("Click"));
                    break;
                default:
                    listEvents.Add(GetControlEventInfo("Click"));
                    break;
            }
            return listEvents;
        }
    }


    /// <summary>
    /// 控件信息
    /// </summary>
    public class CoreControlBaseInfo
    {
        /// <summary>
        /// 控件简称
        /// </summary>
        public string Name = "";
        /// <summary>
        /// 控件全名
        /// </summary>
        public string FullName = "";
        /// <summary>
        /// 控件类型
        /// </summary>
        public CoreControlType Type = CoreControlType.WindowsControl;
    }

    /// <summary>
    /// 控件事件
    /// </summary>
    public class CoreControlEventInfo
    {
        /// <summary>
        /// 事件名称
        /// </summary>
        public string Name = "";
    }
}
