using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 입력용 그리드 (DataGridView)
    /// </summary>
    public class QuickDataGridView : DataGridView
    {
    }
}
