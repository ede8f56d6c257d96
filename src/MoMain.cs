using System;
using System.Globalization;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 프로그램 전역 모듈 : 공용 객체와 변환 함수
    /// </summary>
    internal static class MoMain
    {
        #region 전역 객체
        public static csZCable[] ZCable = { new csZCable() };
        public static csEasyWork ew = new csEasyWork();
        public static csDataBase DB;
        public static csFormula Formula = new csFormula();
        public static csCalculation Calc = new csCalculation();
        public static csDataGridViewSet DataGridView = new csDataGridViewSet();
        public static FmTestReport TestReport;
        public static FmDesignSheet DesignSheet;
        public static FmSqlQry SqlQryWrite = new FmSqlQry();
        #endregion

        /// <summary>한글 표시 여부 (false : 영문)</summary>
        public static bool UseKorean = true;

        /// <summary>DB 파일(CableBuilderDatabase.rtf)의 키/값 및 값 안의 줄 구분자</summary>
        public static string dbSplitter = ";";

        /// <summary>
        /// "English//한국어" 형식의 문자열에서 현재 언어에 맞는 쪽을 돌려준다
        /// </summary>
        public static string CS(string EnglishKorean)
        {
            // A null input gives an empty string, so callers can concatenate the result without a
            // null check.
            if (EnglishKorean == null) return "";
            // Only the first "//" splits the text. In Korean mode "Diameter//외경" gives "외경",
            // otherwise "Diameter". Text with no separator is returned as is, untrimmed.
            int i = EnglishKorean.IndexOf("//");
            if (i < 0) return EnglishKorean;
            return (UseKorean ? EnglishKorean.Substring(i + 2) : EnglishKorean.Substring(0, i)).Trim();
        }

        /// <summary>
        /// VB Val : 문자열 앞부분의 숫자를 읽는다 ("0.6/1kV" → 0.6, "3C" → 3, 숫자가 없으면 0)
        /// </summary>
        public static float Val(object Value)
        {
            // Null and DBNull both read as 0, so an empty database field counts as zero.
            if (Value == null || Value is DBNull) return 0;
            // Non-text values go straight to Convert.ToSingle with invariant culture. An object
            // that is not numeric throws here instead of giving 0.
            if (!(Value is string) && !(Value is char)) return Convert.ToSingle(Value, CultureInfo.InvariantCulture);

            // Reads only the longest numeric prefix: an optional sign, digits, one decimal point,
            // then an exponent only if a digit follows it. "1.5e" gives 1.5 and "2E3mm" gives
            // 2000.
            string s = Value.ToString().TrimStart();
            int n = 0;
            if (n < s.Length && (s[n] == '+' || s[n] == '-')) n++;
            while (n < s.Length && char.IsDigit(s[n])) n++;
            if (n < s.Length && s[n] == '.') { n++; while (n < s.Length && char.IsDigit(s[n])) n++; }
            if (n + 1 < s.Length && (s[n] == 'E' || s[n] == 'e'))
            {
                int e = n + 1;
                if (s[e] == '+' || s[e] == '-') e++;
                if (e < s.Length && char.IsDigit(s[e])) { n = e; while (n < s.Length && char.IsDigit(s[n])) n++; }
            }
            float f;
            // A prefix of "" or "-" fails to parse and gives 0.
            return float.TryParse(s.Substring(0, n), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }

        /// <summary>
        /// VB Int(Val()) : 정수부 (내림)
        /// </summary>
        public static int IntVal(object Value)
        {
            // Floor rounds negative values down, so "-2.5" gives -3, not -2.
            return (int)Math.Floor(Val(Value));
        }

        /// <summary>
        /// 한글 모드이면 폼과 컨트롤의 Tag(한글)를 Text에 표시한다. Tag는 바꾸지 않는다
        /// </summary>
        public static void CheckLanguageMode(Form form)
        {
            // Only switches to Korean. English mode leaves the designer text unchanged.
            if (UseKorean) SetKorean(form);
        }

        /// <summary>
        /// Recurses through the whole control tree. A control whose Tag is empty or only spaces
        /// keeps its designer Text.
        /// </summary>
        private static void SetKorean(Control ctl)
        {
            if (ctl.Tag is string sTag && sTag.Trim() != "") ctl.Text = sTag;
            foreach (Control c in ctl.Controls) SetKorean(c);
        }
    }
}
