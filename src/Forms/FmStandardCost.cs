using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder.Forms
{
    /// <summary>
    /// 원가 계산 (STANDARDCOST)
    ///  { "S" } : 설계설정 → 기준원가설정. 저장된 원가의 기준(공수, 노무비, 경비, 비율)을 고치고 다시 계산한다
    ///  { "U", 케이블번호, 리비젼, 설계 DataSet, 단면 그림 } : 원가계산. 설계 행의 단가로 재료비를 내고 원가를 계산, 저장한다
    /// </summary>
    public partial class FmStandardCost : Form
    {
        public delegate void DesignSaveHandler(DataTable dtDesign);

        /// <summary>원가 저장 후 설계 행(일련번호, 단가, 자재비용)을 넘긴다</summary>
        public event DesignSaveHandler DesignSave;

        private clDBConnect ifdbCon = new clDBConnect();
        private DataSet dsCost;
        private DataTable dtDesign;
        private string sMode = "S";

        public FmStandardCost(object[] objParam)
        {
            InitializeComponent();

            sMode = objParam[0].ToString();
            ifdbCon.OLEdbCon();

            Hashtable ht = new Hashtable();
            // In "U" mode objParam must also hold the cable number, revision, design DataSet and
            // image at indexes 1 to 4.
            if (sMode == "U")
            {
                ht.Add("CABLE_NUM", objParam[1].ToString());
                ht.Add("REV", objParam[2].ToString());
            }
            dsCost = ifdbCon.getSearch_STANDARDCOST(ht);

            InitCombo();
            if (sMode == "U")
            {
                Text = string.Format("원가계산 - {0} / {1}", objParam[1], objParam[2]);
                picDesign.Image = objParam[4] as Image;
                // The design table is copied, so unit-price edits stay local until DesignSave
                // hands the copy back after a successful save.
                dtDesign = ((DataSet)objParam[3]).Tables[0].Copy();
                if (dsCost.Tables[0].Rows.Count == 0) NewCostRow(objParam[1].ToString(), objParam[2].ToString());
                // Deleting is offered only in "S" mode, where the grid lists several saved costs.
                btnDel.Visible = false;
                UnitPriceSet(false);
                InitGridDesign();
            }
            else
            {
                Text = "기준원가설정";
                picDesign.Visible = btnUnitPrice.Visible = false;
                InitGridCost();
            }

            bsCost.DataSource = dsCost.Tables[0];
            CostBindings();
            // Rows[0] always exists here in "U" mode, because NewCostRow added a row when none was
            // found.
            if (sMode == "U") CostCalc(dsCost.Tables[0].Rows[0], MatCostSum());
            ShowTotal();
        }

        #region Initialize

        private void InitCombo()
        {
            // Both combos use the keys "M" and "R". CostCalc treats anything other than "R" as the
            // man-hour basis.
            foreach (ComboBox cbo in new ComboBox[] { cboLaborType, cboExpenseType })
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("M", "공수 기준");
                dict.Add("R", "비율 기준");
                cbo.DataSource = new BindingSource(dict, null);
                cbo.DisplayMember = "Value";
                cbo.ValueMember = "Key";
            }
        }

        private void CostBindings()
        {
            TextBox[] tbs = { tbWorkTime, tbWorkDegree, tbLaborCost, tbExpenseCost, tbIndiMatRate, tbLaborRate, tbIndiLaborRate, tbExpenseRate,
                              tbDiMatCost, tbIndiMatCost, tbDiLaborCost, tbIndiLaborCost, tbFactoryExpense };
            string[] sCols = { "MH_WORKTIME", "WORK_DEGREE", "MH_LABOR_COST", "MH_EXPENSE_COST", "INDI_METERIAL_COST_RATE", "LABOR_RATE", "INDI_LABOR_COST_RATE", "EXPENSE_RATE",
                               "DI_METERIAL_COST", "INDI_METERIAL_COST", "DI_LABOR_COST", "INDI_LABOR_COST", "FACTORY_EXPENSE" };
            for (int i = 0; i < tbs.Length; i++)
            {
                UserMethod.TextBoxDataBidings_DesignDetail(tbs[i], bsCost, sCols[i], i < 8 ? "0.##" : "#,##0");
                tbs[i].DataBindings[0].Parse += EmptyToNull;
                // The first eight boxes are inputs ("0.##"). The rest are results ("#,##0") that
                // CostCalc writes, so typing in them never reaches the row.
                if (i >= 8) tbs[i].DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;    // 계산 결과 (읽기 전용)
            }

            UserMethod.ComboBoxDataBidings(cboLaborType, bsCost, "LABOR_TYPE");
            UserMethod.ComboBoxDataBidings(cboExpenseType, bsCost, "EXPENSE_TYPE");
        }

        // 빈 칸은 값 없음으로 (Mono 의 Binding 은 빈 문자열을 숫자로 바꾸지 못해 창을 닫을 수 없게 된다)
        private void EmptyToNull(object sender, ConvertEventArgs e)
        {
            if ((e.Value as string) == "") e.Value = DBNull.Value;
        }

        // "U" : 설계 행
        private void InitGridDesign()
        {
            int iColCnt = 0;
            dgvMain.AutoGenerateColumns = false;
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "공정", "공정", 100, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "자재종류", "자재종류", 130, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "품목명", "품목명", 110, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "규격", "규격", 120, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "소요량", "소요량(kg/km)", 100, false, true, true, "#,##0.00", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "단가", "단가(원/kg)", 90, true, false, true, "#,##0.##", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "자재비용", "자재비용(원/km)", 120, false, true, true, "#,##0", DataGridViewContentAlignment.MiddleRight);
            bsMain.DataSource = dtDesign;
            dgvMain.DataSource = bsMain;
        }

        // "S" : 저장된 원가
        private void InitGridCost()
        {
            int iColCnt = 0;
            dgvMain.AutoGenerateColumns = false;
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "CABLE_NUM", "케이블번호", 130, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "REV", "리비젼", 50, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_CODE", "품목코드", 110, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "DESIGN_DATE", "설계일자", 80, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "COST_DATE", "원가일자", 80, false, true, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "DI_METERIAL_COST", "직접재료비", 100, false, true, true, "#,##0", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "DI_LABOR_COST", "직접노무비", 100, false, true, true, "#,##0", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "FACTORY_EXPENSE", "제조경비", 100, false, true, true, "#,##0", DataGridViewContentAlignment.MiddleRight);
            dgvMain.DataSource = bsCost;
        }

        /// <summary>
        /// 이 설계의 원가가 없으면 새로 만든다 : 공수 기준, 난이도 1
        /// </summary>
        private void NewCostRow(string sCableNum, string sRev)
        {
            DataTable dt = dsCost.Tables[0];
            DataRow dr = dt.NewRow();
            dr["CABLE_NUM"] = sCableNum;
            dr["REV"] = sRev;
            dr["LABOR_TYPE"] = dr["EXPENSE_TYPE"] = "M";
            dr["WORK_DEGREE"] = 1;

            // Quotes are doubled because the values are placed inside SQL string literals.
            DataTable dtDesignMst = ifdbCon.DataSetFill(string.Format("SELECT ITEM_CODE, DESIGN_DATE FROM PRD_DESIGN WHERE CABLE_NUM = '{0}' AND REV = '{1}'",
                sCableNum.Replace("'", "''"), sRev.Replace("'", "''"))).Tables[0];
            // With no design master row, ITEM_CODE and DESIGN_DATE stay empty.
            if (dtDesignMst.Rows.Count > 0)
            {
                dr["ITEM_CODE"] = dtDesignMst.Rows[0]["ITEM_CODE"];
                dr["DESIGN_DATE"] = dtDesignMst.Rows[0]["DESIGN_DATE"];
            }
            dt.Rows.Add(dr);
        }

        #endregion

        #region 계산

        private static double Num(object oValue)
        {
            double d = 0;
            // Null, DBNull and unparsable text all give 0.
            double.TryParse(oValue == null ? "" : oValue.ToString(), out d);
            return d;
        }

        /// <summary>
        /// 설계 행의 단가 : 사용자 품목은 그 품목(BAS_ITEM)의 단가, 아니면 자재종류(BAS_UNIT_TYPE)의 단가. blAll 이 false 이면 단가가 없는 행만
        /// </summary>
        private void UnitPriceSet(bool blAll)
        {
            DataSet dsPrice = new DataSet();
            dsPrice.Tables.Add();
            dsPrice.Tables.Add();
            ifdbCon.getSearch_BAS_UNIT_TYPE(new Hashtable(), dsPrice, 0);
            Hashtable ht = new Hashtable();
            ht.Add("자재종류", "ALL");
            ifdbCon.getSearch_BAS_ITEM(ht, dsPrice, 1);

            foreach (DataRow dr in dtDesign.Rows)
            {
                // Unless blAll is set, a unit price already entered is kept. A zero or blank price
                // counts as missing.
                if (blAll || Num(dr["단가"]) == 0)
                {
                    // Quotes are doubled because the material name is placed inside a Select
                    // filter literal.
                    string sMat = dr["자재종류"].ToString().Replace("'", "''");
                    DataRow[] drPrice = new DataRow[0];
                    // A positive item sequence tries the item's own price first and falls back to
                    // the material-type price. The Columns.Contains checks keep Select from
                    // failing on a result table without that column.
                    if (MoMain.IntVal(dr["품목순번"].ToString()) > 0 && dsPrice.Tables[1].Columns.Contains("SEQ"))
                        drPrice = dsPrice.Tables[1].Select(string.Format("REPRE_ITEM_NAME = '{0}' AND SEQ = {1}", sMat, MoMain.IntVal(dr["품목순번"].ToString())));
                    if (drPrice.Length == 0 && dsPrice.Tables[0].Columns.Contains("UNIT_TYPE_NAME"))
                        drPrice = dsPrice.Tables[0].Select(string.Format("UNIT_TYPE_NAME = '{0}'", sMat));
                    dr["단가"] = drPrice.Length > 0 ? Num(drPrice[0]["UNIT_PRICE"]) : 0;
                }
                // Material cost is recomputed for every row, including rows whose price was kept.
                dr["자재비용"] = Num(dr["소요량"]) * Num(dr["단가"]);
            }
        }

        private double MatCostSum()
        {
            return dtDesign.Rows.Cast<DataRow>().Sum(r => Num(r["자재비용"]));
        }

        /// <summary>
        /// 원가 : 간접재료비 = 직접재료비 × 간접재료비율, 직접노무비 = 공수 × 난이도 × 공수당 노무비 (비율 기준 : 재료비 × 노무비율),
        /// 간접노무비 = 직접노무비 × 간접노무비율, 제조경비 = 공수 × 난이도 × 공수당 경비 (비율 기준 : 노무비 × 경비율)
        /// </summary>
        private void CostCalc(DataRow dr, double dDiMatCost)
        {
            // Man-hours are scaled by the difficulty factor before either man-hour basis uses
            // them. A blank difficulty counts as 0, which zeroes both.
            double dWorkTime = Num(dr["MH_WORKTIME"]) * Num(dr["WORK_DEGREE"]);
            double dIndiMatCost = dDiMatCost * Num(dr["INDI_METERIAL_COST_RATE"]) / 100;
            // On the ratio basis, direct labour is taken from direct plus indirect material, not
            // direct material alone. Example: direct material 1,000 with an indirect rate of 5
            // gives 50, and a labour rate of 20 gives (1,000 + 50) × 0.2 = 210.
            double dDiLaborCost = dr["LABOR_TYPE"].ToString() == "R" ? (dDiMatCost + dIndiMatCost) * Num(dr["LABOR_RATE"]) / 100 : dWorkTime * Num(dr["MH_LABOR_COST"]);
            double dIndiLaborCost = dDiLaborCost * Num(dr["INDI_LABOR_COST_RATE"]) / 100;
            // On the ratio basis, expense follows the same pattern on total labour. Continuing the
            // example, an indirect labour rate of 10 gives 21, and an expense rate of 30 gives
            // (210 + 21) × 0.3 = 69.3, for a total of 1,350.3.
            double dExpense = dr["EXPENSE_TYPE"].ToString() == "R" ? (dDiLaborCost + dIndiLaborCost) * Num(dr["EXPENSE_RATE"]) / 100 : dWorkTime * Num(dr["MH_EXPENSE_COST"]);

            dr["DI_METERIAL_COST"] = dDiMatCost;
            dr["INDI_METERIAL_COST"] = dIndiMatCost;
            dr["DI_LABOR_COST"] = dDiLaborCost;
            dr["INDI_LABOR_COST"] = dIndiLaborCost;
            dr["FACTORY_EXPENSE"] = dExpense;
        }

        private void ShowTotal()
        {
            // Result boxes never write back and are re-read from the row after each calculation.
            foreach (Control ctl in gbResult.Controls)
                foreach (Binding bd in ctl.DataBindings) bd.ReadValue();

            DataRowView drv = bsCost.Current as DataRowView;
            double dTotal = 0;
            if (drv != null)
            {
                foreach (string sCol in new string[] { "DI_METERIAL_COST", "INDI_METERIAL_COST", "DI_LABOR_COST", "INDI_LABOR_COST", "FACTORY_EXPENSE" })
                    dTotal += Num(drv[sCol]);
            }
            tbTotalCost.Text = dTotal.ToString("#,##0");
        }

        private void Calc()
        {
            // Pending text box edits are pushed into the row first, so the calculation sees what
            // is on screen.
            ValidateChildren();
            bsCost.EndEdit();
            DataRowView drv = bsCost.Current as DataRowView;
            if (drv == null) return;

            // "S" mode has no design rows, so the stored direct material cost is reused as the
            // base.
            CostCalc(drv.Row, sMode == "U" ? MatCostSum() : Num(drv["DI_METERIAL_COST"]));
            bsCost.ResetCurrentItem();
            ShowTotal();
        }

        #endregion

        #region Control Event

        private void btnUnitPrice_Click(object sender, EventArgs e)
        {
            UnitPriceSet(true);
            Calc();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            Calc();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (bsCost.Current == null) return;
            if (MessageBox.Show("선택한 원가를 삭제합니다.", "삭제", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            bsCost.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Calc();
            // Calc has already computed the current row. Deleted rows are skipped by the state
            // check, since their fields cannot be read.
            foreach (DataRow dr in dsCost.Tables[0].Rows)
            {
                if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Added)
                {
                    // In "U" mode the cost date is stamped as yyyyMMdd.
                    if (sMode == "S") CostCalc(dr, Num(dr["DI_METERIAL_COST"]));
                    else dr["COST_DATE"] = DateTime.Now.ToString("yyyyMMdd");
                }
            }
            // With nothing changed, nothing is saved, no message is shown and DesignSave is not
            // raised.
            if (dsCost.Tables[0].GetChanges() == null) return;

            Hashtable ht_rs = ifdbCon.setSave_STANDARDCOST(dsCost, 0);
            if (ht_rs.ContainsKey("ERROR"))
            {
                MessageBox.Show(ht_rs["ERROR"].ToString(), "저장오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Design rows are handed back only after the save reported no error.
            if (sMode == "U" && DesignSave != null) DesignSave(dtDesign);
            MessageBox.Show("저장되었습니다.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bsCost_CurrentChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The "S" grid lists saved costs and has no material columns to recalculate.
            if (sMode != "U") return;

            DataRowView drv = dgvMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // The row's material cost is updated before Calc, so MatCostSum includes the edit.
            drv["자재비용"] = Num(drv["소요량"]) * Num(drv["단가"]);
            Calc();
        }

        #endregion
    }
}
