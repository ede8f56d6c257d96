using System;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder.Forms
{
    /// <summary>
    /// 수량/자재비 산출 : 설계 공정별 소요량, 단가, 자재비용과 합계
    /// </summary>
    public partial class MatCostView : Form
    {
        /// <param name="dsDesign">설계 (dgvDesign 의 DataSet)</param>
        /// <param name="objParam">케이블명칭, 규격, 코드, 기준사양, 설계자, 설계번호, 설계일자, 케이블번호, 리비젼</param>
        public MatCostView(DataSet dsDesign, object[] objParam)
        {
            InitializeComponent();

            lbCable.Text = string.Format("{0}  {1}  ({2})  기준사양 : {3}\r\n설계자 : {4}  설계번호 : {5}  설계일자 : {6}  케이블번호 : {7}-{8}", objParam);

            dgvCost.DataSource = new DataView(dsDesign.Tables[0]).ToTable(false, "공정", "품목명", "규격", "소요량", "단가", "자재비용");

            object objSum = dsDesign.Tables[0].Compute("SUM(자재비용)", "");
            lbTotal.Text = "자재비 합계 : " + (objSum == DBNull.Value ? 0d : Convert.ToDouble(objSum)).ToString("#,##0");
        }

        /// <summary>
        /// 수치 열 형식 : 묶일 때마다 (Mono 는 핸들을 만들 때 열을 다시 만든다)
        /// </summary>
        private void dgvCost_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvCost.Columns["소요량"].DefaultCellStyle.Format = dgvCost.Columns["단가"].DefaultCellStyle.Format = "#,##0.00";
            dgvCost.Columns["자재비용"].DefaultCellStyle.Format = "#,##0";
        }
    }
}
