/*
 * Turns a formula written with Korean parameter names into a number for one cable entry, using a
 * private Excel instance as the evaluator. FormulaString cuts the formula into runs of Hangul
 * letters and sends each run to FoumulaConvert. FoumulaConvert takes the value from
 * MoMain.ZCable[iConCnt], or looks it up in the BAS_FORMULA_PARAM table through the shared
 * database connection when that value is zero or the name is unknown. ExcelFormula writes the
 * substituted text into cell A1 and reads back the computed value. The constructor opens the
 * connection and starts Excel, and ExcelDiscope shuts Excel down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

namespace CableBuilder
{
    public class csFormula
    {
        #region 필드
        /// <summary>
        /// Database connection opened in the constructor and reused by every lookup in
        /// FoumulaConvert.
        /// </summary>
        private InterfaceDBConnect ifdbcon;
        private string[] sName;
        private Dictionary<string, string> _DefauleName;
        private Dictionary<string, string> _ProcCode;
        private Dictionary<string, string> _WireNum;
        private Dictionary<string, string> _CableCode;

        /// <summary>
        /// These Excel objects live for the whole life of the instance. ExcelFormula writes to
        /// range on each call, and ExcelDiscope is the only place that closes and releases them.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application excelApp;
        private Workbook wb;
        private Worksheet workSheet;
        private Range range;
        #endregion

        #region 속성
        public Dictionary<string, string> CableCode { get => _CableCode; }

        public Dictionary<string, string> WireNum { get => _WireNum; }

        public Dictionary<string, string> ProcCode { get => _ProcCode; }

        public Dictionary<string, string> DefauleName { get => _DefauleName; }

        public string[] sFormulaName { get => sName; }
        #endregion

        #region 생성자
        /// <summary>
        /// Opens the connection and starts a separate Excel process for each instance, so each
        /// csFormula should be paired with one ExcelDiscope call to quit that process.
        /// </summary>
        public csFormula()
        {
            ifdbcon = new clDBConnect();
            ifdbcon.OLEdbCon();

            // 계산기로 쓰는 Excel : 새 통합문서의 활성 시트, 셀 하나(A1)
            excelApp = new Microsoft.Office.Interop.Excel.Application();
            wb = excelApp.Workbooks.Add(Type.Missing);
            workSheet = (Worksheet)wb.ActiveSheet;
            // One cell is reused for every evaluation, so each ExcelFormula call overwrites the
            // previous formula.
            range = workSheet.Range["A1", "A1"];
        }
        #endregion
        public string InsulationFormulaConvert(string Formula)
        {
            return "";
        }
        /// <summary>
        /// Replaces Hangul parameter names with values and leaves every other character in place.
        /// The result is copied to the clipboard as well as returned.
        /// </summary>
        public string FormulaString(string Formula, int iConCnt)
        {
            char[] c = Formula.ToCharArray();

            string result = string.Empty;
            string foumua = string.Empty;
            string resultFormula = string.Empty;
            // Example: for "규격*2" with Sqmm 35, 규 and 격 collect into result. Then '*' flushes
            // FoumulaConvert("규격") = "35" plus "*", '2' flushes the empty run plus "2", and the
            // end step adds nothing, giving "35*2".
            for (int i = 0; i < c.Length; i++)
            {
                // Only OtherLetter characters such as Hangul form names. Latin letters, digits,
                // operators, parentheses and spaces are copied one by one, so an Excel function
                // name like SQRT passes through unchanged, while a digit inside a Korean name
                // splits it into two runs.
                if (char.GetUnicodeCategory(c[i]) == UnicodeCategory.OtherLetter)
                {
                    //한글인가
                    result += c[i].ToString();

                }
                else
                {
                    resultFormula += FoumulaConvert(result, iConCnt) + c[i].ToString();
                    result = string.Empty;
                }
                // Flushes a name that ends the formula. When the last character is not a letter,
                // the run is already empty and FoumulaConvert returns it unchanged.
                if (i + 1 == c.Length)
                {
                    resultFormula += FoumulaConvert(result, iConCnt);
                    result = string.Empty;
                }
            }

            
            // Replaces the clipboard contents on every call. Clipboard.SetText needs an STA thread
            // and throws on an empty string, so an empty formula fails at this point.
            Clipboard.SetText(resultFormula);
            return resultFormula;
        }

        /// <summary>
        /// 파라미터값 전달 및 Convert
        /// </summary>
        /// <param name="sFormula"></param>
        /// <param name="iConCnt"></param>
        /// <returns></returns>
        private string FoumulaConvert(string sFormula, int iConCnt)
        {
            
            // Resolves one name in three stages. First the switch picks a property of
            // MoMain.ZCable[iConCnt]; any name the switch does not know falls back to the name
            // itself; then a table lookup runs whenever the value so far does not parse to a
            // nonzero decimal.
            string result = string.Empty;
            if (string.IsNullOrEmpty(sFormula))
            {
                // An empty run, from two adjacent non-letters or the end of the formula, comes
                // back as an empty string and adds nothing.
                return sFormula;
            }else
            {
                switch (sFormula)
                {

                    case "도체중량계수":
                        // Each case returns the cable property as text when it is nonzero, and
                        // otherwise keeps the name, which sends it on to the table lookup below.
                        // Example: Dwgt 0 leaves "도체중량계수", which does not parse as a number.
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].Dwgt.ToString()) || MoMain.ZCable[iConCnt].Dwgt == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].Dwgt.ToString();
                        }
                        break;
                    case "규격":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].Sqmm.ToString()) || MoMain.ZCable[iConCnt].Sqmm == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].Sqmm.ToString();
                        }
                        break;
                    case "소선수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].WireNumbers.ToString()) || MoMain.ZCable[iConCnt].WireNumbers == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].WireNumbers.ToString();
                        }
                        break;
                    case "소선경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].WireDiameter.ToString()) || MoMain.ZCable[iConCnt].WireDiameter == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].WireDiameter.ToString();
                        }
                        break;
                    case "선심수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].CoreNbrs.ToString()) || MoMain.ZCable[iConCnt].CoreNbrs == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].CoreNbrs.ToString();
                        }
                        break;
                    case "외경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].OuterDia.ToString()) || MoMain.ZCable[iConCnt].OuterDia == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].OuterDia.ToString();
                        }
                        break;
                    case "가상외경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].FictiDia.ToString()) || MoMain.ZCable[iConCnt].FictiDia == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].FictiDia.ToString();
                        }
                        break;
                    case "테이프두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].TapeThickness.ToString()) || MoMain.ZCable[iConCnt].TapeThickness == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].TapeThickness.ToString();
                        }
                        break;
                    case "테이프폭":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].TapeWidth.ToString()) || MoMain.ZCable[iConCnt].TapeWidth == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].TapeWidth.ToString();
                        }
                        break;
                    case "비중":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].Density.ToString()) || MoMain.ZCable[iConCnt].Density == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].Density.ToString();
                        }
                        break;
                    case "연합연입률":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].TwistFactor.ToString()) || MoMain.ZCable[iConCnt].TwistFactor == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].TwistFactor.ToString();
                        }
                        break;
                    case "절연두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].InsThickness.ToString()) || MoMain.ZCable[iConCnt].InsThickness == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].InsThickness.ToString();
                        }
                        break;
                    case "내도두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].InsIS.ToString()) || MoMain.ZCable[iConCnt].InsIS == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].InsIS.ToString();
                        }
                        break;
                    case "외도두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].InsOS.ToString()) || MoMain.ZCable[iConCnt].InsOS == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].InsOS.ToString();
                        }
                        break;
                    case "절연외경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].insDia.ToString()) || MoMain.ZCable[iConCnt].insDia == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].insDia.ToString();
                        }
                        break;
                    case "심선외경":
                        // Uses ShieldDia, falls back to insDia when ShieldDia is zero, and keeps
                        // the name only when both are zero.
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].ShieldDia.ToString()) || MoMain.ZCable[iConCnt].ShieldDia == 0)
                        {
                            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].insDia.ToString()) || MoMain.ZCable[iConCnt].insDia == 0)
                            {
                                result = sFormula;
                            }
                            else
                            {
                                result = MoMain.ZCable[iConCnt].insDia.ToString();
                            }
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].ShieldDia.ToString();
                        }
                        break;
                    case "보조절연외경":
                        // Unlike most cases, a zero here yields "0" instead of the name. The term
                        // then counts as zero in the formula unless the lookup below, which runs
                        // with "0" as the parameter name, finds a value.
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].AddCondInsDia.ToString()) || MoMain.ZCable[iConCnt].AddCondInsDia == 0)
                        {
                            result = "0";
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].AddCondInsDia.ToString();
                        }
                        break;
                    case "보조도체선심수":
                        // Same zero-to-"0" rule as the case above.
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].iECoreNum.ToString()) || MoMain.ZCable[iConCnt].iECoreNum == 0)
                        {
                            result = "0";
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].iECoreNum.ToString();
                        }
                        break;
                    case "테프중량계수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].AddFactor.ToString()) || MoMain.ZCable[iConCnt].AddFactor == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].AddFactor.ToString();
                        }
                        break;
                    case "테이프매수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].TapeQty.ToString()) || MoMain.ZCable[iConCnt].TapeQty == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].TapeQty.ToString();
                        }
                        break;
                    case "내경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].InnerDia.ToString()) || MoMain.ZCable[iConCnt].InnerDia == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].InnerDia.ToString();
                        }
                        break;
                    case "일반테프중첩계수":
                    // Both overlap names read the single fTapecal property.
                    case "금속테프중첩계수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].fTapecal.ToString()) || MoMain.ZCable[iConCnt].fTapecal == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].fTapecal.ToString();
                        }
                        break;
                    case "도체외경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].CondDia.ToString()) || MoMain.ZCable[iConCnt].CondDia == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].CondDia.ToString();
                        }
                        break;
                    case "피복두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].ShWidth.ToString()) || MoMain.ZCable[iConCnt].ShWidth == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].ShWidth.ToString();
                        }
                        break;
                    case "차폐두께":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].ShieldWidth.ToString()) || MoMain.ZCable[iConCnt].ShieldWidth == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].ShieldWidth.ToString();
                        }
                        break;
                    case "중성선선경":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].SWireDiameter.ToString()) || MoMain.ZCable[iConCnt].SWireDiameter == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].SWireDiameter.ToString();
                        }
                        break;
                    case "중성선소선수":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].SWireNumbers.ToString()) || MoMain.ZCable[iConCnt].SWireNumbers == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].SWireNumbers.ToString();
                        }
                        break;
                    case "중성선연입률":
                        if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].SWireFactor.ToString()) || MoMain.ZCable[iConCnt].SWireFactor == 0)
                        {
                            result = sFormula;
                        }
                        else
                        {
                            result = MoMain.ZCable[iConCnt].SWireFactor.ToString();
                        }
                        break;
                    // Names not listed leave result empty, and the check below turns it back into
                    // the name so that it goes to the table lookup.
                    default:
                        break;


                }
                if (string.IsNullOrEmpty(result))
                {
                    result = sFormula;
                }
                //정상이면 리턴
                decimal D_check = 0;
                // TryParse leaves D_check at 0 for text that is not a number, so a failed parse
                // and a true zero both fall through, and only a nonzero number is taken as final.
                // Example: "35" returns at once, while "규격" continues to the lookup.
                decimal.TryParse(result, out D_check);
                if (D_check != 0)
                {
                    return result;
                }

                //정상적이지 않으면, 상세 데이타 조회
                string strSQL = string.Empty;
                string UnitName = string.Empty;
                string strUnitValue = string.Empty;
                // The first query lists the unit names defined for this active parameter. Every
                // value placed inside quotes in these queries passes through EscapeSql.
                strSQL = string.Format(@"SELECT UNIT_NAME, PARAM_NAME 
   FROM BAS_FORMULA_PARAM 
WHERE PARAM_NAME = '{0}' 
   AND PARAM_USE = 'Y' 
GROUP BY UNIT_NAME, PARAM_NAME 
ORDER BY PARAM_NAME 
 ", EscapeSql(result));
                strSQL += " \n";

                // Only a parameter with exactly one unit name is resolved further. With no rows,
                // or with several unit names, the loop below is skipped and the name is returned
                // unchanged.
                DataSet ds = ifdbcon.DataSetFill(strSQL);
                //1건일때
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // With exactly one row, this loop runs once.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string strUnitName = string.Empty;
                        // The unit name picks which cable property supplies UNIT_VALUE for the
                        // detail queries: 전압 reads SystemKV, 코어수 reads Cores, 자재 reads
                        // MaterialName, Sqmm reads Sqmm, 소선수 reads WireNumbers and 계수 reads
                        // sTapeCalKey. An unlisted unit name leaves both strUnitName and
                        // strUnitValue empty.
                        switch (row["UNIT_NAME"].ToString())
                        {
                            case "전압":
                                strUnitName = row["UNIT_NAME"].ToString();
                                strUnitValue = MoMain.ZCable[iConCnt].SystemKV.ToString();
                                break;
                            case "코어수":
                                // For 연합연입률 the core value gets a "+E" suffix whenever ZCable
                                // holds two or more entries. Example: Cores 3 becomes "3+E".
                                if (result == "연합연입률")
                                {
                                    strUnitName = row["UNIT_NAME"].ToString();
                                    if (MoMain.ZCable.Length >= 2)
                                    {
                                        strUnitValue = MoMain.ZCable[iConCnt].Cores.ToString() + "+E";
                                    }
                                    else
                                    {
                                        strUnitValue = MoMain.ZCable[iConCnt].Cores.ToString();
                                    }
                                }
                                else
                                {
                                    strUnitName = row["UNIT_NAME"].ToString();
                                    strUnitValue = MoMain.ZCable[iConCnt].Cores.ToString();
                                }
                                break;
                            case "자재":
                                strUnitName = row["UNIT_NAME"].ToString();
                                strUnitValue = MoMain.ZCable[iConCnt].MaterialName;
                                break;
                            case "Sqmm":
                                strUnitName = row["UNIT_NAME"].ToString();
                                strUnitValue = string.Format("{0}", MoMain.ZCable[iConCnt].Sqmm);
                                break;
                            case "소선수":
                                strUnitName = row["UNIT_NAME"].ToString();
                                strUnitValue = MoMain.ZCable[iConCnt].WireNumbers.ToString();
                                break;
                            case "계수":
                                strUnitName = row["UNIT_NAME"].ToString();
                                strUnitValue = MoMain.ZCable[iConCnt].sTapeCalKey.ToString();
                                break;
                            default:
                                break;
                        }


                        // This placeholder object is overwritten by the final query.
                        object objFormula = new object();

                        // Snapshots of the cable properties; they decide which optional filters
                        // are appended to the final query, with ConstructionStyle feeding the
                        // UNIT_VALUE2 filter.
                        string sSystemKV = MoMain.ZCable[iConCnt].SystemKV.ToString();
                        string sCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs.ToString();
                        string sMaterialName = MoMain.ZCable[iConCnt].MaterialName;
                        string sSqmmName = string.Format("{0}", MoMain.ZCable[iConCnt].Sqmm);
                        string sWireNumber = MoMain.ZCable[iConCnt].WireNumbers.ToString();
                        string sWireStyle = MoMain.ZCable[iConCnt].ConstructionStyle;

                        if (!string.IsNullOrEmpty(result))
                        {
                            //여기서 조회를 하면된다
                            //쿼리 조립

                            strSQL = string.Format(@"SELECT UNIT_SQMM 
   FROM BAS_FORMULA_PARAM 
WHERE 1 = 1
       AND UNIT_NAME = '{0}' 
       AND UNIT_VALUE = '{1}' 
       AND PARAM_NAME = '{2}' 
       AND PARAM_USE = 'Y' 
 ", EscapeSql(strUnitName), EscapeSql(strUnitValue), EscapeSql(result));
                            strSQL += "ORDER BY UNIT_SQMM DESC \n";
                            // Four probe queries read UNIT_SQMM, UNIT_WIRENUM, UNIT_VALUE2 and
                            // UNIT_CORES from the first matching row after a descending sort.
                            // ExecuteScalar keeps only that first value, and an empty value keeps
                            // the matching filter off the final query.
                            object Sqmm_SEQ = ifdbcon.ExecuteScalar(strSQL);

                            strSQL = string.Format(@"SELECT UNIT_WIRENUM 
   FROM BAS_FORMULA_PARAM 
WHERE 1 = 1
       AND UNIT_NAME = '{0}' 
       AND UNIT_VALUE = '{1}' 
       AND PARAM_NAME = '{2}' 
       AND PARAM_USE = 'Y' 
 ", EscapeSql(strUnitName), EscapeSql(strUnitValue), EscapeSql(result));
                            strSQL += "ORDER BY UNIT_WIRENUM DESC \n";
                            object WireNum_SEQ = ifdbcon.ExecuteScalar(strSQL);

                            strSQL = string.Format(@"SELECT UNIT_VALUE2 
   FROM BAS_FORMULA_PARAM 
WHERE 1 = 1
       AND UNIT_NAME = '{0}' 
       AND UNIT_VALUE = '{1}' 
       AND PARAM_NAME = '{2}' 
       AND PARAM_USE = 'Y' 
 ", EscapeSql(strUnitName), EscapeSql(strUnitValue), EscapeSql(result));
                            strSQL += "ORDER BY UNIT_VALUE2 DESC \n";
                            object WireMethod_SEQ = ifdbcon.ExecuteScalar(strSQL);

                            strSQL = string.Format(@"SELECT UNIT_CORES 
   FROM BAS_FORMULA_PARAM 
WHERE 1 = 1
       AND UNIT_NAME = '{0}' 
       AND UNIT_VALUE = '{1}' 
       AND PARAM_NAME = '{2}' 
       AND PARAM_USE = 'Y' 
 ", EscapeSql(strUnitName), EscapeSql(strUnitValue), EscapeSql(result));
                            strSQL += "ORDER BY UNIT_VALUE2 DESC \n";
                            object Core_SEQ = ifdbcon.ExecuteScalar(strSQL);

                            // The final query starts from the same three keys, and the extra AND
                            // clauses below are appended to it before it runs.
                            strSQL = string.Format(@"SELECT DISTINCT PARAM_VALUE 
   FROM BAS_FORMULA_PARAM 
WHERE 1 = 1
       AND UNIT_NAME = '{0}' 
       AND UNIT_VALUE = '{1}' 
       AND PARAM_NAME = '{2}' 
       AND PARAM_USE = 'Y' 
 ", EscapeSql(strUnitName), EscapeSql(strUnitValue), EscapeSql(result));
                            if (!string.IsNullOrEmpty(Core_SEQ.ToString()))
                            {
                                // With one cable entry, the filter uses Cores and is added only
                                // when CoreNbrs is nonzero. With several entries, it always uses
                                // CoreNbrs plus "+E", so CoreNbrs 3 adds UNIT_CORES = '3+E'.
                                if (MoMain.ZCable.Length == 1)
                                {
                                    if (sCoreNbrs != "0" && !string.IsNullOrEmpty( sCoreNbrs )) 
                                    {
                                        strSQL += "       AND UNIT_CORES = '" + MoMain.ZCable[iConCnt].Cores + "' \n";
                                    }
                                }
                                else
                                {
                                    strSQL += "       AND UNIT_CORES = '" + MoMain.ZCable[iConCnt].CoreNbrs.ToString() + "+E' \n";
                                }
                            }

                            // The Sqmm filter applies only when the probe found a UNIT_SQMM and
                            // the cable's Sqmm text is neither "0" nor empty; the value is quoted
                            // and escaped like the key columns.
                            if (!string.IsNullOrEmpty(Sqmm_SEQ.ToString()))
                            {
                                if (sSqmmName != "0" && !string.IsNullOrEmpty( sSqmmName )) 
                                {
                                    strSQL += "       AND UNIT_SQMM = '" + EscapeSql(sSqmmName) + "' \n";
                                }
                            }

                            // The wire-count filter also needs a nonzero probe value, and it is
                            // written without quotes, unlike the other filters.
                            if (!string.IsNullOrEmpty(WireNum_SEQ.ToString()) && WireNum_SEQ.ToString() != "0")
                            {
                                if (sWireNumber != "0" && !string.IsNullOrEmpty( sWireNumber ))
                                {
                                    strSQL += "       AND UNIT_WIRENUM = " + sWireNumber + " \n";
                                }
                            }

                            // The same pattern applies to the construction style, which is
                            // compared against UNIT_VALUE2.
                            if (!string.IsNullOrEmpty(WireMethod_SEQ.ToString()))
                            {
                                if (sWireStyle != "0" && !string.IsNullOrEmpty( sWireStyle )) 
                                {
                                    strSQL += "       AND UNIT_VALUE2 = '" + EscapeSql(sWireStyle) + "' \n";
                                }
                            }


                            // ExecuteScalar returns only the first PARAM_VALUE, so when several
                            // rows still match, the database's row order decides which value is
                            // used.
                            objFormula = ifdbcon.ExecuteScalar(strSQL);
                            // When no value is found, the parameter name stays as the result.
                            if (objFormula is null || string.IsNullOrEmpty(objFormula.ToString()))
                            {
                                result = result;
                            }
                            else
                            {
                                result = objFormula.ToString();
                            }

                        }


                    }
                }
                // The returned text is not checked again, so a looked-up PARAM_VALUE goes into the
                // formula exactly as stored.
                return result;
            }
            
            
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null is returned
        /// as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public string ExcelFormula(string sFormula,int iConCnt)
        {
            try
            {
                string result = string.Empty;

                
                // The formula text is produced by MoMain.Formula and then evaluated in this
                // instance's cell A1.
                string strFormula = MoMain.Formula.FormulaString(sFormula, iConCnt);

                
                // Example: "35*2" becomes =35*2 in A1, reads back as 70 and is returned as "70".
                range.Formula = "=" + strFormula;

                // Value2 is cast straight to double. Any non-numeric outcome, such as an Excel
                // error from a name that stayed in Korean, throws and lands in the catch.
                double dblResult = (double)(range.Cells[1, 1] as Range).Value2;
                result = dblResult.ToString();
                
                return result;
            }
            catch (Exception ex)
            {
                // Every failure, including one thrown inside FormulaString, shows this message and
                // returns an empty string, so callers must treat "" as failure.
                MessageBox.Show("연산을 할수 없는 식이 있습니다. \r\n계산식을 확인하세요\r\n상세에러 : " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "";
            }
        }

        public void ExcelDiscope()
        {
            // Closes the workbook without saving, then quits Excel. After this the instance cannot
            // evaluate formulas, so this should be its last call.
            wb.Close(false, Type.Missing, Type.Missing);
            excelApp.Quit();

            // Child objects are released before the application that owns them.
            ReleaseObject(workSheet);
            ReleaseObject(wb);
            ReleaseObject(excelApp);
        }

        private static void ReleaseObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    // ReleaseComObject drops the runtime wrapper's reference to the COM object.
                    // The finally block forces a garbage collection even when the release fails,
                    // and the error is rethrown to ExcelDiscope.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                    obj = null;
                }
            }
            catch (Exception ex)
            {
                obj = null;
                throw ex;
            }
            finally
            {
                GC.Collect();
            }
        }

        public Hashtable Check_Proc_FormulaCode(string sProcCode)
        {
            // Returns a new table with six fixed keys. 공정 holds the emProc_Code value, and the
            // other five hold code strings, with "000" meaning unused.
            Hashtable hash = new Hashtable();

            HardCoding.emProc_Code ProCode = HardCoding.emProc_Code.ALL;
            string Proc_Node1 = "000";
            string Proc_Node2 = "000";
            string Proc_Node3 = "000";


            string TapeW = "000";
            string TapeThick = "000";

            // An unknown code keeps every default, so 공정 is ALL and every string is "000"; "ALL"
            // and "C" change only 공정.
            switch (sProcCode)
            {
                case "ALL":
                    ProCode = HardCoding.emProc_Code.ALL;
                    break;

                case "C":
                    ProCode = HardCoding.emProc_Code.C;
                    break;

                case "CA":
                    Proc_Node1 = "CA1";

                    TapeW = "TA1";
                    TapeThick = "TA2";
                    ProCode = HardCoding.emProc_Code.CA;
                    break;

                // "I" is the only code that fills all three detail slots.
                case "I":
                    Proc_Node1 = "I01";
                    Proc_Node2 = "I02";
                    Proc_Node3 = "I03";

                    ProCode = HardCoding.emProc_Code.I;
                    break;

                // Example: "S" yields 공정 S, 상세공정 "S01", 상세공정2 and 상세공정3 "000", 테이프폭 "SA1" and
                // 테이프두께 "SA2".
                case "S":
                    Proc_Node1 = "S01";

                    TapeW = "SA1";
                    TapeThick = "SA2";

                    ProCode = HardCoding.emProc_Code.S;
                    break;

                case "SI":
                    Proc_Node1 = "SI1";

                    TapeW = "SE1";
                    TapeThick = "SE2";

                    ProCode = HardCoding.emProc_Code.SI;
                    break;

                case "ST":
                    Proc_Node1 = "ST1";

                    TapeW = "SM1";
                    TapeThick = "SM2";

                    ProCode = HardCoding.emProc_Code.ST;
                    break;

                case "SB":
                    Proc_Node1 = "SB1";

                    TapeW = "SBT1";
                    TapeThick = "SBT2";

                    ProCode = HardCoding.emProc_Code.SB;
                    break;

                case "SS1":
                    Proc_Node1 = "SS1";

                    TapeW = "SST1";
                    TapeThick = "SST2";

                    ProCode = HardCoding.emProc_Code.SS1;
                    break;

                case "SS2":
                    Proc_Node1 = "SS2";

                    TapeW = "SSP1";
                    TapeThick = "SSP2";

                    ProCode = HardCoding.emProc_Code.SS2;
                    break;

                // Like "I" and "ACM", this code sets no tape codes, so 테이프폭 and 테이프두께 stay "000".
                case "UF":
                    Proc_Node1 = "UF1";

                    ProCode = HardCoding.emProc_Code.UF;
                    break;

                case "UFS":
                    Proc_Node1 = "UFS1";

                    TapeW = "UFSP1";
                    TapeThick = "UFSP2";

                    ProCode = HardCoding.emProc_Code.UFS;
                    break;

                case "UB":
                    Proc_Node1 = "UB1";

                    TapeW = "UBT1";
                    TapeThick = "UBT2";

                    ProCode = HardCoding.emProc_Code.UB;
                    break;

                case "UC":
                    Proc_Node1 = "UC1";

                    TapeW = "UCS1";
                    TapeThick = "UCS2";

                    ProCode = HardCoding.emProc_Code.US;
                    break;

                case "AR":
                    Proc_Node1 = "AR1";

                    TapeW = "ART1";
                    TapeThick = "ART2";

                    ProCode = HardCoding.emProc_Code.AR;
                    break;

                case "AM":
                    Proc_Node1 = "AM1";

                    TapeW = "AMS1";
                    TapeThick = "AMS2";

                    ProCode = HardCoding.emProc_Code.AM;
                    break;

                case "ACT":
                    Proc_Node1 = "ACT1";

                    TapeW = "ACTT1";
                    TapeThick = "ACTT2";

                    ProCode = HardCoding.emProc_Code.ACT;
                    break;

                case "ACM":
                    Proc_Node1 = "ACM1";

                    ProCode = HardCoding.emProc_Code.ACM;
                    break;

                case "AB":
                    Proc_Node1 = "AB1";

                    TapeW = "ABT1";
                    TapeThick = "ABT2";

                    ProCode = HardCoding.emProc_Code.AB;
                    break;

                case "AST":
                    Proc_Node1 = "AST1";

                    TapeW = "ASTA1";
                    TapeThick = "ASTA2";

                    ProCode = HardCoding.emProc_Code.AST;
                    break;

                case "ASS":
                    Proc_Node1 = "ASS1";

                    TapeW = "ASSH1";
                    TapeThick = "ASSH2";

                    ProCode = HardCoding.emProc_Code.ASS;
                    break;

                case "SH":
                    Proc_Node1 = "SH1";

                    TapeW = "ASH1";
                    TapeThick = "ASH2";

                    ProCode = HardCoding.emProc_Code.SH;
                    break;


                default:
                    break;

            }

            // Hashtable.Add throws on a duplicate key; each key is added once to a new table, so
            // that cannot happen here.
            hash.Add("공정", ProCode);
            hash.Add("상세공정", Proc_Node1);
            hash.Add("상세공정2", Proc_Node2);
            hash.Add("상세공정3", Proc_Node3);
            hash.Add("테이프폭", TapeW);
            hash.Add("테이프두께", TapeThick);
            return hash;
        }
    }
}
