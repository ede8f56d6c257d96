/*
 * Holds stateless helpers for a cable design program: cross-section, diameter, resistance and
 * weight arithmetic for round and stranded conductors, unit conversion between AWG, kcmil, mil, mm
 * and mm², parsing of space-separated "key=value" texts, and filling, clearing and enabling
 * WinForms controls. The class declares no fields, so results depend only on the arguments, but
 * ArrayCombine, ArrayCodeGroup and ArrayLangMode rewrite the array they are given and return it.
 * Lookup tables are kept as text and read through the Sel family, which StrandLayers,
 * StrandFormation, UnitCoreDimension, the Unit*Constant methods and CondWgtRes build on. Numeric
 * text is read through MoMain.Val and MoMain.IntVal throughout.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Linq;

namespace CableBuilder
{
    public class csEasyWork
    {
        /// <summary>
        /// 새로운 Item을 array 첫번째 위치에 추가하고 나머지는 하나씩 뒤로 이동한 Array로 반환
        /// </summary>
        /// <param name="Item">첫째 위치에 추가될 Item</param>
        /// <param name="OldArray">추가될 array</param>
        public string[] AddArrayFirst(string Item, string[] OldArray)
        {
            // Builds an array one slot longer, puts Item at index 0 and copies OldArray in from
            // index 1, so {"b","c"} with "a" gives {"a","b","c"}; OldArray itself keeps its
            // contents, and a null OldArray throws at Length.
            int UB;
            UB = OldArray.Length;
            string[] newArray = new string[UB + 1];
            newArray[0] = Item;
            OldArray.CopyTo(newArray, 1);
            return newArray;

        }
        /// <summary>
        /// OldArray의 가장 끝 부분에 Item 원소를 하나 추가하여 Array로 반환 
        /// </summary>
        /// <param name="Item">OldArray에 추가될 원소</param>
        /// <param name="OldArray">추가될 원소가 첨가될 기존의 String Array</param>
        public string[] AddArrayLast(string Item, string[] OldArray)
        {
            int UB;
            UB = OldArray.Length;
            string[] newArray = new string[UB + 1];
            // Item takes index UB, the one slot that CopyTo leaves untouched, because CopyTo fills
            // only indexes 0 to UB-1.
            newArray[UB] = Item;
            OldArray.CopyTo(newArray, 0);
            return newArray;
        }
        /// <summary>
        /// OldArray의 가장 끝 부분에 AddArray의 원소들을 차례대로 추가하여 Array로 반환 
        /// </summary>
        /// <param name="AddArray">OldArray에 추가될 원소들</param>
        /// <param name="OldArray">추가될 원소들이 첨가될 기존의 String Array</param>
        public string[] AddArrayLast(string[] AddArray, string[] OldArray)
        {
            int Ub1 = OldArray.Length;
            int Ub2 = AddArray.Length;
            // UB is the last index of the combined array, so its length is Ub1+Ub2; for 2 old and
            // 3 added elements UB is 4 and the length is 5, and AddArray starts at index Ub1,
            // right after the old elements.
            int UB = Ub1 + Ub2 - 1;
            string[] newArray = new string[UB + 1];
            OldArray.CopyTo(newArray, 0);
            AddArray.CopyTo(newArray, Ub1);
            return newArray;
        }
        /// <summary>
        /// 저항값을 입력하면 해당 저항값에 맞는 도체 단면적 계산 (단위 Ω/km, mm2)
        /// </summary>
        /// <param name="Resistance">저항값(Ω/km)</param>
        /// <param name="Conductivity">도전율(%)</param>
        /// <returns>도체 단면적(mm2)을 반환</returns>
        public float AreaFromResistance(float Resistance, float Conductivity = 100)
        {
            // A conductivity above 2 is read as a percent and turned into a ratio, so 97 becomes
            // 0.97, while 0.97 is used as given; Resistance applies the same scaling.
            if (Conductivity > 2)
                Conductivity /= 100;
            float X = 0;
            // A zero resistance or conductivity returns 0 rather than dividing; otherwise, for
            // example, 1.7 at 100% gives 17/1.7/1 = 10.
            if (Resistance == 0 | Conductivity == 0) X = 0;
            else X = ((17F / Resistance) / Conductivity);
            return X;

        }
        /// <summary>
        /// 층심경, 층두께로 Layer 단면적 계산 mm2
        /// </summary>
        /// <param name="InnerDiameter">층심경(d2)</param>
        /// <param name="LayerThickness">Layer두께(Tickness)</param>
        /// <param name="Factor">연선계수, 연합계수</param>
        /// <returns>Layer 단면적(mm2)</returns>
        public float AreaLayer(float InnerDiameter, float LayerThickness, float Factor = 1)
        {
            // The outer diameter adds the thickness on both sides of the ring.
            float OuterDiameter = InnerDiameter + 2 * LayerThickness;

            // The ring area is π/4·(Do²−Di²)·Factor, with 0.785398… being π/4; inner 2 and
            // thickness 1 give outer 4 and 0.785398·(16−4) ≈ 9.42.
            float X = Convert.ToSingle(0.7853981633974483 * ((Math.Pow(OuterDiameter, 2) - Math.Pow(InnerDiameter, 2)))) * Factor;
            return X;
        }

        /// <summary>
        /// 지름으로 단면적을 계산
        /// </summary>
        /// <param name="Diameter">지름(mm)</param>
        /// <param name="Factor">연선계수, 연합계수</param>
        public float AreaSolid(float Diameter, float Factor = 1)
        {
            // Area is π/4·d²·Factor, so a diameter of 2 gives about 3.14.
            float X = Convert.ToSingle(0.7853981633974483 * Math.Pow(Diameter, 2)) * Factor;
            return X;
        }
        /// <summary>
        /// ArrText(Item1=Data1 Item2=Data2 ....)에서 Data 추출
        /// </summary>
        /// <param name="ArrText">Data를 포한한 Text</param>
        /// <param name="Splitter">Item들을 연결하고 있는 구분자</param>
        public float ArrayData(int Index, string ArrText, char Splitter = ' ')
        {
            // Empty text returns 0 before any split; otherwise the Index-th field goes through
            // MoMain.Val, and an Index outside the fields throws IndexOutOfRangeException.
            if (ArrText == "") return 0;
            string[] A = ArrText.Split(Splitter);

            return MoMain.Val(A[Index]);


        }

        /// <summary>
        /// 연결된 Text에서 Index 번째 Text추출
        /// </summary>
        public string ArrayItem(int Index, string ArrText, char Splitter = ' ')
        {

            // The split runs before the index checks, so the third-field test below sees every
            // field.
            string[] A = ArrText.Split(Splitter);
            // A negative Index or one past the last field gives "" instead of throwing.
            if (Index < 0) return "";
            if (Index > A.Length - 1) return "";
            // When there are at least three fields and the third contains "FID", every Index
            // returns "".
            if (A.Length > 2)
            { if (A[2].ToString().Contains("FID")) {  return ""; } }
            return A[Index];

        }

        /// <summary>
        /// 어레이(String Array)에서 특저 핕드(Index)만 뽑아서 String Array생성
        /// </summary>
        /// <param name="Arr">원 Array</param>
        /// <param name="ColIndex">추출할 컬럼 위치</param>
        /// <returns>원 Array에서 Index컬럼만 있는 Array</returns>
        public string[] ArrayColums(string[] Arr, int ColIndex, char Splitter = '=')
        {
            // The result has one entry per element of Arr; each element is split on Splitter and
            // gives its ColIndex-th field, or "" when it has fewer fields, so "OD=10=93" gives
            // "10" for ColIndex 1 and "" for ColIndex 5.
            int UB;
            UB = Arr.Length - 1;
            string[] Wattarray = new string[UB + 1];
            for (int Index = 0; Index <= UB; Index++)
            {

                string[] Node;
                Node = Arr[Index].Split(Splitter);
                if (ColIndex <= Node.Length - 1)
                    Wattarray[Index] = Node[ColIndex];
                else
                    Wattarray[Index] = "";

            }
            return Wattarray;
        }
        /// <summary>
        /// Array (Arr)에  Array(Brr)의 띄어쓰기로 합치기 괄호 추가해서
        /// </summary>
        public string[] ArrayCombine(string[] Arr, string[] Brr)
        {
            // Arr is rewritten in place and the same array is returned; Brr needs at least
            // Arr.Length elements, and "OD" paired with "10" becomes "OD (10)".
            int UB = Arr.Length - 1;
            for (int i = 0; i <= UB; i++)
                Arr[i] = Arr[i] + " (" + Brr[i] + ")";

            return Arr;
        }

        /// <summary>
        /// OD=1000000=93.3129=1070353,603979135
        /// 위와같이 연결된 string Array를
        /// OD:1070353,603979135 로 바꾸어 원하는 부분만 사용할 수 있도록함
        /// </summary>
        public string[] ArrayCodeGroup(string[] Arr)
        {
            int UB = Arr.Length - 1;
            for (int i = 0; i <= UB; i++)
            {
                // Only the first and last '=' fields are kept and the middle ones are dropped; an
                // element without '=' supplies the same text for both parts.
                string[] ws = Arr[i].Split('=');
                string itm = ws.First().Trim();
                string cod = MoMain.CS(ws.Last()).Trim();
                // Arr is rewritten in place with " : " between the trimmed first field and the
                // trimmed MoMain.CS result of the last field.
                Arr[i] = itm + " : " + cod;
            }
            return Arr;
        }

        /// <summary>
        /// 배열의 번호에 언어 선택 추가
        /// </summary>
        public string[] ArrayLangMode(string[] Arr)
        {
            // Each element is replaced in place by its trimmed MoMain.CS result, and the same
            // array is returned.
            int UB = Arr.Length - 1;
            for (int i = 0; i <= UB; i++)
                Arr[i] = MoMain.CS(Arr[i]).Trim();

            return Arr;
        }

        /// <summary>
        /// [Values  KVRange$Value  ， Values2  KVRange$Value2] 형태의 배열에서 KV에 맞는 요소만 추출 
        /// </summary>
        /// <param name="Arr">대상 배열</param>
        /// <param name="KV">비교할 KV</param>
        public string[] ArrayKVSelected(string[] Arr, float KV)
        {
            int UB = Arr.Length - 1;
            // Kept items are gathered into one newline-joined string and split apart again at the
            // end.
            string Result = "";
            string Item;
            for (int i = 0; i <= UB; i++)
            {
                Item = Arr[i];
                // Items without "$" are always kept as they are; items with "$" keep only their
                // trimmed text before the "$".
                if (Item.Contains("$"))
                {
                    string[] V = Item.Split('$');
                    Item = V.First().Trim();
                    float A, B;
                    // An "A-B" bound keeps the item when A < KV ≤ B, and a B of 0 is first turned
                    // into 1000; with "X $ 0.6-1", KV 0.6 drops the item and KV 1 keeps it.
                    if (V.Last().Contains("-"))
                    {
                        string[] V2 = V.Last().Split('-');
                        A = (MoMain.Val(V2.First().Trim()));
                        B = (MoMain.Val(V2.Last().Trim()));
                        if (B == 0) B = 1000;
                        if (KV > A)
                            if (B == 0)
                                Result += Environment.NewLine + Item;
                            else
                            if (KV <= B)
                                Result += Environment.NewLine + Item;
                    }
                    else
                    {
                        // A single bound keeps the item when KV ≤ B, so "Y $ 3" is kept for 3 and
                        // dropped for 3.3.
                        A = 0;
                        B = (MoMain.Val(V.Last().Trim()));
                        if (KV <= B)
                            if (B == 0)
                                Result += Environment.NewLine + Item;
                            else
                            if (KV <= B)
                                Result += Environment.NewLine + Item;

                    }
                }
                else
                    Result += Environment.NewLine + Item;
            }
            // Trim removes the leading newline; when nothing is kept, the result is a one-element
            // array holding "".
            Arr = Result.Trim().Split(new String[] { Environment.NewLine }, StringSplitOptions.None);
            return Arr;
        }

        /// <summary>
        /// 지정한 체크 박스들을 체크상태로 만들고 Enable함도 동시에 적용
        /// </summary>
        public void Check(params CheckBox[] CHKS)
        {
            // Each box is enabled as well as checked, so the user can still change it.
            foreach (CheckBox CHK in CHKS)
            {
                CHK.Enabled = true;
                CHK.Checked = true;
            }
        }

        /// <summary>
        /// Object array를 초기 상태로 함, 클리어 시킴
        /// </summary>
        /// <param name="VarArray">Object array</param>
        public void Clear(ref object[] VarArray)
        {
            // Matching is done on the runtime type name: strings become "", while Int32, Single,
            // Decimal and Double become a boxed int 0, so a Double slot ends up holding an Int32;
            // other types stay as they are, and a null element throws NullReferenceException at
            // GetType.
            int UB = VarArray.Length - 1;
            for (int i = 0; i <= UB; i++)
            {
                var Ar = VarArray[i];
                switch (Ar.GetType().Name)
                {
                    case "String": VarArray[i] = ""; break;
                    case "Int32":
                    case "Single":
                    case "Decimal":
                    case "Double":
                        VarArray[i] = 0; break;

                }
            }
        }


        public float ConductorEmptyAreaOuter(float OD, float WireDia, int WireNums)
        {
            // Starts from the full area 0.785·OD² of a circle of diameter OD, using rounded values
            // of π/4, π and 2π throughout.
            float CirclePerCross = 0.785f * Convert.ToSingle(Math.Pow(OD, 2));
            // Takes away WireNums triangles, each of area (d²/4)/tan(3.14/N).
            float Triangle = WireNums * Convert.ToSingle(
                (Math.Pow(WireDia, 2) / 4) / Math.Tan(3.14 / WireNums));
            float ArcRadian = 6.28f / WireNums;
            float ExceptionArea = 3.14f - ArcRadian;
            // Also takes away an arc term 0.785·d²·N·(3.14 − 6.28/N)/6.28; what is left is
            // returned as Empty.
            float Arcsegment = 0.785f * Convert.ToSingle(Math.Pow(WireDia, 2)) *
                                   WireNums * ExceptionArea / 6.28f;
            float Empty = CirclePerCross - Triangle - Arcsegment;
            return Empty;
        }

        /// <summary>
        /// 입력된 컨트롤들을 초기화 시킴, Combobox는 Item 없앰, TextBox는 내용 없앰, Checkbox는 Unchecked
        /// </summary>
        public void ClearControls(params Control[] XControls)
        {
            int nc = XControls.Length - 1;
            for (int i = 0; i <= nc; i++)
            {
                // Dispatch uses the exact runtime type name, so a subclass of ComboBox, CheckBox
                // or TextBox matches no case and is left unchanged; each matched control is
                // cleared and then disabled.
                switch (XControls[i].GetType().Name)
                {
                    //Initialize Controls
                    case "ComboBox":
                        var Cb = XControls[i] as ComboBox;
                        Cb.Items.Clear();
                        Cb.Enabled = false;
                        break;
                    case "CheckBox":
                        var Ck = (XControls[i] as CheckBox);
                        Ck.Checked = false;
                        Ck.Enabled = false;
                        break;
                    case "TextBox":
                        var Tb = (XControls[i] as TextBox);
                        Tb.Text = "";
                        Tb.Enabled = false;
                        break;
                    case "GroupBox":
                        var Gc = (XControls[i] as GroupBox);
                        // For a GroupBox, only its direct ComboBox, CheckBox and TextBox children
                        // are passed back into this method; nested GroupBoxes and the GroupBox
                        // itself keep their state and stay enabled.
                        foreach (Control Chid in Gc.Controls)
                            switch (Chid.GetType().Name)
                            {
                                case "ComboBox":
                                case "CheckBox":
                                case "TextBox":
                                    ClearControls(Chid);
                                    break;
                            }
                        break;
                }
            }
        }

        /// <summary>
        /// XControls의 원소들을 StartIndex번째 부터 ClearControls 함수 적용
        /// </summary>
        /// <param name="StartIndex">ClearControls함수 추용 시작 인덱스</param>
        /// <param name="XControls">Control Array</param>
        public void ClearControls(int StartIndex, params Control[] XControls)
        {
            int nc = XControls.Length - 1;
            // Clearing starts at StartIndex, and a StartIndex past the end does nothing; each
            // control is also disabled afterwards, which disables GroupBoxes too, since the
            // single-control path leaves them enabled.
            for (int i = StartIndex; i <= nc; i++)
            {
                ClearControls(XControls[i]);
                XControls[i].Enabled = false;
            }
        }

        /// <summary>
        /// MainText에서 SubTexts의 값을 포함하는지 여부
        /// </summary>
        /// <param name="MainText">조건절에서 잘드어진 이어지는 해당 부분</param>
        /// <param name="SubTexts">비교 대상들</param>
        public bool Contains(string MainText, params string[] SubTexts)
        {
            // Empty or null MainText returns false before any search; otherwise the first SubText
            // found returns true, and no SubTexts returns false; an empty SubText matches any
            // non-empty text, because string.Contains("") is true.
            if (MainText == "" | MainText == null)
                return false;
            int UB = SubTexts.Length - 1;
            for (int i = 0; i <= UB; i++)
                if (MainText.Contains(SubTexts[i])) return true;
            return false;
        }

        /// <summary>
        /// String Array를 Single Array로 바꾸기
        /// </summary>
        /// <param name="Arr">String Array</param>
        public float[] ConvertArrayToSingle(string[] Arr)
        {
            int UB = Arr.Length - 1;
            float[] Brr = new float[UB + 1];
            // The result has the same length as Arr, with each element read by MoMain.Val.
            for (int i = 0; i <= UB; i++) Brr[i] = MoMain.Val(Arr[i]);
            return Brr;
        }

        /// <summary>
        /// 단면들을 mm단위로 변환
        /// </summary>
        public float ConvertTomm(string Size, string SizeUnit)
        {
            float X;
            float Rq = MoMain.Val(Size);
            // The unit is upper-cased so that "awg" or "Mcm" match; unknown units fall through to
            // the default and are taken as a diameter in mm.
            SizeUnit = SizeUnit.ToUpper();
            switch (SizeUnit)
            {
                case "#":
                case "AWG":
                    int Num;
                    // "1/0" to "4/0" map to 0, -1, -2 and -3, so gauges thicker than 1 keep
                    // lowering the exponent; other sizes go through MoMain.IntVal.
                    switch (Size)
                    {
                        case "1/0":
                            Num = 0; break;
                        case "2/0":
                            Num = -1; break;
                        case "3/0":
                            Num = -2; break;
                        case "4/0":
                            Num = -3; break;
                        default:
                            Num = MoMain.IntVal(Size);
                            break;

                    }

                    // Gauge 36 and above returns 0 at once and skips the rounding below.
                    if (Num >= 36) return 0;
                    float Sr = 0.890526f;
                    // The diameter in inches is 0.46·0.890526^(Num+3), and multiplying by 25.4
                    // gives mm; AWG 10 gives 0.890526^13 ≈ 0.2215, then 0.1019 in, then about 2.59
                    // mm.
                    X = 0.46f * Convert.ToSingle(Math.Pow(Sr, Num + 3)) * 25.4f;
                    break;
                case "KCMIL":
                case "MCM":
                    // sqrt(kcmil·1000) gives the diameter in mils, which is rounded to an int
                    // before conversion to mm; 250 gives 500 mil and then 12.7 mm.
                    int KCmil = Convert.ToInt32((Math.Sqrt(Rq * 1000d)));
                    X = KCmil / 1000f * 25.4f;
                    break;
                case "CMIL":
                    // For circular mils the square root gives mils directly, again rounded to an
                    // int.
                    int Cmil = Convert.ToInt32(Math.Sqrt(Rq));
                    X = Cmil / 1000f * 25.4f;
                    break;
                case "SQMM":
                case "SQ":
                case "MM2":
                    // Turns an area into a diameter with d = sqrt(4A/π); 10 mm² gives 3.568 and,
                    // after rounding, 3.57.
                    X = Convert.ToSingle(Math.Sqrt((4d * Rq) / 3.141592653589793));
                    break;
                case "D":
                case "MMD":
                case "MM":
                    X = Rq;
                    break;
                case "MIL":
                    X = Rq * 25.4f / 1000;
                    break;
                default:
                    X = Rq;
                    break;
            }

            switch (SizeUnit)
            {
                case "#":
                case "AWG":
                    // AWG diameters above 1 mm keep 2 decimals and thinner ones keep 3, so 0.2546
                    // becomes 0.255 rather than 0.25.
                    X = (float)Math.Round(X, X > 1 ? 2 : 3);
                    break;
                default:
                    X = (float)Math.Round(X, 2);
                    break;
            }
            return X;
        }

        public float ConvertToSqmm(string Size, string SizeUnit = "mm")
        {
            float X;
            float Rq = MoMain.Val(Size);
            // A leading "#" is stripped and forces AWG, so "#10" is read as AWG 10 whatever
            // SizeUnit says.
            if (Size.StartsWith("#"))
            {
                Size = Size.Substring(1);
                SizeUnit = "AWG";
            }
            // A trailing "#" is stripped and forces MCM, so "250#" is read as 250 MCM.
            if (Size.EndsWith("#"))
            {
                Size = RemoveTail(Size, 1);
                SizeUnit = "MCM";
            }
            // Rq is read again because the "#" marker may have been removed.
            Rq = MoMain.Val(Size);

            SizeUnit = SizeUnit.ToUpper();
            switch (SizeUnit)
            {
                case "#":
                case "AWG":
                    int Num;
                    switch (Size)
                    {
                        case "1/0":
                            Num = 0; break;
                        case "2/0":
                            Num = -1; break;
                        case "3/0":
                            Num = -2; break;
                        case "4/0":
                            Num = -3; break;
                        default:
                            // Unlike ConvertTomm, the plain gauge number here comes from
                            // Convert.ToInt32 of the parsed value.
                            Num = Convert.ToInt32(Rq);
                            break;

                    }

                    if (Num >= 36) return 0;
                    double Sr = 0.890526;
                    float Margin = 0.46f * Convert.ToSingle(Math.Pow(Sr, Num + 3)) * 25.4f;
                    // Uses the same AWG diameter as ConvertTomm and then applies π/4·d²; AWG 10
                    // gives 2.588 mm and about 5.26 mm², held to 3 effective digits by Round.
                    X = Round(Convert.ToSingle((0.7853981633974483 * Math.Pow(Margin, 2))), 3);
                    break;
                case "KCMIL":
                case "MCM":
                    int KCmil = Convert.ToInt32(Rq);
                    // kcmil times 0.5067 gives mm²; 250 gives 126.675, and Round(…, 3) makes it
                    // 127.
                    X = Round((0.5067F * KCmil), 3);
                    break;
                case "CMIL":
                    int Cmil = Convert.ToInt32(Math.Sqrt(Rq));
                    float PerCross = Cmil / 1000f * 25.4f;
                    X = Round(Convert.ToSingle(0.7853981633974483 * Math.Pow(PerCross, 2)), 3);
                    break;
                case "SQMM":
                case "SQ":
                case "MM2":
                    // Areas already in mm² pass through and meet only the final rounding.
                    X = Rq;
                    break;
                case "D":
                case "MMD":
                case "MM":
                    float size = Rq;
                    X = Round(Convert.ToSingle(0.7853981633974483 * Math.Pow(size, 2)), 3);
                    break;
                case "MIL":
                    float Circle = Rq * 25.4f / 1000;
                    X = Round(Convert.ToSingle(0.7853981633974483 * Math.Pow(Circle, 2)), 3);
                    break;
                default:
                    X = Rq;
                    break;

            }

            // Every branch ends with Round to 4 effective digits.
            X = Round(X, 4);
            return X;
        }

        /// <summary>
        /// 코어수를 연산에 사용할 수 있도록 Conversion
        /// </summary>
        public int CoresMain(string Cores)
        {
            // "3C+E" counts 3 cores here, while CoresAll counts it as 4; the named forms are fixed
            // and all other text goes to MoMain.IntVal.
            switch (Cores)
            {
                case "3C+E": return 3;
                case "OH": return 1;
                case "Duplex": return 2;
                case "Triplex": return 3;
                default: return MoMain.IntVal(Cores);
            }
        }
        /// <summary>
        /// 코어수를 연산에 사용할 수 있도록 Conversion
        /// </summary>
        public int CoresAll(string cores)
        {
            switch (cores)
            {
                case "3C+E": return 4;
                case "OH": return 1;
                case "Duplex": return 2;
                case "Triplex": return 3;
                default: return MoMain.IntVal(cores);
            }
        }
        /// <summary>
        /// 코어 꼬임계수
        /// </summary>
        public float CoreTwistingFactor(string Cores)
        {
            float X;
            // Matching is on the exact string, so anything not listed, including "5C" or "", gets
            // 1.014; the table is the same as in TwistingFactorForCoreUnit.
            switch (Cores)
            {
                case "1C": X = 1; break;
                case "2C": X = 1.008f; break;
                case "3C": X = 1.01f; break;
                case "4C":
                case "3C+E": X = 1.012f; break;
                default: X = 1.014f; break;

            }
            return X;
        }
        public int CountChars(string Tx, string FindChar)
        {
            int n = 0;
            int UB = Tx.Length - 1;
            for (int i = 0; i <= UB; i++)
            {
                // Only one-character substrings are compared, so a FindChar longer than one
                // character never matches and the count stays 0; "1+6+12" with "+" gives 2.
                if (FindChar == Tx.Substring(i, 1)) n++;
            }
            return n;
        }
        /// <summary>
        /// 단면적으로 지름 계산 
        /// </summary>
        /// <param name="Area">면적 mm2</param>
        public float Diameter(float Area)
        {
            // Uses d = sqrt(4A/π) rounded to 2 decimals; an area of 10 gives 3.57 and a negative
            // area gives NaN.
            float X = Convert.ToSingle(Math.Sqrt(4d * Area / 3.141592653589793));
            X = (float)Math.Round(X, 2);
            return X;
        }
        public void Disable(params Control[] CONS)
        {
            foreach (Control Con in CONS)
            {
                switch (Con.GetType().Name)
                {
                    case "ComboBox":
                        var Cb = Con as ComboBox;
                        Cb.Text = "";
                        // A ComboBox bound to a DataSource is unbound instead of having its Items
                        // cleared, because WinForms does not allow Items to be changed while
                        // DataSource is set.
                        if (Cb.DataSource != null) Cb.DataSource = null; else { Cb.Items.Clear(); }
                        break;
                    case "CheckBox":
                        var Ck = Con as CheckBox;
                        Ck.Checked = false;
                        break;
                    case "TextBox":
                        var Tb = Con as TextBox;
                        Tb.Text = "";
                        break;
                }
                // Every control passed in is disabled, including those whose type matched no case.
                Con.Enabled = false;
            }
        }
        /// <summary>
        /// 지정된 GroupBox(Control)를 Enable함
        /// </summary>
        public void EnableGroup(GroupBox GRP, bool How = true)
        {
            GRP.Enabled = true;
        }

        public void Enable(params Control[] CONS)
        {
            foreach (Control Con in CONS)
            {
                Con.Enabled = true;
            }
        }
        public bool EndsWth(string MainText, params string[] SubTexts)
        {
            // Works like Contains but tests suffixes: empty or null text gives false, and the
            // first matching ending gives true.
            if (MainText == "" | MainText == null)
                return false;
            int UB = SubTexts.Length - 1;
            for (int i = 0; i <= UB; i++)
                if (MainText.EndsWith(SubTexts[i])) return true;
            return false;
        }
        /// <summary>
        /// hashtable의 key를 Arraying
        /// </summary>
        public string[] HashKeys(Hashtable myHash)
        {
            int Ub = myHash.Count - 1;
            // The array is sized to Count and filled by CopyTo; Hashtable enumeration order is
            // unspecified, so the keys do not come back in the order they were inserted.
            string[] Srr = new string[Ub + 1];
            myHash.Keys.CopyTo(Srr, 0);
            return Srr;
        }
        /// <summary>
        /// hashtable의 value를 Arraying
        /// </summary>
        public string[] HashValues(Hashtable myHash)
        {
            int Ub = myHash.Count - 1;
            // Values are copied in Hashtable enumeration order, which is unspecified.
            string[] Srr = new string[Ub + 1];
            myHash.Values.CopyTo(Srr, 0);
            return Srr;
        }
        /// <summary>
        /// Hashtable 생성
        /// </summary>
        /// <param name="Exam">  a=A b=B c=C   형식의 문자열 </param>
        public Hashtable HashTable(string Exam)
        {
            char[] DIV = { '=' };
            Hashtable myHash = new Hashtable();
            // Splits on single spaces; each token is split at its first '=' only, so "a=b=c" gives
            // key "a" and value "b=c", and a token without '=' maps to itself.
            string[] Vars = Exam.Split(' ');
            int UB = Vars.Length - 1;
            string[] b;
            for (int j = 0; j <= UB; j++)
            {
                b = Vars[j].Split(DIV, 2);
                // Add throws ArgumentException on a repeated key, including the "" key that two
                // spaces in a row produce twice.
                myHash.Add(b[0], b.Last());
            }
            return myHash;
        }
        /// <summary>
        /// Hastable 생성
        /// </summary>
        /// <param name="Exams">문자열 리스트 각각은 a=A 형식</param>
        public Hashtable HashTable(string[] Exams)
        {
            char[] DIV = { '=' };
            Hashtable myHash = new Hashtable();
            int UB = Exams.Length - 1;
            string[] b;
            for (int j = 0; j <= UB; j++)
            {
                // Entries without '=' are skipped; key and value are trimmed, and a repeated key
                // overwrites the earlier value, so the last one wins.
                b = Exams[j].Split(DIV, 2);
                if (b.Length == 2)
                {
                    string V1 = b.First().Trim();
                    string V2 = b.Last().Trim();
                    if (myHash.ContainsKey(V1))
                    {
                        myHash[V1] = V2;
                        continue;
                    }
                    myHash.Add(V1, V2);

                }


            }
            return myHash;
        }
        /// <summary>
        /// 텍스트의 앞에서 Len 글자만큼 뽑아내기
        /// </summary>
        public string Head(string Tx, int Len = 1)
        {
            // When Len reaches or passes the text length, the whole text is returned.
            if (Tx.Length <= Len) return Tx;
            return Tx.Substring(0, Len);
        }
        public int IndexOf(string Value, string Exam, char Splitter = ' ')
        {
            // Splits Exam on Splitter and hands the pieces to the array overload.
            string[] Values = Exam.Split(Splitter);
            return IndexOf(Value, Values);
        }
        public int IndexOf(string Value, string[] TextValues)
        {
            // The first pass looks for an exact text match anywhere in the array.
            int UB = TextValues.Length - 1;
            for (int i = 0; i <= UB; i++)
                if (Value == TextValues[i]) return i;

            // If there is no exact match, the first element whose numeric value is at least
            // Value's wins; "3" against {"1","2.5","4","6"} gives index 2, and nothing large
            // enough gives -1.
            for (int i = 0; i <= UB; i++)
                if (MoMain.Val(Value) <= MoMain.Val(TextValues[i]))
                    return i;
            return -1;
        }
        public int IndexOfStartWith(string Value, string[] TextValues)
        {
            int UB = TextValues.Length - 1;
            // Returns the first element that starts with Value; an empty Value matches index 0 of
            // any non-empty array.
            for (int i = 0; i <= UB; i++)
                if (TextValues[i].StartsWith(Value)) return i;
            return -1;
        }

        /// <summary>
        /// 문자열이 Numeric인지 아닌지 여부
        /// </summary>
        public bool IsNumber(string Text)
        {
            int n = Text.Length;
            int Den = 0;
            // Only digits and a single '.' are accepted, tracked by Den; signs, spaces or a second
            // '.' return false, while "" and "." return true because no character rejects them.
            for (int i = 0; i < n; i++)
            {
                if (Text.Substring(i, 1).CompareTo("0") >= 0 && Text.Substring(i, 1).CompareTo("9") <= 0)
                {
                }
                else if (Text.Substring(i, 1) == ".")
                {
                    int DenT = Den;
                    switch (DenT)
                    {
                        case 0:
                            Den = 1;
                            break;
                        default:
                            return false;

                    }

                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 지정한 가닥수가 몇 layer 인지 추출
        /// </summary>
        /// <param name="TotalWireNumbers">지정한 연선 가닥수</param>
        public int LayerNumbers(int TotalWireNumbers)
        {
            int X;
            // Only the exact strand counts 1, 7, 19, 37, 61, 91 and 127 map to 0 to 6 layers;
            // every other count, including 0 or 12, gives 7.
            switch (TotalWireNumbers)
            {
                case 1: X = 0; break;
                case 7: X = 1; break;
                case 19: X = 2; break;
                case 37: X = 3; break;
                case 61: X = 4; break;
                case 91: X = 5; break;
                case 127: X = 6; break;
                default: X = 7; break;
            }
            return X;
        }

        /// <summary>
        /// 가닥수, 가닥직경 주어지고 연선을 Layer을 감을 수 있는 Pitch로 Skim하고 최종지름과 마지막 Layer 가닥수를 포함해서 외경 계산
        /// </summary>
        /// <param name="TotalWireNums">연선 가닥수</param>
        /// <param name="WireDia">연선 가닥수 지름(mm)</param>
        public string LayersWireSkim(int TotalWireNums, float WireDia, float InnerDia)
        {
            int Wires;
            string X = "";
            int WireMaxNums = TotalWireNums;
            // At most ten layers are laid, even if wires are still left over.
            for (int i = 0; i <= 9; i++)
            {
                // Each layer holds the circumference at the wire-centre diameter,
                // π·(InnerDia+WireDia), divided by WireDia, and Convert.ToInt32 rounds midpoints
                // to even.
                Wires = Convert.ToInt32(3.1415927f * (InnerDia + WireDia) / WireDia);

                X = X + "/" + Wires.ToString();
                WireMaxNums -= Wires;
                if (WireMaxNums <= 0)
                {
                    break;
                }
                // The next layer sits 2·WireDia wider; with InnerDia 1, WireDia 1 and 19 wires,
                // the first layer takes round(6.28) = 6, the next takes round(12.57) = 13, and the
                // result is "6/13".
                InnerDia = InnerDia + 2 * WireDia;
            }
            // Drops the '/' that came before the first layer count.
            X = X.TrimStart('/');
            return X;
        }

        /// <summary>
        /// ItemSource = String Arrary를 ComboBox(CMB)로 부터 Load시킴
        /// </summary>
        public void Load(ComboBox CMB, string[] ListData, int DeIndex = -1)
        {
            CMB.Items.Clear();
            // The old items are replaced and the box is enabled.
            CMB.Items.AddRange(ListData);
            CMB.Enabled = true;
            int UB = ListData.Length - 1;
            // A DeIndex past the last item is clamped to the last one, -1 leaves nothing selected,
            // and an empty list clamps to -1; a value below -1 makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            if (DeIndex > UB) DeIndex = UB;
            CMB.SelectedIndex = DeIndex;
        }

        public void LoadFix(ComboBox CMB, string ListData, bool Enable = false)
        {
            // Puts in the single item, selects it, and keeps the box disabled unless Enable is
            // true.
            CMB.Items.Clear();
            CMB.Items.Add(ListData);
            CMB.SelectedIndex = 0;
            CMB.Enabled = Enable;
        }
        public void Load_Binder(ComboBox CMB, int DeIndex = -1, bool IncludedNone = false)
        {
            string[] Arr;
            // IncludedNone adds a fourth choice after the two tapes; "Auto" stays at index 0.
            if (IncludedNone)
                Arr = new string[] { "Auto", "부직포테이프", "PET테이프", "없음" };
            else
                Arr = new string[] { "Auto", "부직포테이프", "PET테이프" };
            Load(CMB, Arr, DeIndex);
        }
        public void Load_Direction(ComboBox CMB, int DefIndex = -1, bool IncrudeSZ = false)
        {
            string[] Arr;
            // IncrudeSZ adds "SZ" as a third choice after "S" and "Z".
            if (IncrudeSZ) Arr = new string[] { "S", "Z", "SZ" };
            else Arr = new string[] { "S", "Z" };

            Load(CMB, Arr, DefIndex);
        }
        public void Load_Layers(ComboBox CMB, int Layers = 0)
        {
            string[] Arr = new string[] { "1", "2", "3", "4" };
            // Turns the 1-based layer count into an index: 0 gives -1 and no selection, 2 selects
            // "2", and anything above 4 is clamped by Load to "4".
            Load(CMB, Arr, Layers - 1);
        }

        public void Load_MinSkim(ComboBox CMB, int DeIndex = -1)
        {
            // Apart from "Auto", the entries use the "P%" or "P%-Tmm" form that MinThick reads;
            // "Auto" cannot be read by MinThick.
            string[] Arr = new string[] {
                "Auto",          "95%",
                "90%",      "90%-0.1mm",
                "85%",      "85%-0.1mm", "80%",  "80%-0.1mm", "80%-0.2mm" };
            Load(CMB, Arr, DeIndex);
        }

        public void Load_Overlap(ComboBox CMB, int DeIndex = -1)
        {
            // Loads the fixed overlap choices and selects DeIndex through Load.
            string[] Arr = new string[] { "약1/2", "약1/3", "약1/4", "약1/5", "약1/6",
                    "1/2" , "1/3"  , "1/4"  , "1/5"  , "1/6",
                    "15%" , "10%"  , "5%"   };
            Load(CMB, Arr, DeIndex);
        }

        /// <summary>
        /// CombB에 Pitch기준 (OD, CD)를 로딩
        /// </summary>
        public void Load_PitchBase(ComboBox CMB, int DeIndex = -1)
        {
            // Loads "OD" and "CD" and selects DeIndex through Load.
            string[] Arr = new string[] { "OD", "CD" };
            Load(CMB, Arr, DeIndex);
        }

        /// <summary>
        /// PitchTimes를 CombB에 로딩
        /// </summary>
        public void Load_PitchTimes(ComboBox CMB, int DeIndex = -1)
        {
            // "Auto" is index 0 and the multiples follow in rising order.
            string[] Arr = new string[] { "Auto", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "20", "25", "30" };
            Load(CMB, Arr, DeIndex);
        }

        public void Load_ShieldCoverage(ComboBox CMB, int DeIndex = -1)
        {
            // "Auto" is index 0 and the coverages follow in falling order.
            string[] Arr = new string[] { "Auto", "100%", "98%", "95%", "90%", "80%" };
            Load(CMB, Arr, DeIndex);
        }

        /// <summary>
        /// 텍스트를 공백으로 나눈후 가장 큰 값 추출
        /// </summary>
        /// <param name="Exam">공백으로 구분된 문자열</param>

        public string Max(string Exam)
        {
            // Splits on single spaces; the first token sets the start value, and a later one
            // replaces it only when strictly greater, so ties keep the earliest; the original
            // token text is returned, so "2 10 3" gives "10" and "" gives "".
            string[] Values = Exam.Split(' ');
            int UB = Values.Length - 1;
            float Value1 = 0;
            float Value2 = 0;
            string Min, Max;
            Min = Max = "";
            for (int i = 0; i <= UB; i++)

            {
                Min = Values[i];
                Value2 = MoMain.Val(Min);
                switch (i)
                {
                    case 0:
                        Value1 = Value2;
                        Max = Min;
                        break;
                    default:
                        if (Value2 > Value1)
                        {
                            Value1 = Value2;
                            Max = Min;
                        }
                        break;
                }
            }
            return Max;
        }

        /// <summary>
        /// Works like Max but keeps the strictly smaller value, so "2 10 1 1" returns the first
        /// "1".
        /// </summary>
        public string Min(string Exam)
        {
            string[] Values = Exam.Split(' ');
            int UB = Values.Length - 1;
            float Value1 = 0;
            float Value2 = 0;
            string Min, Max;
            Min = Max = "";
            for (int i = 0; i <= UB; i++)
            {
                Min = Values[i];
                Value2 = MoMain.Val(Min);
                switch (i)
                {
                    case 0:
                        Value1 = Value2;
                        Max = Min;
                        break;
                    default:
                        if (Value2 < Value1)
                        {
                            Value1 = Value2;
                            Max = Min;
                        }
                        break;
                }
            }
            return Max;
        }

        public float MinThick(float NomThk, string MinSkim = "90%-0.1mm")
        {
            // The part before '-' is read by float.Parse once "%" is removed, so "Auto" throws
            // FormatException.
            string[] T = MinSkim.Split('-');
            // The percent is applied and rounded to 2 decimals before the optional "mm" allowance
            // is taken away; 1.0 with "90%-0.1mm" gives 0.9 and then 0.8, and "85%" gives 0.85.
            float X = (float)Math.Round((double)(NomThk * float.Parse(T[0].Replace("%", "")) / 100), 2);
            if (T.Length > 1) X -= MoMain.Val(T[1].Replace("mm", ""));
            return X;
        }

        /// <summary>
        /// 지정된 가닥수와 가닥 지름으로 동심연선의 외경 계산
        /// </summary>
        /// <param name="TotalWireNums">지정한 가닥수</param>
        /// <param name="WireDia">지정한 지름</param>

        public float OuterDiameter(int TotalWireNums, float WireDia)
        {
            // Uses (1+2·layers)·WireDia, so 19 wires give 2 layers and 5·WireDia, while an
            // unlisted count gives 7 layers and 15·WireDia.
            int LayerNums = LayerNumbers(TotalWireNums);
            float X = (1 + 2 * LayerNums) * WireDia;
            return X;
        }

        /// <summary>
        /// 총 가닥 수와 선지름과 함께 층 지름을 지정해 주었을 때, 
        /// 층마다 감을 수 있는 가닥수로 층수를 구하여 최외곽 지름을 산출하는 함수
        /// </summary>
        /// <param name="TotalWireNums">지정한 가닥수</param>
        /// <param name="WireDia">선지름(mm)</param>
        /// <param name="InnerDia">층 지름(mm)</param>

        public float OuterDiameter(int TotalWireNums, float WireDia, float InnerDia)
        {
            // Layers are counted from the LayersWireSkim string; 19 wires of diameter 1 over an
            // inner diameter of 1 give "6/13", so 2 layers and 1 + 2·2·1 = 5.
            string Filler = LayersWireSkim(TotalWireNums, WireDia, InnerDia);
            int LayerNums = Filler.Split('/').Count();
            float X = InnerDia + 2 * LayerNums * WireDia;
            return X;
        }

        /// <summary>
        /// 특정 텍스트들 제거
        /// </summary>
        /// <param name="MainText">원본텍스트</param>
        /// <param name="SubTexts">제거할 텍스트들</param>
        public string Removed(string MainText, params string[] SubTexts)
        {
            // Removals run in order, so an earlier removal can create or break a match for a later
            // one; an empty SubText makes Replace throw ArgumentException.
            for (int i = 0; i <= SubTexts.Length - 1; i++)
                MainText = MainText.Replace(SubTexts[i], "");
            return MainText;
        }
        /// <summary>
        ///  Text = (Text) aaa(bbbb) cc(dd)
        ///  -> Text = Text) aaa(bbbb) cc(dd
        /// </summary>
        public string RemoveParen(string MainText)
        {
            // The text is stripped only when it both starts with "(" and ends with ")": "(a)"
            // gives "a", "()" gives "", and "(a" stays as it is.
            if (MainText.StartsWith("("))
            {
                if (MainText.EndsWith(")"))
                {
                    int n = MainText.Length - 2;
                    return MainText.Substring(1, n);
                }
            }
            return MainText;
        }
        /// <summary>
        /// Text의 끝에서 TailLen 글자 제거
        /// </summary>
        /// <param name="MainText">.. 250MCM</param>
        /// <param name="TailLen"> 1</param>


        public string RemoveTail(string MainText, int TailLen = 1)
        {


            int UB = MainText.Length;
            UB -= TailLen;
            // Keeps the first Length−TailLen characters, so "250MCM" with 3 gives "250"; a TailLen
            // at or above the length gives "".
            if (UB > 0) return MainText.Substring(0, UB);
            else return "";
        }

        /// <summary>
        /// Text의 특정 Character들 변환
        /// ex)Text="280^C/JIS-C-3650/JIS-C-3660" and SubText = "^C"="℃" and "/"="/ "
        /// result: 280℃/JIS-C-3650 /JIS-C-3660
        /// </summary>
        /// <param name="SubTexts">^C=℃ /=/</param>
        public string Replaced(string MainText, params string[] SubTexts)
        {
            int UB = SubTexts.Length - 1;
            string[] D;
            for (int i = 0; i <= UB; i++)
            {
                // Each pair is split on every '=', the first part is replaced by the last, and any
                // middle parts are ignored; a pair without '=' replaces text with itself, and an
                // empty first part makes Replace throw.
                D = SubTexts[i].Split('=');
                MainText = MainText.Replace(D.First(), D.Last());
            }
            return MainText;
        }

        /// <summary>
        /// 단면적으로 Ohm/km로 변환
        /// </summary>
        /// <param name="Area">단면적(mm2)</param>
        /// <param name="Conductivity">도전률(%)</param>
        public float Resistance(float Area, float Conductivity, float TwistingFactor = 1)
        {
            // Uses the same percent-to-ratio scaling as AreaFromResistance.
            if (Conductivity > 2) Conductivity /= 100;
            // 17/Area/ratio is rounded to 3 effective digits, multiplied by TwistingFactor and
            // rounded again; 10 mm² at 100% gives 1.7, and with 1.02 it gives 1.734 and then 1.73.
            float X = Round(17F / Area / Conductivity, 3) * TwistingFactor;
            X = Round(X, 3);
            return X;
        }

        /// <summary>
        /// 지정한 유효자리수로 반올림
        /// </summary>
        public float Round(float Value, int EffectiveDigits = 3)
        {
            // Zero returns at once, since Log10(0) is negative infinity.
            if (Value == 0) return 0;
            try
            {
                bool IsNaG = Value < 0 ? true : false;
                float a = Math.Abs(Value);
                // n is the magnitude taken from Log10 of Value through MoMain.IntVal of its text.
                int n = (MoMain.IntVal(Math.Log10(Value).ToString()));

                float P, R;
                // If n is read as the integer part of the logarithm, 5.26 gives n 0 and P 100, so
                // 5.26 stays 5.26, and 126.675 gives n 2 and P 1, so it becomes 127.
                if (EffectiveDigits >= n)
                {
                    P = Convert.ToSingle(Math.Pow(10, (EffectiveDigits - n - 1)));
                    R = ((float)Math.Round(a * P)) / P;

                }
                else
                {
                    // When EffectiveDigits is below n, the value is divided by
                    // 10^(EffectiveDigits+1), rounded, and multiplied back.
                    P = Convert.ToSingle(Math.Pow(10, EffectiveDigits + 1));
                    R = ((float)Math.Round(a / P)) * P;

                }
                // The sign is put back on the result.
                if (IsNaG) R *= -1;
                return R;
            }
            catch { return Value; }
        }

        /// <summary>
        /// 지정단위로 반올림
        /// </summary>
        public float RoundX(float Value, float XStep = 5)
        {
            // Zero returns at once; otherwise the value goes to the nearest multiple of XStep, and
            // Math.Round sends midpoints to even, so 12 gives 10, 12.5 gives 10 (2.5 goes to 2),
            // and 13 gives 15; an XStep of 0 makes Convert.ToInt32 throw OverflowException.
            if (Value == 0) return 0;
            int n1000 = Convert.ToInt32(Math.Round(Value / XStep));
            float R = n1000 * XStep;
            return R;
        }

        /// <summary>
        /// 입력値(CheckData)과 Example에 주어진 범위값을 비교하여 해당 범위 값을 추출
        /// </summary>
        /// <param name="CheckData">비교 대상 숫자</param>
        /// <param name="Example">비교 할 값들의 Text</param>
        public string Sel(float CheckData, string Example)
        {
            // Example holds space-separated "key=value" tokens, each split at the first '=' or '≡'
            // and scanned left to right; tokens without a separator are skipped.
            string[] Values = Example.Split(' ');
            int UB = Values.Length - 1;
            float f, g;
            char[] Splitter = { '=', '≡' };
            string[] dat;
            for (int i = 0; i <= UB; i++)
            {
                dat = Values[i].Split(Splitter, 2);
                if (dat.Length > 1)
                {
                    // An "ELSE" key, in any case, returns its value as soon as it is reached, so
                    // it belongs at the end.
                    if (dat.First().ToUpper() == "ELSE")
                        return dat.Last();
                    f = MoMain.Val(CheckData);
                    // A negative CheckData never passes this test, so only an ELSE token can match
                    // it.
                    if (f >= 0)
                    {
                        // Tokens that use only '≡' never reach the numeric comparison.
                        if (Values[i].Contains("="))
                        {
                            // The first key above 0 whose value is at least CheckData wins, so
                            // keys must rise; 3 against "1.5=a 2.5=b 4=c" gives "c", and keys that
                            // are 0 or not numeric are passed over.
                            g = MoMain.Val(dat.First());
                            if (g > 0)
                            {
                                if (Values[i].Contains("="))
                                {
                                    if (f <= g)
                                        return dat.Last();
                                }
                                else if (f == g)
                                    return dat.Last();
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 입력값(CheckData)과 Example에 주어진 범위값을 비교하여 해당 범위 값을 추출
        /// </summary>
        /// <param name="CheckData">비교 대상 숫자</param>
        /// <param name="Example">비교 할 값들의 Text</param>
        public string Sel(int CheckData, string Example)
        {
            // Follows the same threshold and ELSE rules as the float overload; an int with no key
            // large enough and no ELSE gives "".
            string[] Values = Example.Split(' ');
            int UB = Values.Length - 1;
            float f, g;
            char[] Splitter = { '=', '≡' };
            string[] dat;
            for (int i = 0; i <= UB; i++)
            {
                dat = Values[i].Split(Splitter, 2);
                if (dat.Length > 1)
                {
                    if (dat.First().ToUpper() == "ELSE")
                        return dat.Last();
                    f = MoMain.Val(CheckData);
                    if (f >= 0)
                    {
                        if (Values[i].Contains("="))
                        {
                            g = MoMain.Val(dat.First());
                            if (g > 0)
                            {
                                if (Values[i].Contains("="))
                                {
                                    if (f <= g)
                                        return dat.Last();
                                }
                                else if (f == g)
                                    return dat.Last();
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 입력값(CheckData)과 Example에 주어진 범위값을 비교하여 해당 범위 값을 추출
        /// </summary>
        /// <param name="CheckData">숫자성 데이터</param>
        /// <param name="Example">비교 할 값들의 Text</param>
        public string Sel(string CheckData, string Example)
        {
            string[] Values = Example.Split(' ');
            int UB = Values.Length - 1;
            float f, g;
            char[] Splitter = { '=', '≡' };
            string[] dat;
            for (int i = 0; i <= UB; i++)
            {
                dat = Values[i].Split(Splitter, 2);
                // Unlike the numeric overloads, a token without a separator is returned as soon as
                // it is reached, which ends the scan.
                if (dat.Length == 1)
                    return Values[i];
                if (dat.First().ToUpper() == "ELSE")
                    return dat.Last();
                // An exact key match wins before any numeric test, so "3C" against "3C=x" gives
                // "x".
                if (dat.First() == CheckData)
                    return dat.Last();
                // After that, the same ascending-key threshold as the numeric overloads applies to
                // CheckData's value.
                f = MoMain.Val(CheckData);
                if (f >= 0)
                {
                    if (Values[i].Contains("="))
                    {
                        g = MoMain.Val(dat.First());
                        if (g > 0)
                        {
                            if (Values[i].Contains("="))
                            {
                                if (f <= g)
                                    return dat.Last();
                            }
                            else if (f == g)
                                return dat.Last();
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 데이터(CheckData)와 Example에 주어진 값을 비교하여 데이터값에 해당하는 값을 좌측에서 우측순으로 추출
        /// </summary>
        /// <param name="CheckData">비교 대상</param>
        /// <param name="Example">비교 할 값들의 Text</param>
        public string SelItem(string CheckData, string Example)
        {
            // No numeric comparison is made: scanning left to right, an exact key, an ELSE key, or
            // a bare token without a separator ends the search, and nothing found gives "".
            string[] Values = Example.Split(' ');
            int UB = Values.Length - 1;
            char[] Splitter = { '=', '≡' };
            string[] dat;
            for (int i = 0; i <= UB; i++)
            {
                dat = Values[i].Split(Splitter, 2);
                if (dat.Length == 1)
                    return Values[i];
                if (dat.First().ToUpper() == "ELSE")
                    return dat.Last();
                if (dat.First() == CheckData)
                    return dat.Last();
            }
            return "";
        }
        /// <summary>
        /// ComboBox를 특정 Item으로 이동시킴
        /// </summary>
        public void SelectList(ComboBox CMB, string Item)
        {

            // An exact item is selected first; otherwise every item containing Item is selected in
            // turn, so the last such item remains selected, and no match leaves both the selection
            // and Enabled unchanged.
            if (CMB.Items.Contains(Item))

            {
                CMB.SelectedItem = Item;
                CMB.Enabled = true;
            }
            else
            {
                foreach (string s in CMB.Items)
                {
                    if (s.Contains(Item))
                    {
                        CMB.SelectedItem = s;
                        CMB.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Combobox배열의 0번째 Item이 있는 값으로 변경
        /// </summary>
        public void SelectListCancel(params ComboBox[] CMBS)
        {
            foreach (ComboBox CMB in CMBS)
            {
                // Empty boxes are skipped, so setting index 0 never goes out of range.
                if (CMB.Items.Count > 0)
                    CMB.SelectedIndex = 0;
            }
        }

        public bool StartWithNumber(string Tx)

        {
            // "" returns false before Substring is reached; only a leading ASCII digit counts.
            if (Tx == "") return false;
            switch (Tx.Substring(0, 1))
            {
                case "0":
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    return true;
            }
            return false;
        }
        public bool StartWith(string Tx, params string[] Heads)

        {
            // Returns true on the first head that Tx starts with, and false when there are no
            // heads.
            int UB = Heads.Length - 1;
            for (int i = 0; i <= UB; i++)
                if (Tx.StartsWith(Heads[i])) return true;
            return false;
        }

        /// <summary>
        /// 지정한 전체 가닥수에 대해 연선 층수 추출
        /// </summary>
        public int StrandLayers(int WireNumbers)
        {
            // Because Sel works on thresholds, 7 gives "1", 10 gives 2 (the first key not below 10
            // is 19), and 128 or more falls to else and gives 7.
            int X = int.Parse(Sel(WireNumbers, "1=0 7=1 19=2 37=3 61=4 91=5 127=6 else=7"));
            return X;
        }

        /// <summary>
        /// 지정한 가닥수에 대한 연선 구성과 외경계수를 coUnit으로 반환
        /// </summary>
        public coUnit StrandFormation(int WireNums)
        {
            string WNC;
            // The table is chosen by range of WireNums, and each entry reads
            // "count=formation=factor"; Sel splits only at the first '=', so it returns
            // "formation=factor".
            if (WireNums <= 6)
            {
                WNC = "1=1=1 2=2=2 3=3=2.155 4=4=2.414 5=5=2.7 6=6=2";
            }
            else if (WireNums <= 20)
            {
                WNC = "7=1+6=3 8=1+7=3.305 9=1+8=3.613 10=2+8=4 11=2+9=4 12=3+9=4.155 13=3+10=4.236 14=4+10=4.414 15=4+11=4.549 16=5+11=4.7 17=5+12=4.864 18=6+12=4 19=1+6+12=5 20=1+6+13=5.179";
            }
            else if (WireNums <= 30)
            {
                WNC = "21=1+6+14=5.494 22=1+7+14=5.494 23=1+8+14=5.613 24=2+8+14=6 25=2+8+15=6 26=2+9+15=6 27=2+9+16=6.126 28=3+9+16=6.155 29=3+10+16=6.236 30=4+10+16=6.414";

            }
            else if (WireNums <= 40)
            {
                WNC = "31=4+10+17=6.442 32=4+11+17=6.549 33=5+11+17=6.7 34=5+11+18=6.759 35=5+12+18=6.864 36=6+12+18=7 37=1+6+12+18=7 38=1+6+12+18=7.189 39=1+6+13+19=7.235 40=1+7+13+19=7.305";
            }
            else if (WireNums <= 50)
            {
                WNC = "41=1+7+13+20=7.305 42=1+7+14+20=7.494 43=1+8+14+20=7.613 44=2+8+14+20=8 45=2+8+14+21=8 46=2+8+15+21=8 47=2+9+15+21=8 48=3+9+15+21=8.155 49=3+9+15+22=8.155 50=3+9+16+22=8.155";
            }
            else if (WireNums <= 61)
            {
                WNC = "51=3+10+16+22=8.236 52=4+10+16+22=8.414 53=4+10+16+23=8.414 54=4+10+17+23=8.442 55=4+11+17+23=8.549 56=5+11+17+23=8.7 57=5+11+17+24=8.7 58=5+11+18+24=8.759 59=5+12+18+24=8.864 60=6+12+18+24=9 61=1+6+12+18+24=9";
            }
            else
            { WNC = ""; }
            coUnit coC = new coUnit();
            string WNS = Sel(WireNums, WNC);
            // For example, 7 gives "1+6=3", so Formation is "1+6" and DiaFactor is 3; 0 passes the
            // threshold for key 1 and gets the single-wire entry.
            string[] Str = WNS.Split('=');
            coC.Formation = Str.First();
            coC.DiaFactor = MoMain.Val(Str.Last());
            return coC;
        }
        /// <summary>
        /// 지정된 단면(NomSize)에 대해 다른 단위(Unit)에 대응되는 값 출력
        /// </summary>
        /// <param name="NomSize">지정 단면</param>
        /// <param name="Unit">AWG, KCMIL, MM 중 하나</param>
        public string Text_SizeReference11(string NomSize, string Unit)
        {
            string X = "";
            float N, Kcmil, Mil, pCircle, sCircle;
            float rq = MoMain.Val(NomSize);
            // A unit not listed below leaves X as "".
            switch (Unit.ToUpper())
            {
                case "AWG":
                    // "1/0" to "4/0" become 1 minus the leading digit, so "2/0" gives -1, the same
                    // mapping that ConvertTomm uses.
                    if (NomSize == "1/0" | NomSize == "2/0" | NomSize == "3/0" | NomSize == "4/0")
                        rq = 1 - MoMain.Val(NomSize[0]);
                    double Sr = 0.890526;
                    // Margin is the AWG diameter in inches; Mil multiplies it by 1000, and Kcmil
                    // is mil² divided by 1000.
                    double Margin = 0.46 * Math.Pow(Sr, rq + 3);
                    Mil = Convert.ToSingle(Margin * 1000);
                    Kcmil = Convert.ToSingle(Math.Pow(Mil, 2) / 1000);
                    pCircle = (float)(Margin) * 25.4f;   // 원 단위 == mm
                    sCircle = Convert.ToSingle(0.7853981633974483 * Math.Pow(pCircle, 2)); // 원 단면적 mm^2 
                    // The format strings carry literal unit text, so each number is printed with
                    // its own suffix and " = " separator.
                    X = Mil.ToString("0.0mil = ") + Kcmil.ToString("0.0kcmil = ") + pCircle.ToString("0.00mm = ") + sCircle.ToString("0.0mm2");
                    break;
                case "KCMIL":
                    Kcmil = rq;
                    Mil = Convert.ToSingle(Math.Sqrt(Kcmil * 1000d));
                    pCircle = (Mil / 1000) * 25.4f;   // 원 단위 == mm
                    sCircle = Convert.ToSingle(0.7853981633974483 *
                             Math.Pow(pCircle, 2)); // 원 단면적 mm^2 
                    X = Mil.ToString("0.0mil = ") + pCircle.ToString("0.00mm = ") + sCircle.ToString("0.0mm2");
                    break;
                case "MIL":
                    Mil = rq;
                    Kcmil = Convert.ToSingle(Math.Pow(Mil, 2)) / 1000;
                    pCircle = (Mil / 1000) * 25.4f;   // 원 단위 == mm
                    sCircle = Convert.ToSingle(0.7853981633974483 *
                             Math.Pow(pCircle, 2)); // 원 단면적 mm^2 
                    X = Kcmil.ToString("0.0kcmil = ") + pCircle.ToString("0.00mm = ") + sCircle.ToString("0.0mm2");
                    break;
                case "MM":
                    // For 2 mm the area is 3.1416, or 78.74 mil and 6.2 kcmil, which prints as
                    // "3.1mm2 = 78.7mil = 6.2kcmil".
                    pCircle = rq;
                    sCircle = Convert.ToSingle(0.7853981633974483 * Math.Pow(pCircle, 2)); // 원 단면적 mm^2 
                    Mil = pCircle * 1000 / 25.4f;
                    Kcmil = Convert.ToSingle(Math.Pow(Mil, 2)) / 1000;
                    X = sCircle.ToString("0.0mm2 = ") + Mil.ToString("0.0mil = ") + Kcmil.ToString("0.0kcmil");
                    break;
                case "MM2":
                    sCircle = rq;
                    // The diameter comes back from the area through d = sqrt(4A/π).
                    pCircle = Convert.ToSingle(Math.Sqrt(sCircle * 4d / 3.141592653589793));
                    Mil = pCircle * 1000 / 25.4f;
                    Kcmil = Convert.ToSingle(Math.Pow(Mil, 2)) / 1000;
                    X = pCircle.ToString("0.00mm = ") + Mil.ToString("0.0mil = ") + Kcmil.ToString("0.0kcmil");
                    break;
            }
            return X;
        }

        public string Text_LayersDia(params float[] Dias)
        {
            string X = "";
            // Joins the values with "/" at 2 decimals, so (1.5f, 3) gives "1.50/3.00", and no
            // values give "".
            for (int i = 0; i <= Dias.Length - 1; i++)
                X = X + "/" + Dias[i].ToString("0.00");
            X = X.TrimStart('/');
            return X;
        }
        public string Text_Pitch(int PitchTimes, int PitchIndex = 0, bool Approximate = false)
        {
            string st;
            // PitchIndex 0 and 1 choose the first two base labels, and any other index chooses the
            // third.
            switch (PitchIndex)
            {
                case 0: st = "외경"; break;
                case 1: st = "층심경"; break;
                default: st = "내경"; break;
            }

            // Approximate picks the "이하" form; otherwise the "약" form is used, each with
            // PitchTimes between the label and the ending.
            if (Approximate)
            { st = st + "의 " + PitchTimes.ToString() + "배 이하"; }
            else
            { st = st + "의 약 " + PitchTimes.ToString() + "배"; }
            return st;
        }

        /// <summary>
        /// 지정한 최소값과 최대값의 Format범위에 맞는 Text만들기
        /// </summary>
        public string Text_Range(float Min, float Max, string Format = "")
        {
            string X;
            string sM, sm;
            // An empty Format uses the default ToString; any other value is passed on as a numeric
            // format.
            switch (Format)
            {
                case "":
                    sM = Max.ToString();
                    sm = Min.ToString();
                    break;
                default:
                    sM = Max.ToString(Format);
                    sm = Min.ToString(Format);
                    break;
            }
            // A value of zero or less counts as missing: both missing gives "None", only Min
            // missing gives "max …", only Max missing gives "min …", and both present give "Min -
            // Max", so 1.2 and 0 give "min 1.2".
            if (Min <= 0)
            {
                if (Max <= 0)
                    X = "None";
                else
                    X = "max " + sM;
            }
            else
            {
                if (Max <= 0)
                    X = "min " + sm;
                else X = sm + " - " + sM;

            }
            return X;

        }
        /// <summary>
        /// 테이프 두께와 폭으로 Text 만들기
        /// </summary>
        public string Text_Tape(string Thick, string Width)
        {
            string X;
            // Joins the two parts as given, so "0.1" and "20" give "0.1t x 20W".
            X = Thick + "t x " + Width + "W";
            return X;
        }

        /// <summary>
        /// 꼬임계수 계산 (LayerCenterDia에 대한 다양한 Pitch로 꼬았을 때 길이 비율을 도체직경 추정에 사용)
        /// </summary>
        /// <param name="PitchTimes">층심경에 대한 Pitch 배수</param>
        public float TwistingFactor(float PitchTimes)
        {
            float X = 0;
            // The length ratio is sqrt(1+(π/k)²) for a pitch of k times the diameter; k = 10 gives
            // about 1.048.
            X = Convert.ToSingle(Math.Sqrt(1 + Math.Pow(3.141592653589793 / PitchTimes, 2)));
            return X;
        }
        /// <summary>
        /// 꼬임계수 계산 (LayerCenterDia에 대한 다양한 Pitch로 꼬았을 때 길이 비율을 도체직경 추정에 사용)
        /// </summary>
        /// <param name="Pitch"></param>
        /// <param name="LayerCenterDiameter"></param>
        public float TwistingFactor(float Pitch, float LayerCenterDiameter)
        {
            float X = 0;
            // Here the pitch is given in length, so a Pitch of 10·LayerCenterDiameter gives the
            // same 1.048 as the single-argument overload with 10.
            X = Convert.ToSingle(Math.Sqrt(1 + Math.Pow(3.141592653589793 * LayerCenterDiameter / Pitch, 2)));
            return X;
        }
        public float TwistingFactorForCoreUnit(string Cores)
        {
            float X;
            // The table is the same as in CoreTwistingFactor: exact strings, with 1.014 for
            // anything not listed.
            switch (Cores)
            {
                case "1C": X = 1; break;
                case "2C": X = 1.008f; break;
                case "3C": X = 1.01f; break;
                case "4C":
                case "3C+E": X = 1.012f; break;
                default: X = 1.014f; break;

            }
            return X;
        }

        public string UnitCoreDimension(int Cores)
        {
            string Tx;
            // Lists a formation for each core count from 1 to 62; Sel works on thresholds, so a
            // count above 62 gives "".
            Tx = "1=1 2=2 3=3 4=4 5=5 6=6 7=1+6 8=1+7 9=1+8 10=2+8 11=2+9 12=3+9 13=3+10 14=4+10 15=4+11 16=5+11 17=5+12 18=6+12 19=1+6+12 20=1+6+13"
                       + " 21=1+6+14 22=1+7+14 23=1+8+14 24=2+8+14 25=2+8+15 26=2+9+15 27=2+9+16 28=3+9+16 29=3+10+16 30=4+10+16 31=4+10+17 32=4+11+17 33=5+11+17"
                       + " 34=5+11+18 35=5+12+18 36=6+12+18 37=1+6+12+18 38=1+6+12+19 39=1+6+13+19 40=1+7+13+19 41=1+6+14+20 42=1+7+14+20 43=1+8+14+20 44=2+8+14+20"
                       + " 45=2+8+14+21 46=2+8+15+21 47=2+9+15+21 48=3+9+15+21 49=3+9+15+22 50=3+9+16+22 51=4+9+16+22 52=4+10+16+22 53=4+10+16+23 54=4+10+17+23"
                       + " 55=4+11+17+23 56=5+11+17+23 57=5+11+17+24 58=5+11+18+24 59=5+12+18+24 60=6+12+18+24 61=1+6+12+18+24 62=1+6+12+18+25";
            string X = Sel(Cores, Tx);
            return X;
        }
        public float UnitOuterDiaConstant(int Cores)
        {
            // The keys skip some counts, so the threshold picks the next listed key: 6 reads key 7
            // and gives 3, 10 reads key 11 and gives 4, and above 62 the else entry gives 10.
            string Tx = "1=1 2=2 3=2.155 4=2.414 5=2.701 7=3 8=3.45 9=3.8 11=4 12=4.16 14=4.41 16=4.7";
            Tx += " 19=5 21=5.33 21=5.33 23=5.67 26=6 27=6.15 30=6.41 33=6.7 37=7 40=7.33 43=7.67 47=8 48=8.15 52=8.41 62=9 else=10";
            // float.Parse reads the Sel result; the else entry means a value is always found.
            float X = float.Parse(Sel(Cores, Tx));
            return X;
        }
        public float UnitCenterDiaConstant(int Cores)
        {
            // 1 gives -1, 2 to 6 have their own entries, and 7 or more falls to else and gives -1.
            string Tx = "1=-1 2=0 3=0.155 4=0.414 5=0.701 6=1 else=-1";
            float X = float.Parse(Sel(Cores, Tx));
            return X;
        }
        public float UnitSideDiaConstant(int Cores)
        {
            // Works in the same way as UnitCenterDiaConstant: 1 and any count above 6 give -1.
            string Tx = "1=-1 2=0.67 3=0.483 4=0.414 5=0.378 6=0.355 else=-1";
            float X = float.Parse(Sel(Cores, Tx));
            return X;
        }

        public float UnitSideAreaConstant(int Cores)
        {
            // Only 2 to 5 have entries; 1 and any count of 6 or more give -1.
            string Tx = "1=-1 2=0.785 3=0.417 4=0.305 5=0.252 else=-1";
            float X = float.Parse(Sel(Cores, Tx));
            return X;
        }

        /// <summary>
        /// 지정된 Sqmm을 Conductor Weigh(kg/km)로 환산
        /// </summary>
        public float CondWgtRes(float Sqmm)
        {
            // Sel works on thresholds, so 3 mm² reads the 4 entry and gives 4.020, 630 gives
            // 637.355, and anything above 630 gives 660.
            string Tx = "1.5=1.534 2.5=2.498 4=4.020 6=5.995 10=9.990 16=15.561 25=24.616 35=34.152 50=46.242 70=66.775 95=92.724 120=116.965 150=145.033 185=181.474 240=238.516 300=300.119 400=383.769 500=492.818 630=637.355 else=660 ";
            float X = float.Parse(Sel(Sqmm, Tx));
            return X;
        }


        /// <summary>
        /// TextBox에 기입한 값을 Number로 추출
        /// </summary>
        public float Value(TextBox TB)
        {
            string rs = TB.Text;
            // Unlike the string overload, a trailing "%" is not divided out here.
            float rq = MoMain.Val(rs);
            return rq;

        }
        public float Value(string Tx)
        {
            float rq = MoMain.Val(Tx);

            // A trailing "%" turns a percent into a ratio, so if MoMain.Val reads "95%" as 95, the
            // result is 0.95.
            if (Tx.EndsWith("%")) rq /= 100;
            return rq;

        }

        /// <summary>
        /// 내경, Layer두께, 밀도 등을 고려하여 Layer 한층에 대한 무게 산출
        /// </summary>
        /// <param name="InnerDiameter">내경 직경 (mm)</param>
        /// <param name="LayerThickness">Layer두께(Pitch-ConductorDiameter1) mm</param>
        /// <param name="Density">밀도 : Pure Cu = 8.94 (kg/m3)</param>
        /// <param name="AddFactors">그외 추가 계수</param>
        public float WeightLayer(float InnerDiameter, float LayerThickness, float Density, float AddFactors = 1)
        {
            // Uses the same ring area as AreaLayer, multiplied by Density and AddFactors.
            float OuterDiameter = InnerDiameter + 2 * LayerThickness;
            float X = Convert.ToSingle(0.7853981633974483 * ((Math.Pow(OuterDiameter, 2) - Math.Pow(InnerDiameter, 2)))) * Density * AddFactors;
            return X;
        }
        /// <summary>
        /// 지정된 직경, 밀도, 길이를 고려하여 도체 무게 산출
        /// </summary>
        /// <param name="Diameter">직경(mm)</param>
        /// <param name="Density">밀도 (kg/㎥)</param>
        /// <param name="AddFactors">연선계수, 길이</param>
        /// <param name="Conductivity">도전율 : Annealed Copper = 100 (Cu: 97.7 ~ 100)</param>
        public float WeightSolid(float Diameter, float Density, float AddFactors = 1, float Conductivity = 100)
        {
            // Uses the solid area π/4·d², multiplied by Density and AddFactors.
            float X = Convert.ToSingle(0.7853981633974483 * Math.Pow(Diameter, 2)) * Density * AddFactors;
            return X;
        }
        /// <summary>
        /// TextBox에 Text 지정하고 Enable여부(기본값=true) 지정
        /// </summary>
        public void Write(TextBox TB, string Text, bool Enabled = true)
        {
            // Enabled is set before the text is written.
            TB.Enabled = Enabled;
            TB.Text = Text;
        }

        /// <summary>
        /// Lable Control에 Text지정함
        /// </summary>
        public void Write(Label LB, string Text)
        {
            LB.Text = Text;
        }
    }
}
