/*
 * Builds a cable code from code rules and saves it, optionally sending it to the ERP. Each rule in
 * use gets an input: a combo box when the rule names a common code, otherwise a text box. Each
 * input is tagged with its rule row and placed in a two-column layout. Every edit rebuilds the
 * code by writing each input's value into fixed character positions, and the SEQ number is looked
 * up again when the text in front of it changes. OK saves the master row and the cable code row.
 * The ERP button saves the same way, then sends the rows with the design data and writes back the
 * returned number and revision.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 케이블코드 생성 : 코드 규칙(HardCoding.Bas_CodeRule)의 항목마다 공통코드(BAS_CODE)나 값을 골라 코드를 만들고
    /// PRD_DESIGN_CABLECODE 에 저장한다. blErp 이면 ERP 로도 보낸다 (Erp_Basitem_insert)
    /// </summary>
    internal partial class FmCableCodeMake : Form
    {
        /// <summary>
        /// Set to true only after the ERP send succeeds, so the caller can tell that the design was
        /// uploaded.
        /// </summary>
        public bool _blErpUpLoad { get; set; }
        /// <summary>
        /// The caller's text box. It must be assigned before the ERP button is used, because the
        /// returned revision is written into it.
        /// </summary>
        public TextBox _txtRev;
        public TextBox _txtCablenum;
        /// <summary>
        /// The first table must have at least one row for the ERP send. Its last row supplies 외경,
        /// 층두께 and 공정코드, and its 소요량 column is summed as the weight.
        /// </summary>
        public DataSet dsDesign;
        public DataSet dsDesignInfos;
        /// <summary>
        /// Must be set before the form loads. Load reads it to show the ERP controls and to load
        /// the code list.
        /// </summary>
        public bool blErp = false;
        /// <summary>만든 케이블코드</summary>
        public string sCableCodeMain = string.Empty;

        private clDBConnect dbCon = new clDBConnect();
        private int iConCnt = 0;
        /// <summary>
        /// Each rule takes its starting value from its slice of this code. A code too short for a
        /// rule leaves that rule at its defaults.
        /// </summary>
        private string sCableCodeOld = string.Empty;
        private Hashtable htDesignMst;
        private Image imgDesign;
        private DataTable dtRule;
        private DataSet dsCode = new DataSet();
        /// <summary>
        /// The text in front of SEQ that was last used for the lookup. CodeMake queries the
        /// database only when this differs, so an unchanged prefix keeps the current number.
        /// </summary>
        private string sSeqPrefix = null;
        /// <summary>
        /// Stays true through construction and Load, so filling the inputs does not trigger
        /// Rule_Changed before the first build.
        /// </summary>
        private bool blLoading = true;

        public FmCableCodeMake(int iConCnt, string sCableCode, Hashtable htDesignMst, Image img)
        {
            InitializeComponent();

            this.iConCnt = iConCnt;
            sCableCodeOld = sCableCode;
            this.htDesignMst = htDesignMst;
            imgDesign = img;

            dbCon.OLEdbCon();
            // The rules must be loaded before RuleControlMake runs.
            dtRule = HardCoding.Bas_CodeRule();

            tbCableName.TextBoxSet.Text = htDesignMst["케이블명칭"].ToString();
            tbSpec.TextBoxSet.Text = htDesignMst["케이블규격"].ToString();

            // Gives dsCode a table at index 0 before any search fills or reads dsCode.Tables[0].
            dsCode.Tables.Add();
            RuleControlMake();
        }

        private void FmCableCodeMake_Load(object sender, EventArgs e)
        {
            lbErp.Visible = dgvCode.Visible = btnErpSend.Visible = blErp;

            // The code must be built before CodeSearch, which reads the master code from tbCode.
            CodeMake();

            if (blErp)
            {
                CodeSearch();
            }

            blLoading = false;
        }

        /// <summary>
        /// 코드 규칙의 항목마다 입력칸 : 공통코드가 있으면 콤보, 없으면 글상자 (시스템 항목은 읽기 전용)
        /// 지금 코드가 있으면 그 값으로, 없으면 설계값(단면적, 선심수)과 기본값으로 채운다
        /// </summary>
        private void RuleControlMake()
        {
            int iIdx = 0;

            foreach (DataRow dr in dtRule.Rows)
            {
                if (dr["USE_YN"].ToString() != "Y")
                {
                    continue;
                }

                // DT_START counts from 1. For example, DT_START 5 with DT_LEN 3 reads Substring(4,
                // 3), which needs an old code of at least 7 characters.
                int iStart = int.Parse(dr["DT_START"].ToString()) - 1;
                int iLen = int.Parse(dr["DT_LEN"].ToString());
                string sOld = sCableCodeOld.Length >= iStart + iLen ? sCableCodeOld.Substring(iStart, iLen) : null;

                Control ctl;

                if (!string.IsNullOrEmpty(dr["COMM_CODE"].ToString()))
                {
                    ComboBox cb = new ComboBox();
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cb.DataSource = HardCoding.BasCodeBiding(dr["COMM_CODE"].ToString());
                    cb.DisplayMember = "CODE_NAME";
                    cb.ValueMember = "SUB_CODE";
                    // Gives the combo a binding context before it is on the form, so the data
                    // source binds and SelectedValue can be set below.
                    cb.BindingContext = BindingContext;
                    if (sOld != null)
                    {
                        // Trimmed because CodeMake pads text slices with trailing spaces.
                        cb.SelectedValue = sOld.Trim();
                    }
                    cb.SelectedIndexChanged += Rule_Changed;
                    ctl = cb;
                }
                else
                {
                    TextBox tb = new TextBox();
                    tb.MaxLength = iLen;
                    // Rules marked "S" are read-only; rules marked "U" are required by
                    // btnOK_Click.
                    tb.ReadOnly = dr["ESS_CD"].ToString() == "S";

                    switch (dr["COLUMN_ID"].ToString())
                    {
                        case "SPEC_SQUARE_J00":
                            // The "0.#" format gives 2.5 as "2.5" and 4.0 as "4".
                            tb.Text = MoMain.ZCable[0].Sqmm.ToString("0.#");
                            break;
                        case "SPEC_LINEQTY_J00":
                            tb.Text = MoMain.IntVal(MoMain.ZCable[0].Cores).ToString();
                            break;
                        default:
                            tb.Text = dr["DEFAULT_VALUE"].ToString();
                            break;
                    }

                    if (sOld != null)
                    {
                        tb.Text = sOld;
                        if (dr["NAME"].ToString() == "SEQ")
                        {
                            // Starts sSeqPrefix at the old code's text before SEQ, so the first
                            // build finds the prefix unchanged and keeps the old number.
                            sSeqPrefix = sCableCodeOld.Substring(0, iStart);
                        }
                    }
                    tb.TextChanged += Rule_Changed;
                    ctl = tb;
                }

                Label lb = new Label();
                lb.Text = dr["NAME"].ToString();
                lb.TextAlign = ContentAlignment.MiddleLeft;
                lb.Dock = ctl.Dock = DockStyle.Fill;
                ctl.Name = "code" + dr["CODE"].ToString();
                // CodeMake, RuleValue and btnOK_Click find the inputs through this tag; labels
                // carry no tag and are skipped.
                ctl.Tag = dr;

                // Two rules per row. iIdx 0 goes to columns 0–1 of row 0, iIdx 1 to columns 2–3 of
                // row 0, and iIdx 2 to row 1.
                tlpRule.Controls.Add(lb, (iIdx % 2) * 2, iIdx / 2);
                tlpRule.Controls.Add(ctl, (iIdx % 2) * 2 + 1, iIdx / 2);
                iIdx++;
            }
        }

        private void Rule_Changed(object sender, EventArgs e)
        {
            if (!blLoading)
            {
                CodeMake();
            }
        }

        /// <summary>
        /// 항목 값을 자리(DT_START, DT_LEN)에 맞춰 코드를 만든다. 숫자는 앞을 0으로 채운다.
        /// SEQ 는 앞자리(구분~선심수)가 같은 코드 중 가장 큰 번호 + 1
        /// </summary>
        private string CodeMake()
        {
            char[] cCode = new char[0];

            // Controls are visited in rule order. Where two rules cover the same positions, the
            // later one overwrites the earlier.
            foreach (Control ctl in tlpRule.Controls)
            {
                DataRow dr = ctl.Tag as DataRow;
                if (dr == null)
                {
                    continue;
                }

                int iStart = int.Parse(dr["DT_START"].ToString()) - 1;
                int iLen = int.Parse(dr["DT_LEN"].ToString());

                string sValue = ctl is ComboBox ? ((ComboBox)ctl).SelectedValue as string ?? "" : ctl.Text;

                if (dr["NAME"].ToString() == "SEQ")
                {
                    // Only rules placed before SEQ have filled these characters. Gaps still
                    // holding '\0' become spaces, matching the prefix format that sSeqPrefix is
                    // compared against.
                    string sPrefix = new string(cCode, 0, Math.Min(cCode.Length, iStart)).Replace('\0', ' ');
                    if (sPrefix != sSeqPrefix)
                    {
                        sSeqPrefix = sPrefix;
                        // The new number is one more than the value returned by CableNumSearch for
                        // this prefix.
                        ctl.Text = (dbCon.CableNumSearch(sPrefix) + 1).ToString();
                    }
                    sValue = ctl.Text;
                }

                // Numbers are zero-filled on the left and text is space-filled on the right: "7"
                // with length 3 becomes "007", and "AB" with length 4 becomes "AB  ". A longer
                // value keeps only its first iLen characters when copied below.
                sValue = dr["DT_TYPE"].ToString() == "숫자" ? sValue.PadLeft(iLen, '0') : sValue.PadRight(iLen);

                // Grows the buffer so the slice fits. Positions never written stay '\0' and become
                // spaces at the end.
                if (cCode.Length < iStart + iLen)
                {
                    Array.Resize(ref cCode, iStart + iLen);
                }
                sValue.CopyTo(0, cCode, iStart, iLen);
            }

            tbCode.Text = new string(cCode).Replace('\0', ' ');
            return tbCode.Text;
        }

        /// <summary>
        /// Returns the value of the first input whose rule has this COLUMN_ID, or "" if none
        /// matches.
        /// </summary>
        private string RuleValue(string sColumnID)
        {
            foreach (Control ctl in tlpRule.Controls)
            {
                DataRow dr = ctl.Tag as DataRow;
                if (dr != null && dr["COLUMN_ID"].ToString() == sColumnID)
                {
                    return ctl is ComboBox ? ((ComboBox)ctl).SelectedValue as string ?? "" : ctl.Text;
                }
            }
            return "";
        }

        /// <summary>
        /// 이 설계의 마스터코드로 만든 코드 목록 (ERP 전송 대상)
        /// </summary>
        private void CodeSearch()
        {
            Hashtable ht = new Hashtable();
            // The first 14 characters are the master code. A shorter code searches with an empty
            // master code.
            ht.Add("마스터코드", tbCode.Text.Length >= 14 ? tbCode.Text.Substring(0, 14) : "");
            dbCon.getSearch_PRD_DESIGN_CABLECODE(dsCode, 0, ht);
            dgvCode.DataSource = dsCode.Tables[0];
        }

        /// <summary>
        /// 만든 코드 저장 : 0 = 마스터코드 (CABLE_CODE '$'), 1 = 케이블코드
        /// </summary>
        private DataSet CodeSave(string sCode)
        {
            DataSet dsItem = new DataSet();
            // Both tables share these columns: table 0 holds the master row and table 1 the cable
            // code row.
            string[] sCols = { "MASTER_CODE", "CABLE_CODE", "CABLE_NAME", "SPEC", "SQMM", "ITEM_ACCOUNT", "COLOR", "COVER_TYPE", "CORE", "CHOICE", "SAVED" };

            for (int i = 0; i < 2; i++)
            {
                DataTable dt = dsItem.Tables.Add();
                foreach (string sCol in sCols)
                {
                    dt.Columns.Add(sCol);
                }
            }

            // A code shorter than 14 characters throws here, and the button handlers show that as
            // a message.
            string sMaster = sCode.Substring(0, 14);
            object[] objRow = { sMaster, "$", tbCableName.TextBoxSet.Text, tbSpec.TextBoxSet.Text, MoMain.Val(RuleValue("SPEC_SQUARE_J00")),
                                RuleValue("ITEM_ACCOUNT"), RuleValue("ITEM_COLOR_J00"), RuleValue("COVER_TYPE_J00"), MoMain.IntVal(RuleValue("SPEC_LINEQTY_J00")), "Y", "Y" };

            // The master row is added only when MasterItemcodeCheck returns false.
            if (!dbCon.MasterItemcodeCheck(sMaster))
            {
                dsItem.Tables[0].Rows.Add(objRow);
            }

            Hashtable ht = new Hashtable();
            ht.Add("마스터코드", sMaster);
            ht.Add("케이블코드", sCode);
            dbCon.getSearch_PRD_DESIGN_CABLECODE(dsCode, 0, ht);
            if (dsCode.Tables[0].Rows.Count == 0)
            {
                // Reuses the master row's values with CABLE_CODE set to the full code; this row is
                // added only when the search finds no existing row.
                objRow[1] = sCode;
                dsItem.Tables[1].Rows.Add(objRow);
            }

            // Nothing is saved when both rows already exist.
            if (dsItem.HasChanges())
            {
                Hashtable htRet = dbCon.setSave_PRD_DESIGN_CABLECODE(dsItem);
                if (htRet.ContainsKey("ERROR"))
                {
                    // Turns a returned error into an exception, so the caller's catch shows it and
                    // the dialog stays open.
                    throw new Exception(htRet["ERROR"].ToString());
                }
            }

            return dsItem;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (Control ctl in tlpRule.Controls)
            {
                DataRow dr = ctl.Tag as DataRow;
                // A required combo needs a selected value; a required text box must not be blank.
                if (dr != null && dr["ESS_CD"].ToString() == "U" && (ctl is ComboBox ? ((ComboBox)ctl).SelectedValue == null : ctl.Text.Trim() == ""))
                {
                    MessageBox.Show(dr["NAME"].ToString() + " 항목을 입력하세요.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ctl.Focus();
                    return;
                }
            }

            try
            {
                sCableCodeMain = CodeMake();
                CodeSave(sCableCodeMain);
                // The dialog closes only after the save has succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// ERP 전송 : 코드와 설계를 ERP 로 보낸다. 성공하면 설계번호/리비젼이 ERP 가 정한 것으로 바뀐다
        /// </summary>
        private void btnErpSend_Click(object sender, EventArgs e)
        {
            try
            {
                sCableCodeMain = CodeMake();
                DataSet dsItem = CodeSave(sCableCodeMain);
                CodeSearch();
                dsItem.Tables[1].Clear();
                // Replaces the cable code rows with every code found under this master, so all of
                // them are sent to the ERP.
                dsItem.Tables[1].Merge(dsCode.Tables[0]);

                DataTable dt = dsDesign.Tables[0];
                DataRow drLast = dt.Rows[dt.Rows.Count - 1];
                object objWeight = dt.Compute("SUM(소요량)", "");

                object[] objParam = { tbCableName.TextBoxSet.Text, tbSpec.TextBoxSet.Text, RuleValue("SPEC_SQUARE_J00"), drLast["외경"], drLast["층두께"],
                                      RuleValue("SPEC_LINEQTY_J00"), "", objWeight, drLast["공정코드"] };

                // Changes the caller's hashtable before the connection check, so the new code
                // stays in it even if the ERP connection fails.
                htDesignMst["케이블코드"] = sCableCodeMain;

                // On failure the code is already saved, but the dialog stays open.
                if (!dbCon.MssqlCon())
                {
                    MessageBox.Show("ERP 서버에 접속할 수 없습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                object[] objRet = dbCon.Erp_Basitem_insert(dsItem, dsDesign, dsDesignInfos, objParam, htDesignMst, imgDesign);

                // Elements 1 and 2 of the result are the number and revision given back by the
                // ERP.
                _txtCablenum.Text = objRet[1].ToString();
                _txtRev.Text = objRet[2].ToString();
                _blErpUpLoad = true;

                MessageBox.Show("ERP 로 전송되었습니다.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "안내", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
