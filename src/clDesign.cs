/*
 * Designs one conductor of the cable stored at MoMain.ZCable[iConCnt]: it picks the metal, the
 * stranding style and the size, then derives wire count, wire diameter, layer diameters, pitches,
 * twisting factor and material weight, and writes drawing and stranding rows plus test items to
 * the shared design sheet. The setup calls depend on each other in order. The constructor reads
 * voltage and spec from the cable entry. SetMainGroup sets density and DbName. SetStyle opens
 * ItemDB from DbName. SetSize adds the size variables to ItemDB. Design then reads ItemDB and
 * sends control to one style-specific routine. Results are written back into the same ZCable
 * entry, which other code reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Drawing;

namespace CableBuilder
{
    /// <summary>
    /// 도체에 대한 치수 및 구조 관련 설계를 수행
    /// </summary>
    public class csConductor
    {
        /// <summary>
        /// Set only by SetStyle from the style code; Design uses it to choose the routine, and
        /// ConductorOuterGapArea uses it to choose the gap table.
        /// </summary>
        public enum enStyle { Solid = 0, RoundStranded, Compressed, Compact, Flexible }
        /// <summary>
        /// Design_RoundStrand and Design_RoundCompact write a layer row for each inner layer only
        /// when this is not None.
        /// </summary>
        public enum enWaterBlock { None = 0, Powder, Tape, Compound }

        /// <summary>
        /// Replaced in the constructor, in SetMaterial and again in Design, so only the object
        /// built in Design reaches the test items.
        /// </summary>
        public coCableData Diameter;
        public coCableData Resistance;

        public string Formula;          // 직접 수식을 입력해 놓았을 경우 수식을 계산해서 ?이하자리에서 반올림 실시
        public string[] NomSizes;
        public string NomSize;
        public string NameSize;
        public string SizeUnit;
        /// <summary>
        /// Design loads this from the DNom item only when it is zero or negative, so a positive
        /// value set beforehand takes priority.
        /// </summary>
        public float DNom;

        public string BaseSpec;     // KS, IEC, JIS....
        public string DbName;

        public string[] MainGroups;
        public string[] FormStyles;

        public string MainGroup;
        public string MainCode;
        public string FormStyle;
        public string FormStyleCode;

        /// <summary>
        /// Derived from Formation as the number before the slash, or chosen from a size table when
        /// Formation is empty.
        /// </summary>
        public int WireNumbers;
        public float WireDiameter;
        public float Density;

        public enWaterBlock WaterBlock;
        public enStyle Style;

        public string[] CondSizes;
        /// <summary>
        /// Copied from the cable entry in the constructor and used as the SystemKV= filter when
        /// SetStyle opens ItemDB.
        /// </summary>
        public float SystemKV = 0;
        public float mmSize = 0;
        public float Sqmm = 0;
        public float FictiDia = 0;
        public float OuterDia = 0;
        /// <summary>
        /// Filled by ConductorOuterGapArea at the end of Design and copied to the cable entry's
        /// EmptyArea.
        /// </summary>
        public float OuterEmptyArea = 0;

        public string Formation;
        /// <summary>
        /// Index 0 is the centre wire and the last index is the outermost layer; the arrays have
        /// LayerCount + 1 entries.
        /// </summary>
        public float[] LayerODs;        // Layer 별 외경
        /// <summary>
        /// Multiplied by each layer diameter to get that layer's pitch; Design uses 15 when this is
        /// 0.
        /// </summary>
        public float DesignPitch;
        /// <summary>
        /// Wire-weighted average of the per-layer twisting factor, with the centre wire counted as
        /// 1; Design_Solid sets it to 1.
        /// </summary>
        public float TWFactor;
        public float[] LayerPitches;    // Layer 별 Strand Pitch
        public string[] LayerDirs;
        /// <summary>
        /// The stranding routines use S when this is "", then alternate S and Z inward; null is not
        /// replaced.
        /// </summary>
        public string OuterDirection;

        public csDataBase.cxItemDB ItemDB;

        public csMetalWire Metal = new csMetalWire();
        public coTestData DimTestItems = new coTestData();
        public coTestData MechTestItems = new coTestData();
        public coTestData ElecTestItems = new coTestData();

        public float DWgt = 0;
        /// <summary>
        /// Holds a percentage (100 for CU/CN, 61 for AL) until Design divides it by 100 in place.
        /// </summary>
        public float Conducivity = 0;
        public string StyleCode = string.Empty;

        // 연합연입률 계산 기본값 설정
        //UnitRate : 연합연입률에 대한 값
        private float UnitRate = 1;
        //SetRate : 연합연입률 함수 계산 value 값 
        private float SetRate = 1;
        /// <summary>
        /// Reset to false on every SetStyle call and set to true only for the flexible codes.
        /// </summary>
        public bool IsFlexible = false;

        /// <summary>
        /// Treated as a percentage and divided by 100 in place by Design, so it must be set again
        /// before each further Design call.
        /// </summary>
        public float ResGoal = 0;
        /// <summary>연합연소선 물량 추가 : 자재 사양정보 seqno 정도</summary>
        public string sUserMaterial = string.Empty;
        /// <summary>연합연소선 물량 추가 : 자제 item seqno 정도</summary>
        public string sUserItemSeq = string.Empty;
        /// <summary>연합연소선 물량 추가 : 사용자 자제 정보 seqno 정도</summary>
        public string sUserMatSeq = string.Empty;
        /// <summary>연합연소선 물량 추가 : 케이블 설계에서 분리해서 등록해서 사용하는 물량 사양</summary>
        public string sSpec = string.Empty;
        /// <summary>연합연소선 물량 추가 : 케이블 설계에서 분리해서 등록해서 사용하는 물량 단가</summary>
        public double dUnit_Price = 0;
        /// <summary>연합연소선 물량 추가 : 케이블 설계에서 분리해서 등록해서 사용하는 물량 사양코드</summary>
        public string sUserMaterialCode = string.Empty;
        /// <summary>연합연소선 물량 추가 : 연합연소선에 대한 비용 합산</summary>
        public double dCost = 0;
        /// <summary>연합연소선 물량 추가 : Con 주기</summary>
        public int iConCnt = 0;

        /// <summary>
        /// Connection used by the constructor and by UnitPicthSet.
        /// </summary>
        InterfaceDBConnect ifdbcon = new clDBConnect();
        /// <summary>
        /// UnitPicthSet reads Tables[0] of this data set after its query call.
        /// </summary>
        System.Data.DataSet dsAllTable = new System.Data.DataSet();

        /// <summary>
        /// Requires MoMain.ZCable[iConCnts] to exist already, because SystemKV and BaseSpec are
        /// copied from it before any lookup.
        /// </summary>
        public csConductor(int iConCnts)
        {
            iConCnt = iConCnts;
            // 전압을 알아야지 DB를 호출할 수 있다.
            SystemKV = MoMain.ZCable[iConCnt].SystemKV;
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            Diameter = new coCableData("Diameter//외경", "mm", "0.00");
            // Adds an empty table so Tables[0] exists before the data set goes to the connection
            // object.
            dsAllTable.Tables.Add();
            // 재료비 처리를 위한 DB 연결
            ifdbcon.OLEdbCon();
            ifdbcon.DsAllTable(dsAllTable);
        }

        /// <summary>
        /// Result is stored in MainGroups, which SetMainGroup searches with Array.IndexOf, so this
        /// must run first.
        /// </summary>
        public string[] MainGroups_PowerCable()
        {
            MainGroups = MoMain.DB.GetDataArray("Cond_A_Group", BaseSpec);
            MainGroups = MoMain.ew.ArrayCodeGroup(MainGroups);
            return MainGroups;
        }

        /// <summary>
        /// xName is expected as "CODE : text". The trimmed part before the first colon becomes
        /// MainCode; for example "CU : Copper" gives "CU".
        /// </summary>
        public void SetMainGroup(string xName)
        {
            // BaseSpec is read again here, so a spec change on the cable entry since construction
            // takes effect in DbName.
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            string mainGroup = Array.IndexOf(MainGroups, xName).ToString();
            String[] s = xName.Split(':');
            MainGroup = "도체";
            MainCode = s.First().Trim();
            mmSize = 0;
            FormStyles = new string[] { "NA" };

            //단면적, 비중을 위한 부분
            switch (MainCode)
            {
                case "CU":
                case "CN":
                    Density = 8.89f;
                    MoMain.ZCable[iConCnt].Density = Density;
                    Conducivity = 100;
                    break;

                case "AL":
                    Density = 2.7f;
                    MoMain.ZCable[iConCnt].Density = Density;
                    Conducivity = 61;
                    break;
            }

            // For example, MainCode "AL" with BaseSpec "KS" gives "Cond_AL_KS". SetStyle opens its
            // item DB by this name.
            DbName = "Cond_" + MainCode + "_" + BaseSpec;
            FormStyles = MoMain.DB.GetDataArray(DbName, "Groups");
            FormStyles = MoMain.ew.ArrayCodeGroup(FormStyles);
        }

        /// <summary>
        /// 도체의 형태를 정해주는 Form.
        /// </summary>
        public void SetStyle(string xName)
        {
            // First gives the code and Last gives the display name; with no colon, both are the
            // whole trimmed string.
            string[] s = xName.Split(':');
            FormStyleCode = s.First().Trim();
            FormStyle = s.Last().Trim();

            IsFlexible = false;
            // A code not listed below leaves Style and StyleCode from the previous call unchanged.
            switch (FormStyleCode)
            {
                case "S":
                    Style = enStyle.Solid;
                    StyleCode = "C01";
                    break;

                case "RS":
                case "RSB":
                case "RSC":
                case "RSD":
                    Style = enStyle.RoundStranded;
                    StyleCode = "C02";
                    break;

                case "CC":
                    Style = enStyle.Compact;
                    StyleCode = "C03";
                    break;

                case "CP":
                    Style = enStyle.Compressed;
                    StyleCode = "C04";
                    break;

                case "F5":
                case "F6":
                case "FG":
                case "FH":
                case "FI":
                case "HJ":
                case "FK":
                    Style = enStyle.Flexible;
                    IsFlexible = true;
                    StyleCode = "C05";
                    break;
            }
            // Needs DbName from SetMainGroup. Classify then narrows the items to the chosen style
            // code.
            ItemDB = MoMain.DB.OpenItemDB(DbName, new string[] { "SystemKV=" + SystemKV.ToString() });
            ItemDB.Classify(FormStyleCode);

            // The Sizes item has the form "unit=size size ..."; for example "mm2=16 25 35" gives
            // SizeUnit "mm2" and NomSizes {"16","25","35"}. Without "=", both parts are the whole
            // string.
            string sMeasure = ItemDB.ItemData("Sizes");
            string[] sMeasures = sMeasure.Split('=');
            SizeUnit = sMeasures.First();
            string sSizeList = sMeasures.Last();
            NomSizes = sSizeList.Split(' ');
        }

        /// <summary>
        /// Dimensions are copied only when the metal carries a positive mmSize; otherwise only the
        /// Metal reference changes.
        /// </summary>
        public void SetMaterial(csMetalWire xMetal)
        {
            Metal = xMetal;
            if (Metal.mmSize > 0)
            {
                Diameter = Metal.Diameter;
                OuterDia = Metal.OuterDia;
                FictiDia = Metal.FictiDia;
                mmSize = Metal.mmSize;
                Sqmm = Metal.Sqmm;
                NomSize = Metal.NominalSize;
                OuterEmptyArea = 0;
            }
        }

        /// <summary>
        /// Must follow SetStyle, because it adds variables to ItemDB. Only the last NameSize
        /// assignment is kept.
        /// </summary>
        public void SetSize(string xSize, string xUnit = "mm2")
        {
            NomSize = xSize;
            if (NomSize.StartsWith("#")) NameSize = NomSize.Replace("#", "Awg");
            if (NomSize.EndsWith("#")) NameSize = NomSize.Replace("#", "MCM");
            NameSize = NomSize + xUnit;
            // Sqmm is converted the same way in both branches. For USA the item DB gets an AWG
            // variable from the cable's sRealSpec instead of Sqmm.
            if (MoMain.ZCable[iConCnt].BaseSpec == "USA")
            {
                Sqmm = MoMain.ew.ConvertToSqmm(xSize, xUnit);
                ItemDB.AddVariables(new string[] { "AWG=" + MoMain.ZCable[iConCnt].sRealSpec });
            }
            else
            {
                Sqmm = MoMain.ew.ConvertToSqmm(xSize, xUnit);
                ItemDB.AddVariables(new string[] { "Sqmm=" + Sqmm.ToString() });
            }
        }

        /// <summary>
        /// Seeds the DB with D, mmSize and Sqmm, then applies each item's base entry followed by
        /// the option entries Name1 to Name4 in order, so a later option is applied on top of the
        /// earlier data.
        /// </summary>
        void ReadDataBase()
        {
            Diameter.Nom = mmSize;      // Nominal Size(mm)

            // DB Option Calulate에서 사용할 Test를 위한 값
            ItemDB.AddVariables(new string[] { "D=" + mmSize.ToString(), "mmSize=" + mmSize.ToString(), "Sqmm=" + Sqmm.ToString() });
            coCableData[] Items = new coCableData[] { Diameter };
            int xItemsFromIndex = Items.Length - 1;
            string sDbData, sItemName;
            string sOpt = "";
            for (int i = 0; i <= xItemsFromIndex; i++)
            {
                sItemName = Items[i].Name; // "D"
                if (ItemDB.ItemExists(sItemName))
                {
                    sDbData = ItemDB.ItemData(sItemName); // "D=46.4..-1.0"
                    Items[i].SetDbData(ItemDB.ItemData(sItemName));
                    // Option 처리
                    for (int j = 1; j <= 4; j++)
                    {
                        sOpt = sItemName + j.ToString();
                        if (ItemDB.ItemExists(sOpt))
                        {
                            sDbData = ItemDB.ItemData(sOpt);
                            Items[i].SetDbData(ItemDB.ItemData(sOpt));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs ItemDB from SetStyle and SetSize. It rebuilds Resistance and Diameter, fills
        /// shared values on the cable entry, runs the style routine, and then records test items
        /// from the resulting diameter.
        /// </summary>
        public void Design()
        {
            Resistance = new coCableData("Conductor Resistance//도체저항", "", "");
            Diameter = new coCableData("Diameter//도체외경", "", "");

            // The Resistance item is the maximum resistance. It drives the area and weight
            // calculations in the style routines and is also stored as the cable's CondReg.
            string sResMax = ItemDB.ItemData("Resistance");
            Resistance.Max = MoMain.Val(sResMax);
            MoMain.ZCable[iConCnt].CondReg = Resistance.Max;

            if (DNom <= 0) DNom = ItemDB.ItemValue("DNom");
            Diameter.Nom = DNom;

            // When the 도체중량계수 formula does not parse or gives 0 (TryParse leaves 0 on failure),
            // the weight factor falls back to the value computed from the cable's Sqmm.
            float.TryParse(MoMain.Formula.FormulaString("도체중량계수", iConCnt), out DWgt);
            if (DWgt == 0)
            {
                DWgt = MoMain.ew.CondWgtRes(MoMain.ZCable[iConCnt].Sqmm);
            }
            MoMain.ZCable[iConCnt].Dwgt = DWgt;

            // These divisions happen in place, so calling Design a second time without resetting
            // the fields divides them by 100 again.
            ResGoal = ResGoal / 100;        // %
            Conducivity = Conducivity / 100;    // %

            float fPicthRate = 28;      // 26~30(in cm)

            //단선인 경우 연입에 따른 값의 변화 없으므로 Data의 Rollback은 불필요함, 연선은 연입에 의하여 TwistFactor 만큼 차이가 발생함
            if (MoMain.ZCable[iConCnt].TwistFactor == 0)
            {
                // For more than one core, UnitRate = sqrt(1 + (π/28)²) ≈ sqrt(1.01259) ≈ 1.0063.
                // With a single core it keeps its current value, which starts at 1.
                if (MoMain.ZCable[iConCnt].CoreNbrs > 1) UnitRate = Convert.ToSingle(Math.Sqrt(1 + Math.Pow((Math.PI / fPicthRate), 2)));
                // Storing the rate on the cable entry makes later Design calls take the else
                // branch and reuse it.
                MoMain.ZCable[iConCnt].TwistFactor = UnitRate;
            }
            else
            {
                // A nonzero TwistFactor already on the cable entry is adopted as UnitRate, whether
                // it came from here or from elsewhere.
                UnitRate = MoMain.ZCable[iConCnt].TwistFactor;
            }

            //Pitch 값이 0으로 들어간 부분 체크
            if (DesignPitch == 0) DesignPitch = 15;
            // Each routine sets WireNumbers and WireDiameter, which ConductorOuterGapArea needs
            // next. Solid and RoundStranded also overwrite Diameter.Nom.
            switch (Style)
            {
                case enStyle.Solid:
                    Design_Solid();
                    break;

                case enStyle.RoundStranded:
                    Design_RoundStrand();
                    break;

                case enStyle.Compact:
                case enStyle.Compressed:
                    Design_RoundCompact();
                    break;

                case enStyle.Flexible:
                    Design_Flexible();
                    break;
            }

            // Must run after the style routine, because the gap area depends on the wire count and
            // wire diameter it produced.
            OuterEmptyArea = ConductorOuterGapArea();
            MoMain.ZCable[iConCnt].EmptyArea = OuterEmptyArea;

            // Diameter 설정값 TestItems 백업
            DimTestItems.Add("Diameter//외경", "mm", Diameter.Nom.ToString(), Diameter.Specified(), "", Diameter.Tolerance);
            DimTestItems.AddReport(ItemDB.ItemData("DimTest"));
            MechTestItems.AddReport(ItemDB.ItemData("MechTest"));
            ElecTestItems.AddReport(ItemDB.ItemData("ElecTest"));

            // The FictiDiameter item overrides any FictiDia copied in by SetMaterial.
            FictiDia = ItemDB.ItemValue("FictiDiameter");
            MoMain.ZCable[iConCnt].FictiDia = FictiDia;

            MoMain.ZCable[iConCnt].OuterDia = Diameter.Nom;

            MoMain.DesignSheet.WriteMemo(MoMain.CS("Density of Conductor//도체 비중"), Density.ToString());
        }   // Design

        /// <summary>
        /// Writes a single Drawing row. Its weight comes from Formula when one is set, otherwise
        /// from the solid wire weight times the twist factor and the core count.
        /// </summary>
        void Design_Solid()
        {
            Formation = ItemDB.ItemData("Form");
            float metric;
            int iCondCount;
            string sProc;

            // Without a Form item, the wire size is derived from a target resistance of
            // Resistance.Max / 1.015 (0.985 for a maximum of 1.0), and the diameter is rounded to
            // 2 decimals.
            if (Formation == "")
            {
                float Area = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);
                WireNumbers = 1;
                WireDiameter = (float)Math.Round(MoMain.ew.Diameter(Area), 2);
                Formation = WireNumbers.ToString() + "/" + WireDiameter.ToString();
            }
            else
            {
                // Formation has the form "count/diameter"; for example "1/2.52" gives 1 wire of
                // 2.52. A non-integer count makes int.Parse throw.
                string[] Form = Formation.Split('/');
                WireNumbers = int.Parse(Form.First().Trim());
                WireDiameter = MoMain.Val(Form.Last().Trim());
            }

            MoMain.ZCable[iConCnt].WireNumbers = WireNumbers;
            MoMain.ZCable[iConCnt].WireDiameter = WireDiameter;

            metric = MoMain.ew.WeightSolid(WireDiameter, Density);
            iCondCount = MoMain.ZCable[iConCnt].CoreNbrs;   // 도체 수

            TWFactor = 1;
            // A formula replaces the weight outright, rounded to 2 decimals, and skips the twist
            // and core multiplication.
            if (!string.IsNullOrEmpty(Formula))
            {
                // Formula is overwritten with its substituted text, so a later call sees the
                // expanded string instead of the original.
                Formula = MoMain.Formula.FormulaString(Formula, iConCnt);
                decimal result = csCalculator.calculate(Formula);
                metric = (float)Math.Round(result, 2);
            }
            else
            {
                // For example, a weight of 10 with TwistFactor 1.0063 and 3 cores gives about
                // 30.19.
                metric = metric * MoMain.ZCable[iConCnt].TwistFactor * iCondCount;
            }
            sProc = "Drawing//신선";
            // Earth conductors get "(E)" appended to the process name so their rows are kept apart
            // from those of the phase conductors.
            if ((HardCoding.emCondType)MoMain.ZCable[iConCnt].iCondType == HardCoding.emCondType.EarthConductor) sProc += "(E)";

            sSpec = WireDiameter.ToString();
            dCost = metric * dUnit_Price;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProc, MainGroup, sSpec, 0, WireDiameter, "", "", "", iCondCount, metric, sUserMatSeq, sUserItemSeq, sUserMaterial, sUserMaterialCode, dUnit_Price, dCost);

            // For a solid conductor the outer diameter is the wire diameter, and it replaces the
            // DNom that Design had set.
            OuterDia = WireDiameter;
            Diameter.Nom = OuterDia;
            DimTestItems.Add(Diameter);
        }

        /// <summary>
        /// Sizes a concentric round strand, computes layer geometry, the averaged twisting factor
        /// and the drawing weight, then writes the drawing row, optional water-block rows for the
        /// inner layers, and one summary row for the outer layer.
        /// </summary>
        void Design_RoundStrand()
        {
            // A Formation set before Design is kept; the Form item is read only when it is empty.
            if (string.IsNullOrEmpty(Formation))
            {
                Formation = ItemDB.ItemData("Form");
            }

            int LayerCount;   // 층수
            float PitchMax, InsideODs, gsi, LayerSG;
            int LayerWires, iCondCount;
            string sOpt, LayerProc, WBType, WBThick, LayerStyle, sDirection, sPitch;
            float LayerOD, TapeWidth;

            if (Formation == "")
            {
                float Area = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);
                // The possible counts 7, 19, 37, 61 and 91 follow 1 + 3k(k+1), a centre wire with
                // k full layers of 6, 12, 18 and so on wires. Each wire gets an equal share of the
                // resistance-derived area.
                WireNumbers = int.Parse(MoMain.ew.Sel(Sqmm, "35=7 95=19 185=37 500=61 else=91"));
                float OneArea = Area / WireNumbers;
                WireDiameter = (float)Math.Round(MoMain.ew.Diameter(OneArea), 2);
                Formation = WireNumbers.ToString() + "/" + WireDiameter.ToString();
            }
            else
            {
                string[] Form = Formation.Split('/');
                WireNumbers = int.Parse(Form.First().Trim());
                WireDiameter = MoMain.Val(Form.Last().Trim());
            }

            MoMain.ZCable[iConCnt].WireNumbers = WireNumbers;
            MoMain.ZCable[iConCnt].WireDiameter = WireDiameter;

            LayerCount = MoMain.ew.LayerNumbers(WireNumbers);
            // Each layer adds two wire diameters. For example, LayerCount 2 with d = 2.0 gives 5 ×
            // 2.0 = 10.0.
            OuterDia = (1 + 2 * LayerCount) * WireDiameter;
            Diameter.Nom = OuterDia;

            if (ItemDB.ItemExists("DMax")) Diameter.Max = ItemDB.ItemValue("DMax");
            if (ItemDB.ItemExists("DMin")) Diameter.Min = ItemDB.ItemValue("DMin");
            PitchMax = DesignPitch * OuterDia;

            InsideODs = OuterDia - WireDiameter;

            LayerDirs = new string[LayerCount + 1];
            LayerODs = new float[LayerCount + 1];
            LayerPitches = new float[LayerCount + 1];

            TWFactor = 1;
            // With d = 2.0 and DesignPitch 15, layer 1 has OD 6 and pitch 90, and layer 2 has OD
            // 10 and pitch 150. The last pitch becomes the cable's Strand_pitch.
            for (int i = 0; i <= LayerCount; i++)
            {
                LayerODs[i] = (1 + 2 * (i)) * WireDiameter;
                LayerPitches[i] = (float)Math.Round(DesignPitch * LayerODs[i]);
                if (i == LayerCount)
                {
                    MoMain.ZCable[iConCnt].Strand_pitch = LayerPitches[i];
                }
                if (i > 0)
                {
                    // gsi is the pitch over the layer's pitch-circle diameter (OD − d), for
                    // example 90 / 4 = 22.5. Each layer's factor is weighted by its 6i wires.
                    gsi = LayerPitches[i] / (LayerODs[i] - WireDiameter);
                    TWFactor = TWFactor + MoMain.ew.TwistingFactor(gsi) * 6 * i;
                }
            }
            // Dividing by the total wire count makes TWFactor a per-wire average, so a value near
            // 1 means little extra length from twisting.
            TWFactor = TWFactor / WireNumbers;

            // 최외 Layer 방향
            if (OuterDirection == "") OuterDirection = "S";
            LayerDirs[LayerCount] = OuterDirection;
            // Directions alternate inward from the outer layer; with 2 layers and outer S, layer 1
            // becomes Z. Index 0 stays unset and is never written to a row.
            for (int i = LayerCount - 1; i >= 1; i--)
            {
                switch (LayerDirs[i + 1])
                {
                    case "S":
                        LayerDirs[i] = "Z";
                        break;

                    case "Z":
                        LayerDirs[i] = "S";
                        break;
                }
            }

            // The drawing row counts every individual wire across all cores.
            iCondCount = MoMain.ZCable[iConCnt].CoreNbrs * WireNumbers;
            if (!string.IsNullOrEmpty(Formula))
            {
                Formula = MoMain.Formula.FormulaString(Formula, iConCnt);
                decimal result = csCalculator.calculate(Formula);
                LayerSG = (float)Math.Round(result, 2);
            }
            else
            {
                // Drawing weight is 1000/(58 · Rmax · conductivity) / ResGoal scaled by twist,
                // unit rate, density and cores. For example, Rmax 1, both ratios 1.0, TWFactor
                // 1.02, UnitRate 1, Density 8.89 and 3 cores gives 17.241 × 1.02 × 8.89 × 3 ≈
                // 469.0.
                LayerSG = 1000 / (58f * Resistance.Max * Conducivity) / ResGoal * TWFactor * UnitRate * Density * MoMain.ZCable[iConCnt].CoreNbrs;
            }

            // 연합연소선 물량 추가
            dCost = LayerSG * dUnit_Price;

            sOpt = "Drawing//신선";
            LayerProc = MoMain.CS("Stranding//연선");
            if ((HardCoding.emCondType)MoMain.ZCable[iConCnt].iCondType == HardCoding.emCondType.EarthConductor)
            {
                LayerProc += "(E)";
                sOpt += "(E)";
            }

            sSpec = WireDiameter.ToString();
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sOpt, MainGroup, sSpec, 0, WireDiameter, "", "", "", iCondCount, LayerSG, sUserMatSeq, sUserItemSeq, sUserMaterial, sUserMaterialCode, dUnit_Price, dCost);

            // These values carry over between loop passes, so a layer can reuse the previous
            // layer's text when its water-block branch sets nothing.
            LayerWires = 1;
            WBType = "";
            LayerStyle = "";
            WBThick = "";
            sDirection = "";
            sPitch = "";
            iCondCount = MoMain.ZCable[iConCnt].CoreNbrs;

            // Only the inner layers, from the centre up to LayerCount − 1, are visited here. The
            // outermost layer is written once by the summary row below.
            for (int i = 0; i <= LayerCount - 1; i++)
            {
                LayerStyle = MoMain.ew.Sel(i, "0.1=Center 1=1st 2=2nd 3=3rd 4=4th 5=5th 6=6th");
                // The centre has 1 wire and layer i has 6i, which gives names such as "n0=1" and
                // "n1=6".
                if (i > 0) LayerWires = 6 * i;
                LayerStyle = "n" + i.ToString() + "=" + LayerWires.ToString();
                LayerOD = LayerODs[i];
                sDirection = i == 0 ? "" : LayerDirs[i];
                sPitch = i == 0 ? "" : LayerPitches[i].ToString("[#]");
                switch (WaterBlock)
                {
                    case enWaterBlock.Powder:
                        break;

                    case enWaterBlock.Tape:
                        WBType = MoMain.CS("Water-Block Tape//방수 테이프");
                        float WBThickRange = 0.35f;
                        WBThick = MoMain.DB.GetData("User", "TapeWidth", "");
                        // When no User TapeWidth setting exists, this default table of OD=width
                        // pairs is used, keyed by the layer diameter.
                        if (WBThick == "") WBThick = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";
                        TapeWidth = float.Parse(MoMain.ew.Sel(LayerOD, WBThick));
                        LayerStyle = LayerStyle + "..0.25 tx " + TapeWidth.ToString();
                        // Only the Tape branch computes a layer weight in this routine; Powder and
                        // Compound leave LayerSG unchanged.
                        LayerSG = MoMain.ew.WeightLayer(LayerOD, 0.25f, 0.35f, 1.33f) * MoMain.ZCable[iConCnt].TwistFactor * iCondCount;
                        break;

                    case enWaterBlock.Compound:
                        break;

                    default:
                        LayerSG = 0;
                        break;
                }

                iCondCount = MoMain.ZCable[iConCnt].CoreNbrs;
                // No layer rows are written when WaterBlock is None.
                if (WaterBlock != enWaterBlock.None)
                {
                    MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, LayerProc, WBType, LayerStyle, 0, LayerOD, sDirection, "", sPitch, iCondCount, LayerSG, "", "", "", "", 0, 0);
                }
            }

            LayerWires = LayerCount * 6;
            // Builds text such as "n2=12..19/2.0". The row carries the outer direction and the
            // outermost pitch, formatted as an integer.
            LayerStyle = "n" + LayerCount.ToString() + "=" + LayerWires.ToString() + ".." + Formation;
            LayerSG = LayerSG * MoMain.ZCable[iConCnt].TwistFactor * iCondCount * WireNumbers;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, LayerProc, FormStyle, LayerStyle, 0, Diameter.Nom, OuterDirection, "", LayerPitches.Last().ToString("[#]"), iCondCount, 0, "", "", "", "", 0, 0);
        }

        /// <summary>
        /// Uses a table coefficient for the wire count, times d². For example, 19 round-stranded
        /// wires of 2.0 give 2.943 × 4 = 11.772. A single wire, the Solid style and the Flexible
        /// style all give 0.
        /// </summary>
        float ConductorOuterGapArea()
        {
            // 최외곽 도체 빈틈 단면적 (0 = 전경반충진 이므로 리턴값 0)
            int n = WireNumbers;
            if (n <= 1) return 0;
            float AreaFiller = 0;
            string sArea = "";
            switch (Style)     // 7 또는 19, 37, 61, 91, (400//2000mm2 63), 400/2500 : 91
            {
                case enStyle.RoundStranded:
                    sArea = "7=1.329 19=2.943 37=5.116 61=7.842 91=10.989 else=12";
                    break;
                case enStyle.Compact:
                    sArea = "7=0.443 19=0.981 37=1.705 61=2.614 91=3.636";
                    break;
                case enStyle.Compressed:
                    sArea = "7=0.665 19=1.472 37=2.558 61=3.921 91=5.495";
                    break;
                default:
                    return 0f;
            }

            AreaFiller = float.Parse(MoMain.ew.Sel(n, sArea));
            float d = WireDiameter;
            AreaFiller *= Convert.ToSingle(Math.Pow(d, 2));
            return AreaFiller;
        }

        /// <summary>
        /// Like Design_RoundStrand, but the outer diameter comes from DNom or from the area instead
        /// of from the wire count. The layer diameters are then spread evenly between the wire and
        /// that outer diameter, and Powder and Compound also get layer weights.
        /// </summary>
        void Design_RoundCompact()
        {
            float Area = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);
            // When no DNom was found, the area is enlarged by dividing it by 0.88 before it is
            // converted to a diameter rounded to 1 decimal; for example, an area of 100 is treated
            // as about 113.6.
            if (Diameter.Nom <= 0)
            {
                Diameter.Nom = (float)Math.Round(MoMain.ew.Diameter(Area / 0.88f), 1);
            }
            float OD = Diameter.Nom;
            // This routine never reads the Form item. An empty Formation takes its wire count from
            // a size table with higher thresholds than the round-strand table.
            if (string.IsNullOrEmpty(Formation))
            {
                WireNumbers = int.Parse(MoMain.ew.Sel(Sqmm, "50=7 120=19 240=37 500=61 else=91"));
                float oneArea = Area / WireNumbers;
                WireDiameter = (float)Math.Round(MoMain.ew.Diameter(oneArea), 2);
                Formation = WireNumbers.ToString() + "/" + WireDiameter.ToString();
            }
            else
            {
                string[] Form = Formation.Split('/');
                WireNumbers = MoMain.IntVal(Form.First().Trim());
                WireDiameter = MoMain.Val(Form.Last().Trim());
            }

            MoMain.ZCable[iConCnt].WireNumbers = WireNumbers;
            MoMain.ZCable[iConCnt].WireDiameter = WireDiameter;

            int LayerCount = MoMain.ew.LayerNumbers(WireNumbers);

            if (ItemDB.ItemExists("DMax")) Diameter.Max = ItemDB.ItemValue("DMax");
            if (ItemDB.ItemExists("DMin")) Diameter.Min = ItemDB.ItemValue("DMin");
            float PitchMax = DesignPitch * OuterDia;

            float InsideODs = OuterDia - WireDiameter;

            LayerDirs = new string[LayerCount + 1];
            LayerODs = new float[LayerCount + 1];
            LayerPitches = new float[LayerCount + 1];

            TWFactor = 1;
            for (int i = 0; i <= LayerCount; i++)
            {
                // Layer diameters step linearly from d at the centre to OD. For example, OD 12, d
                // 2.5 and 2 layers give 2.5, 7.25 and 12.
                LayerODs[i] = (OD - WireDiameter) / LayerCount * i + WireDiameter;
                LayerPitches[i] = (float)Math.Round(DesignPitch * LayerODs[i]);
                if (i == LayerCount)
                {
                    MoMain.ZCable[iConCnt].Strand_pitch = LayerPitches[i];
                }
                if (i > 0)
                {
                    float gsi = LayerPitches[i] / (LayerODs[i] - WireDiameter);
                    TWFactor = TWFactor + MoMain.ew.TwistingFactor(gsi) * 6 * i;
                }
            }
            TWFactor = TWFactor / WireNumbers;

            // 최외 Layer 방향
            if (OuterDirection == "") OuterDirection = "S";
            LayerDirs[LayerCount] = OuterDirection;
            for (int i = LayerCount - 1; i >= 1; i--)
            {
                switch (LayerDirs[i + 1])
                {
                    case "S":
                        LayerDirs[i] = "Z";
                        break;

                    case "Z":
                        LayerDirs[i] = "S";
                        break;
                }
            }

            float LayerSG = 0;
            int iCondCount = MoMain.ZCable[iConCnt].CoreNbrs * WireNumbers;
            if (!string.IsNullOrEmpty(Formula))
            {
                Formula = MoMain.Formula.FormulaString(Formula, iConCnt);
                decimal result = csCalculator.calculate(Formula);
                LayerSG = (float)Math.Round(result, 2);
            }
            else
            {
                LayerSG = 1000 / (58 * Resistance.Max * Conducivity) / ResGoal * TWFactor * UnitRate * Density * MoMain.ZCable[iConCnt].CoreNbrs;
            }

            // Stores the formula after any substitution, so the cable entry holds the expanded
            // text when a formula was used.
            MoMain.ZCable[iConCnt].SFormula = new object[] { this.Formula };

            float FtmpSG = (float)Math.Round(MoMain.ZCable[iConCnt].Sqmm / (0.7853982f * (float)Math.Pow(OD, 2)), 2);

            string sOpt = "Drawing//신선";
            string LayerProc = MoMain.CS("Stranding//연선");
            if ((HardCoding.emCondType)MoMain.ZCable[iConCnt].iCondType == HardCoding.emCondType.EarthConductor)
            {
                LayerProc += "(E)";
                sOpt += "(E)";
            }

            sSpec = WireDiameter.ToString();
            dCost = LayerSG * dUnit_Price;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sOpt, MainGroup, sSpec, 0, WireDiameter, "", "", "", iCondCount, LayerSG, sUserMatSeq, sUserItemSeq, sUserMaterial, sUserMaterialCode, dUnit_Price, dCost);

            int LayerWires = 1;
            string WBType = "";
            string WBThick = "";
            string LayerStyle = "";
            string sDirection = "";
            string sPitch = "";
            iCondCount = MoMain.ZCable[iConCnt].CoreNbrs;
            for (int i = 0; i <= LayerCount - 1; i++)
            {
                LayerStyle = MoMain.ew.Sel(i, "0.1=Center 1=1st 2=2nd 3=3rd 4=4th 5=5th 6=6th");
                if (i > 0) LayerWires = 6 * i;
                LayerStyle = "n" + i.ToString() + "=" + LayerWires.ToString();
                InsideODs = LayerODs[i];
                sDirection = i == 0 ? "" : LayerDirs[i];
                sPitch = i == 0 ? "" : LayerPitches[i].ToString("[#]");
                switch (WaterBlock)
                {
                    case enWaterBlock.Powder:
                        // Powder and Compound multiply by the layer's wire count, and Tape does
                        // not. The centre layer uses a factor of 1 instead of TwistFactor.
                        LayerSG = MoMain.ew.WeightLayer(InsideODs, 0.25f, 0.25f + 1.25f, 1) * (i == 0 ? 1 : MoMain.ZCable[iConCnt].TwistFactor) * LayerWires * iCondCount;
                        break;
                    case enWaterBlock.Tape:
                        WBType = MoMain.CS("Water-Block Tape//방수 테이프");
                        float WBThickRange = 0.35f;
                        WBThick = MoMain.DB.GetData("User", "TapeWidth", "");
                        if (WBThick == "") WBThick = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";
                        float TapeWidth = float.Parse(MoMain.ew.Sel(InsideODs, WBThick));
                        LayerStyle = LayerStyle + "..0.25 tx " + TapeWidth.ToString();
                        LayerSG = MoMain.ew.WeightLayer(InsideODs, 0.25f, 0.34f, 1.25f) * (i == 0 ? 1 : MoMain.ZCable[iConCnt].TwistFactor) * iCondCount;
                        break;
                    case enWaterBlock.Compound:
                        LayerSG = MoMain.ew.WeightLayer(InsideODs, 0.25f, 0.25f + 2.25f, 1) * (i == 0 ? 1 : MoMain.ZCable[iConCnt].TwistFactor) * LayerWires * iCondCount;
                        break;

                    default:
                        LayerSG = 0;
                        break;
                }

                iCondCount = MoMain.ZCable[iConCnt].CoreNbrs;
                if (WaterBlock != enWaterBlock.None)
                {
                    MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, LayerProc, WBType, LayerStyle, 0, InsideODs, sDirection, "", sPitch, iCondCount, LayerSG, "", "", "", "", 0, 0);
                }
            }

            LayerWires = LayerCount * 6;
            LayerStyle = "n" + LayerCount.ToString() + "=" + LayerWires.ToString() + ".." + Formation;
            LayerSG = LayerSG * MoMain.ZCable[iConCnt].TwistFactor * iCondCount * WireNumbers;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, LayerProc, FormStyle, LayerStyle, 0, Diameter.Nom, OuterDirection, "", LayerPitches.Last().ToString("[#]"), iCondCount, 0, "", "", "", "", 0, 0);
        }

        /// <summary>
        /// Looks up the 연합연입률 parameter keyed by the core count and takes PARAM_VALUE from the
        /// first row. If that value does not parse, TryParse sets UnitRate to 0, and with no rows
        /// UnitRate is left unchanged.
        /// </summary>
        private void UnitPicthSet()
        {
            Hashtable htparam = new Hashtable();
            htparam.Add("기준값", MoMain.ZCable[iConCnt].CoreNbrs.ToString());
            htparam.Add("파람명", "연합연입률");

            ifdbcon.getSearch_BAS_FORMULA_PARAM(htparam, iConCnt);

            if (dsAllTable.Tables[0].Rows.Count > 0)
            {
                float.TryParse(dsAllTable.Tables[0].Rows[0]["PARAM_VALUE"].ToString(), out UnitRate);
            }
        }

        void Design_Flexible()
        {

        }

        /// <summary>
        /// Returns NomSizes from the start up to and including index n0. For example, n0 = 2 on
        /// {"16","25","35","50"} gives {"16","25","35"}. A negative index returns only the current
        /// NomSize.
        /// </summary>
        public string[] ReducedSizes()
        {
            string Size = ItemDB.ItemData("ReducedSize");
            int n0 = MoMain.ew.IndexOf(NomSize, NomSizes);
            if (n0 >= 0)
            {
                string[] Arr = new string[n0 + 1];
                Array.Copy(NomSizes, Arr, n0 + 1);
                return Arr;
            }
            else return new string[] { NomSize };
        }
    }
}
