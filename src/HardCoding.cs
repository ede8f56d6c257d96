/*
 * Keeps process-wide static data in one place: a code-rule table, a one-entry tape name list,
 * several lookup dictionaries, two enums, and public server, admin and member-type settings.
 * Bas_CodeRule is the only method that fills anything here. It adds columns to a single shared
 * DataTable on first use and appends eleven default rows through Bas_Code_RuleMake whenever the
 * table has no rows. Because every caller gets the same table instance, a change made by one
 * caller is seen by all later callers.
 */
using System.Collections.Generic;
using System.Data;

namespace CableBuilder
{
    static partial class HardCoding
    {
        #region FrmDB_BasCodeRule
        /// <summary>
        /// Shared by every caller of Bas_CodeRule and never replaced. If a caller clears its rows,
        /// the next call adds the defaults again.
        /// </summary>
        static DataTable dtBasCodeRule = new DataTable();
        /// <summary>
        /// Refills only when the row count is zero, so rows a caller adds are kept and the defaults
        /// are not added twice.
        /// </summary>
        public static DataTable Bas_CodeRule()
        {
            //조회된 데이터가 없을때 강제로 넣는다.
            if (dtBasCodeRule.Rows.Count == 0)
            {

                // Columns are added only when none exist. DataColumnCollection.Add throws
                // DuplicateNameException for a name already present, so a refill after clearing
                // rows must skip this block.
                if (dtBasCodeRule.Columns.Count == 0)
                {
                    // Add(name) creates string-typed columns, so DT_START, DT_LEN and POSITION
                    // hold text, not numbers.
                    dtBasCodeRule.Columns.Add("ITEM_ACCOUNT");
                    //CODE INT
                    dtBasCodeRule.Columns.Add("CODE");
                    // NAME
                    dtBasCodeRule.Columns.Add("NAME");
                    // 표시할 문자의 F_TYPE_NAME 예 : 숫자, 문자
                    dtBasCodeRule.Columns.Add("DT_TYPE");
                    //DT_START
                    dtBasCodeRule.Columns.Add("DT_START");
                    //DT_LEN 
                    dtBasCodeRule.Columns.Add("DT_LEN");
                    // DEFAULT_VALUE ''
                    dtBasCodeRule.Columns.Add("DEFAULT_VALUE");
                    // ACCEPT_ZERO CHAR Y,N
                    dtBasCodeRule.Columns.Add("ACCEPT_ZERO");
                    // ESS_CD CHAR Y N 필수항목인지
                    dtBasCodeRule.Columns.Add("ESS_CD");
                    // POSITION Sound Communication Power
                    dtBasCodeRule.Columns.Add("POSITION");
                    //COMM_CODE 가져올코드 ZB900, ...
                    dtBasCodeRule.Columns.Add("COMM_CODE");
                    //POPUP_ID 팝업폰트설정을 위한 컨트롤명
                    dtBasCodeRule.Columns.Add("POPUP_ID");
                    //COLUMN_ID 실제 컬럼명
                    dtBasCodeRule.Columns.Add("COLUMN_ID");
                    // USE_YN
                    dtBasCodeRule.Columns.Add("USE_YN");
                }

                //계열, 코드, 항목명, CODE_TYPE, CODE_START, CODE_LEN, DEFAULT_VALUE, ACCEPT_ZERO, ESS_CD, POSITION, COMM_CODE, COLUMN_ID, USE_YN
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "10", "구분", "문자", "1", "1",
                    "", "N", "U", "ZB900", "1", "", "Y");
                // DT_START and DT_LEN chain the fields with no gaps. The first field covers
                // position 1, this one covers 2–3, and the next starts at 4. Later fields cover
                // 6–10, 11–12, 13–14, 15, 16, 17–18 and finally 19, so a full code is 19
                // characters.
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "15", "품명", "문자", "2", "2",
                    "", "N", "U", "ZB901", "2", "ITEM_NAME", "Y");
                // The argument after ESS_CD goes to COMM_CODE and the one after that goes to
                // POSITION, following the method's parameter order rather than the order in the
                // header comment.
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "20", "분류", "문자", "4", "1",
                    "", "N", "U", "ZB902", "3", "", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "25", "구분선", "문자", "5", "1",
                    "-", "N", "S", "", "4", "", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "30", "단면적", "숫자", "6", "5",
                    "", "N", "U", "", "5", "SPEC_SQUARE_J00", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "40", "선심수", "숫자", "11", "2",
                    "", "N", "U", "", "7", "SPEC_LINEQTY_J00", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "45", "SEQ", "숫자", "13", "2",
                    "01", "N", "S", "", "8", "", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "50", "구분선", "문자", "15", "1",
                    "-", "N", "S", "", "9", "", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "55", "제상품", "문자", "16", "1",
                    "", "N", "U", "ZB904", "10", "ITEM_ACCOUNT", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "60", "색상", "문자", "17", "2",
                    "", "N", "U", "ZB006", "11", "ITEM_COLOR_J00", "Y");
                Bas_Code_RuleMake(dtBasCodeRule, "제품", "65", "포장", "문자", "19", "1",
                    "", "N", "U", "ZB008", "12", "COVER_TYPE_J00", "Y");


            }

            return dtBasCodeRule;
        }

        /// <summary>
        /// Appends one row to dtRule, which must already have all fourteen columns. POPUP_ID is
        /// always set to an empty string, whatever the caller passes.
        /// </summary>
        static void Bas_Code_RuleMake(DataTable dtRule, string sITEM_ACCOUNT, string sCODE
        , string sNAME, string sDT_TYPE, string sDT_START, string sDT_LEN, string sDEFAULT_VALUE
        , string sACCEPT_ZERO, string sESS_CD, string sCOMM_CODE, string sPOSITION
        , string sCOLUMN_ID, string sUSE_YN)
        {
            DataRow dr = dtRule.NewRow();
            dr["ITEM_ACCOUNT"] = sITEM_ACCOUNT;
            dr["CODE"] = sCODE;
            dr["NAME"] = sNAME;
            dr["DT_TYPE"] = sDT_TYPE;
            dr["DT_START"] = sDT_START;
            dr["DT_LEN"] = sDT_LEN;
            dr["DEFAULT_VALUE"] = sDEFAULT_VALUE;
            dr["ACCEPT_ZERO"] = sACCEPT_ZERO;
            dr["ESS_CD"] = sESS_CD;
            dr["POSITION"] = sPOSITION;
            dr["COMM_CODE"] = sCOMM_CODE;
            dr["POPUP_ID"] = "";
            dr["COLUMN_ID"] = sCOLUMN_ID;
            dr["USE_YN"] = sUSE_YN;
            dtRule.Rows.Add(dr);
        }
        #endregion

        #region ColorTape_Items

        /// <summary>
        /// The single entry uses the same "English//Korean" "//" form as the labels built in
        /// csInsulation.
        /// </summary>
        static string[] ColorTape_Items = new string[1] { "PET Tape//PET 테이프" };

        #endregion

        #region FileDic
        static Dictionary<string, string> dict_newitems = new Dictionary<string, string>();
        #endregion

        #region Process Code

        static Dictionary<string, string> Proc_code = new Dictionary<string, string>();
        /// <summary>
        /// ALL is declared first, so it has the underlying value 0 and the process codes follow
        /// from 1.
        /// </summary>
        public enum emProc_Code
        {
            ALL, //전체공정 List
            C,
            CA,
            I,
            S,
            SI,
            ST,
            SB,
            SS1,
            SS2,
            UF,
            UFS,
            UB,
            US,
            AR,
            AM,
            ACT,
            ACM,
            AB,
            AST,
            ASS,
            SH,
            DR,
            DR2,
            C2,
        }
        #endregion

        /// <summary>
        /// None is the default value 0, so an unset field of this type reads as None.
        /// </summary>
        public enum emCondType
        {
            None,
            Conductor,
            EarthConductor,
        }
        #region MatMain Class ?


        static Dictionary<string, string> MatMain_list = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// Public and mutable, so any code can change it for the whole process.
        /// </summary>
        public static string sServerName = string.Empty;

        public static string sAdminName = string.Empty;

        /// <summary>
        /// Starts as Guest until some code assigns another member type.
        /// </summary>
        public static emMemberType emMemtype = emMemberType.Guest;

    }
}
