using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder.Forms.Setup
{
    /// <summary>
    /// 공정 계산식 선택 : BAS_FORMULA에서 공정코드의 계산식을 불러오고, 사용중(F_USE = 'Y')인 식을 기본으로 보여준다
    /// </summary>
    public partial class FmFormulaProcSetup : Form
    {
        private InterfaceDBConnect ifdbcon = new clDBConnect();
        private DataSet dsMain = new DataSet();
        private int iConCnt = 0;

        public FmFormulaProcSetup(int iConCnts) : this("ALL", iConCnts, "")
        {
        }

        /// <param name="sProcCode">공정코드(계산식코드), "ALL"은 전체</param>
        /// <param name="sFType">계산식타입 : "" 전체, "BAS" 기본 계산식, "EXC" 함수 계산식</param>
        public FmFormulaProcSetup(string sProcCode, int iConCnts, string sFType)
        {
            InitializeComponent();

            iConCnt = iConCnts;
            tbProcCode.Text = sProcCode;

            dsMain.Tables.Add();
            ifdbcon.OLEdbCon();
            ifdbcon.DsAllTable(dsMain);

            Hashtable htParam = new Hashtable();
            htParam.Add("계산식코드", sProcCode);
            htParam.Add("계산식타입", sFType);
            ifdbcon.getSearch_BAS_FORMULA(htParam);

            //공정의 사용 계산식을 기본으로 선택
            foreach (DataRow dr in dsMain.Tables[0].Rows)
            {
                int idx = cbFormula.Items.Add(dr["F_NAME"].ToString());
                if (cbFormula.SelectedIndex < 0 && dr["CODE"].ToString() == sProcCode && dr["F_USE"].ToString() == "Y")
                    cbFormula.SelectedIndex = idx;
            }
        }

        private void FmFormulaProcSetup_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);
        }
    }
}
