// Stand-in for the Infragistics UltraGrid control, which no registry here serves.
// Only the parameterless constructor is called; the Windows Forms DataGridView does the work.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// 表格控件（替身）
    /// </summary>
    public class UltraGrid : DataGridView
    {
    }
}
