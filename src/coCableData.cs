using System;
using System.Linq;

namespace CableBuilder
{
    /// <summary>
    /// 특성 항목 하나 (공칭값, 최소/최대값, 허용차) : 시험성적서와 설계메모에 쓰인다
    /// </summary>
    public class coCableData
    {
        /// <summary>DB 항목명 : 영문 명칭에서 공백과 괄호를 뺀 것 ("Tensile Strength" → "TensileStrength")</summary>
        public string Name;
        /// <summary>표시 명칭 "English//한국어"</summary>
        public string Description;
        public string Unit;
        public string Format;
        public float Nom;
        public float Min;
        public float Max;
        public string Tolerance = "";

        public coCableData(string sName, string sUnit, string sFormat)
        {
            Description = sName;
            // Keeps the part before "//", then the part before "(", then drops spaces. For
            // example, "Tensile Strength (kN)//인장강도" becomes "TensileStrength".
            Name = sName.Split(new string[] { "//" }, StringSplitOptions.None).First().Split('(').First().Replace(" ", "");
            Unit = sUnit;
            Format = sFormat;
        }

        /// <summary>
        /// DB 값 읽기 : "최소..최대" (한쪽 생략 가능), "%" 또는 "±"가 있으면 허용차, 그 밖의 숫자는 공칭값
        /// </summary>
        public void SetDbData(string sData)
        {
            sData = (sData ?? "").Trim();
            if (sData == "") return;

            // Only a non-empty side overwrites its bound. "..5" sets Max and leaves Min at its
            // earlier value.
            int i = sData.IndexOf("..");
            if (i >= 0)
            {
                string sMin = sData.Substring(0, i).Trim(), sMax = sData.Substring(i + 2).Trim();
                if (sMin != "") Min = MoMain.Val(sMin);
                if (sMax != "") Max = MoMain.Val(sMax);
            }
            else if (sData.Contains("%") || sData.Contains("±"))
                Tolerance = sData;
            else
                Nom = MoMain.Val(sData);
        }

        /// <summary>
        /// 규격값 표시 : 허용차가 최소두께 형식("90%-0.1mm")이면 최소값, 아니면 최소/최대 범위
        /// </summary>
        public string Specified()
        {
            // The minimum-thickness form applies only when no range is set and the tolerance is a
            // percentage without "±". Otherwise a "90%-0.1mm" tolerance falls through to the range
            // text.
            if (Min <= 0 && Max <= 0 && Nom > 0 && Tolerance.Contains("%") && !Tolerance.Contains("±"))
                return "min " + MoMain.ew.MinThick(Nom, Tolerance).ToString(Format);
            string sRange = MoMain.ew.Text_Range(Min, Max, Format);
            if (sRange == "None") return Tolerance;
            return sRange + Unit;
        }
    }

    /// <summary>
    /// 시험 항목 목록 : 한 줄에 "시험명=단위=공칭=규격=시험값=비고" (Separator로 구분)
    /// </summary>
    public class coTestData
    {
        public string Items = "";
        public string Separator = "=";

        public void Add(string sTest, string sUnit, string sNom, string sSpec, string sValue, string sRemark)
        {
            AddLine(string.Join(Separator, sTest, sUnit, sNom, sSpec, sValue, sRemark));
        }

        /// <summary>
        /// 특성 항목 추가 (값이 없는 항목은 넣지 않는다)
        /// </summary>
        public void Add(coCableData CData)
        {
            // Items with only a tolerance and no positive value are never listed.
            if (CData == null || (CData.Nom <= 0 && CData.Min <= 0 && CData.Max <= 0)) return;
            Add(CData.Description, CData.Unit, CData.Nom > 0 ? CData.Nom.ToString(CData.Format) : "", CData.Specified(), "", "");
        }

        /// <summary>
        /// DB의 시험 항목 (@DimTest, @MechTest, @ElecTest 블록) 추가
        /// </summary>
        public void AddReport(string sReport)
        {
            if (string.IsNullOrEmpty(sReport)) return;
            // Trim also removes the '\r' of CRLF lines, and blank lines are dropped.
            foreach (string sLine in sReport.Split('\n'))
                if (sLine.Trim() != "") AddLine(sLine.Trim());
        }

        private void AddLine(string sLine)
        {
            // Lines are joined without a trailing newline.
            Items = Items == "" ? sLine : Items + "\n" + sLine;
        }
    }

    /// <summary>
    /// 공칭 규격 목록 ("mm=0.5 0.8 1.0")
    /// </summary>
    public class coAtomData
    {
        public string[] Items;
        public string Unit;

        public coAtomData(string sItems, string sUnit)
        {
            Items = sItems.Split(' ');
            Unit = sUnit;
        }

        public void SetDbData(string sData)
        {
            // Splits at the first '=' only. Without '=', Unit keeps its earlier value.
            string[] s = sData.Trim().Split(new char[] { '=' }, 2);
            if (s.Length > 1) Unit = s[0].Trim();
            // Repeated spaces produce empty entries.
            Items = s.Last().Trim().Split(' ');
        }
    }

    /// <summary>
    /// 연선 구성 ("1+6+12")과 외경 계수
    /// </summary>
    public class coUnit
    {
        public string Formation;
        public float DiaFactor;
    }
}
