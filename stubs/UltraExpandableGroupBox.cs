// Stand-in for the Infragistics UltraExpandableGroupBox control, which no registry here serves.
// Only the parameterless constructor is called; the Windows Forms GroupBox does the work.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// 可展开分组框（替身）
    /// </summary>
    public class UltraExpandableGroupBox : GroupBox
    {
    }
}
