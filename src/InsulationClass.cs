/*
 * Calculates one insulation step for the cable entry MoMain.ZCable[iConCnt] and writes its
 * material quantities, prices and test items. The constructor copies the current cable state and
 * loads the voltage-filtered main groups. SetMainGroup then parses the chosen "code : name",
 * builds ItemDB and lists the subgroups, and SetSubGroup narrows ItemDB to one subgroup. The
 * AutoThick methods derive default thicknesses from ItemDB or from fixed formulas. Design uses
 * these results to build an optional inner layer (ThickIS), the main layer (NomThickness) and an
 * optional outer layer (ThickOS) from the inside out. For each layer it updates the shared cable
 * entry's diameters, density and material fields and writes one design row. ReadCableData,
 * GetDensity, the AutoThick methods and Design all read ItemDB, which only SetMainGroup creates,
 * and only for a code other than "Z".
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    public class csInsulation
    {
        #region Variables

        public string BaseSpec;

        public string MainGroup;

        public string SubGroup;

        public string[] MainGroups;

        public string[] SubGroups;

        /// <summary>
        /// Runs parallel to SubGroups: SubCodes[i] is the code part of SubGroups[i].
        /// </summary>
        public string[] SubCodes;

        public string MainCode;

        public string SubCode;

        public string SpecCode;

        public string SpecNbr;

        public string AutoCompound;

        public csDataBase.cxMainDB MainDB;

        public csDataBase.cxItemDB ItemDB;

        public coCableData Thickness;

        public coCableData Diameter;

        public coCableData TensileStrength;

        public coCableData Elongation;

        public coCableData InsulationResistance;

        public float MaxTemperature;

        public float FictiDia;

        public float InnerDia;

        public float OuterDia;

        public float DesignThickness;
        #region Testitems

        public coTestData DimTestItems = new coTestData();

        public coTestData MechTestItems = new coTestData();

        public coTestData ElecTestItems = new coTestData();

        #endregion
        /// <summary>
        /// When greater than 0, Design adds an inner layer of this thickness under the main layer.
        /// </summary>
        public float ThickIS = 0.0F;

        /// <summary>
        /// When greater than 0, Design adds an outer layer of this thickness over the main layer.
        /// </summary>
        public float ThickOS = 0.0F;

        /// <summary>
        /// False when the main code is "Z". In that case no ItemDB is built.
        /// </summary>
        public bool Applied;

        #region Defined Materials

        /// <summary>
        /// When empty, Design computes the layer weight from geometry. When set, Design replaces
        /// the field with its expanded text from MoMain.Formula.FormulaString and evaluates that
        /// text instead.
        /// </summary>
        public string FormulaMain = string.Empty;
        public string FormulaIs = string.Empty;
        public string FormulaOs = string.Empty;

        public string MatIsName = string.Empty;

        public string MatIsSeq = string.Empty;

        public string MatIsID = string.Empty;

        public string MatMainName = string.Empty;

        public string MatMainSeq = string.Empty;

        public string MatMainID = string.Empty;

        public string MatOsName = string.Empty;

        public string MatOsSeq = string.Empty;

        public string MatOsID = string.Empty;

        #endregion

        private string[] MainCodes;

        private string EasyCode;

        private string DbKey;

        private float EmptyArea;

        private float SystemKV;

        private float FictiInnerDia;

        private float Sqmm;

        /// <summary>
        /// A value of 0 makes Design load the density from ItemDB through GetDensity. Any other
        /// value is used as given.
        /// </summary>
        private float Density;

        /// <summary>
        /// A value of 0 makes Design use 1.13 for the inner layer.
        /// </summary>
        public float DensityIs;

        /// <summary>
        /// A value of 0 makes Design use 1.15 for the outer layer.
        /// </summary>
        public float DensityOs;
        private bool IsFlexibleCable;

        /// <summary>
        /// Written as the material label on every design row this class produces.
        /// </summary>
        public string MatName;
        #endregion

        /// <summary>
        /// Reads and writes Density. Setting a non-zero value here stops Design from loading the
        /// density from ItemDB.
        /// </summary>
        public float Weight
        {
            set { Density = value; }
            get { return Density; }
        }
        /// <summary>
        /// Index into MoMain.ZCable. Every read and write of cable state in this class goes to this
        /// one entry.
        /// </summary>
        private int iConCnt = 0;
        #region Constructor

        /// <summary>
        /// Captures the cable's state at construction time. InnerDia is taken from the cable's
        /// current OuterDia, so the insulation is built over whatever diameter earlier steps
        /// produced.
        /// </summary>
        public csInsulation(int iConCnts)
        {
            iConCnt = iConCnts;

            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            SystemKV = MoMain.ZCable[iConCnt].SystemKV;
            Sqmm = MoMain.ZCable[iConCnt].Sqmm;
            InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            //2cores case has 2 times air space.
            FictiInnerDia = MoMain.ZCable[iConCnt].FictiDia;
            EmptyArea = MoMain.ZCable[iConCnt].EmptyArea;

            // Loads the raw group list for this base spec, keeps the entries that match SystemKV,
            // and then groups them by code. MainGroups is replaced at each of the three steps.
            MainGroups = MoMain.DB.GetDataArray("Ins_A_Group", BaseSpec);

            MainGroups = MoMain.ew.ArrayKVSelected(MainGroups, SystemKV);

            MainGroups = MoMain.ew.ArrayCodeGroup(MainGroups);

        }

        #endregion

        #region Methods

        /// <summary>
        /// Expects "code : name". Splitting on ':' and taking the first and last parts gives
        /// MainCode and MainGroup; for example, "X : Name" gives "X" and "Name". Without a colon,
        /// both get the whole trimmed text.
        /// </summary>
        public void SetMainGroup(string xName)
        {
            string[] xA;

            string xB = xName;

            xA = xB.Split(':');

            MainCode = xA.First().Trim();

            MainGroup = xA.Last().Trim();

            // The code "Z" disables the step. It sets placeholder subgroup values and returns
            // before ItemDB, SubCodes or AutoCompound are touched.
            if (MainCode == "Z")
            {
                Applied = false;

                SubGroups = new string[] { "Z=ZNa" };

                SubCode = "Z";

                SubGroup = "NA";

                return;
            }

            Applied = true;

            string xMainCode = "Ins_" + MainCode + "_" + BaseSpec;

            // Passes the cable values to ItemDB as "name=value" strings: voltage, fictitious and
            // real inner diameter, cross-section, cores and flexibility.
            ItemDB = new csDataBase.cxItemDB(xMainCode, new string[]
                {
                    "SystemKV="+SystemKV.ToString(),
                    "FID="+FictiInnerDia.ToString(),
                    "ID="+InnerDia.ToString(),
                    "Sqmm="+Sqmm.ToString(),
                    "Cores="+MoMain.ZCable[iConCnt].Cores,
                    "IsFlexible="+MoMain.ZCable[iConCnt].IsFlexible.ToString()
                });



            // Each entry has the form "code=label". After voltage filtering, the loop rewrites
            // each one as "code : label", with the label passed through MoMain.CS, so that
            // SetSubGroup can split it on ':' again.
            string[] xC = MoMain.DB.GetDataArray(xMainCode, "Groups");

            xC = MoMain.ew.ArrayKVSelected(xC, SystemKV);

            int ib;

            // For an empty list, ib is -1, both arrays have zero length and the loop does not run.
            ib = xC.Length - 1;

            string[] xSubCodes = new string[ib + 1];

            string xD;

            string xE;

            for (int ia = 0; ia <= ib; ia++)
            {
                xA = xC[ia].Split('=');

                xD = xA.First().Trim();

                xSubCodes[ia] = xD;

                xE = MoMain.CS(xA.Last()).Trim();

                xC[ia] = xD + " : " + xE;

            }

            SubCodes = xSubCodes;

            SubGroups = xC;

            AutoCompound = ItemDB.ItemData("AutoCompound");

        }

        /// <summary>
        /// Does the reverse of the SetMainGroup formatting and narrows ItemDB to the chosen
        /// SubCode. ItemDB must already exist, so SetMainGroup must have been called with a code
        /// other than "Z".
        /// </summary>
        public void SetSubGroup(string xName)
        {
            string[] xA;

            string xB = xName;

            xA = xB.Split(':');

            SubGroup = xA.Last().Trim();

            SubCode = xA.First().Trim();

            ItemDB.Classify(SubCode);

        }

        /// <summary>
        /// Uses the numeric "AutoThickness" value when it is non-zero. Otherwise it reads the value
        /// as text, lets MoMain.ew.Sel pick the part for the cable's SystemKV, removes commas and
        /// parses the result. If parsing fails, TryParse leaves Nom at 0. The tolerance text comes
        /// from "AutoTolerance".
        /// </summary>
        public coCableData AutoThickMain()
        {
            coCableData xT = new coCableData("", "", "");

            float xNom = ItemDB.ItemValue("AutoThickness");

            if (xNom == 0.0F)
            {
                string zNom = ItemDB.ItemValueText("AutoThickness");

                string zSel = MoMain.ew.Sel(MoMain.ZCable[iConCnt].SystemKV, zNom);

                zSel = zSel.Replace(",", "");

                Single.TryParse(zSel, out xNom);

            }

            string xTol = ItemDB.ItemData("AutoTolerance");

            xT.Nom = xNom;

            xT.Tolerance = xTol;

            return xT;

        }

        /// <summary>
        /// A positive database value wins. Otherwise the thickness is 0.015 × InnerDia + 0.45,
        /// rounded to one decimal; for example, InnerDia 10 gives 0.15 + 0.45 = 0.6.
        /// </summary>
        public float AutoThickIS()
        {
            float xThick = ItemDB.ItemValue("AutoThickIS");

            if (xThick > 0.0F) return xThick;

            xThick = (float)Math.Round(0.015F * InnerDia + 0.45F, 1);

            return xThick;
        }

        /// <summary>
        /// A positive database value wins. Otherwise the method takes the diameter over the default
        /// inner and main layers and applies 0.028 × dia + 0.22, rounded to one decimal. For
        /// example, InnerDia 10, inner layer 0.6 and main layer 3.4 give 10 + 2 × 4 = 18, then
        /// 0.504 + 0.22 = 0.724, which rounds to 0.7. It uses the AutoThick results, not the
        /// ThickIS field.
        /// </summary>
        public float AutoThickOS()
        {
            float xThick = ItemDB.ItemValue("AutoThickOS");

            if (xThick > 0.0F) return xThick;

            float xDia = InnerDia + 2 * (AutoThickIS() + AutoThickMain().Nom);

            xThick = (float)Math.Round(0.028F * xDia + 0.22F, 1);

            return xThick;
        }

        /// <summary>
        /// Creates five new property objects each time it runs, replacing any earlier ones. Their
        /// "English//Korean" names are also the ItemDB keys.
        /// </summary>
        public void ReadCableData(float NomThickness, string Tolerance)
        {
            Thickness = new coCableData("Thickness//두께", "", "");

            Diameter = new coCableData("Diameter//소선경", "", "");

            TensileStrength = new coCableData("Tensile Strength//인장강도", "", "");

            Elongation = new coCableData("Elongation//신율", "", "");

            InsulationResistance = new coCableData("Insulation Resistance//절연저항", "", "");

            // The nominal thickness and tolerance are set before the database entries are applied
            // to Thickness in the loop.
            Thickness.Nom = NomThickness;

            Thickness.Tolerance = Tolerance;

            coCableData[] cData = new coCableData[]{
                Diameter,
                Thickness,
                TensileStrength,
                Elongation,
                InsulationResistance
            };

            int ib = cData.Length - 1;

            string xName;

            string xData;

            string xBright = "";

            for (int ia = 0; ia <= ib; ia++)
            {

                xName = cData[ia].Name;

                // An entry missing from ItemDB leaves that property with only its name. When the
                // base entry exists, numbered variants name1 to name4 are also applied if present,
                // in ascending order after the base entry.
                if (ItemDB.ItemExists(xName))
                {

                    xData = ItemDB.ItemData(xName);

                    cData[ia].SetDbData(ItemDB.ItemData(xName));

                    for (int i = 1; i <= 4; i++)
                    {
                        xBright = xName + i.ToString();

                        if (ItemDB.ItemExists(xBright))
                        {

                            xData = ItemDB.ItemData(xBright);

                            cData[ia].SetDbData(ItemDB.ItemData(xBright));

                        }
                    }

                }

            }

        }



        /// <summary>
        /// Single.Parse throws if the "Density" entry is not numeric text, so a missing or
        /// malformed entry stops Design at this point.
        /// </summary>
        public float GetDensity()
        {
            return Single.Parse(ItemDB.ItemData("Density"));
        }

        /// <summary>
        /// Builds the layers from the inside out. Each layer's outer diameter becomes the next
        /// layer's inner diameter. The method writes one design row per layer, with weight × unit
        /// price as the price. It updates the shared cable entry as it goes, so the entry holds the
        /// outermost layer's values when it returns.
        /// </summary>
        public void Design(string sPcorCode, float NomThickness, string Tolerance = "")
        {
            StringBuilder sbClip = new StringBuilder();
            // Opens one connection for all material lookups. ds gets one empty table, and each
            // lookup reads it as table 0.
            InterfaceDBConnect Sql = new clDBConnect();
            Sql.OLEdbCon();
            Hashtable hash = new Hashtable();
            DataSet ds = new DataSet();
            ds.Tables.Add();

            float xA = 0.0F; //두께

            float xD = InnerDia;

            float xDiaOs, xDiaIs, xWeightIs = 0.0f;
            string procName = UserMethod.ProcNameCheck(sPcorCode);
            // 8P9S 전선 일 경우 MULTI PAIR 공정에 (E) 붙이기
            if (MoMain.ZCable[iConCnt].iCondType == 2) //MULTI PAIR Each 방식
            {
                procName = procName + "(E)";
            }


            // 틈새계수 우선 적용(강제설정)
            Single emptyValue = 0f;
            // A positive result from the "틈새계수" formula replaces the cable's EmptyArea with value
            // × WireDiameter²; for example, 0.5 with a wire diameter of 2 gives 2.0. A parse
            // failure leaves 0, and the existing EmptyArea is kept.
            Single.TryParse(MoMain.Formula.FormulaString("틈새계수",iConCnt), out emptyValue);
            if (emptyValue > 0f)
            {
                MoMain.ZCable[iConCnt].EmptyArea = emptyValue * Convert.ToSingle(Math.Pow(MoMain.ZCable[iConCnt].WireDiameter, 2));
            }

            // The core count multiplies the geometric layer weights.
            int xQ = MoMain.ZCable[iConCnt].CoreNbrs;

            double xPr;

            if (ThickIS > 0)
            {

                xA = ThickIS;

                // Diameter over the inner layer; for example, 10 + 2 × 0.6 = 11.2.
                xDiaIs = xD + 2 * xA;

                if (DensityIs == 0) //한번도 밀도를 얻지 못함
                {
                    DensityIs = (float)1.13;
                }
                MoMain.ZCable[iConCnt].insDia = xDiaIs;
                MoMain.ZCable[iConCnt].OuterDia = xDiaIs;
                MoMain.ZCable[iConCnt].Density = DensityIs;
                if (MoMain.ZCable[iConCnt].EmptyArea > 0)
                {
                    xWeightIs = DensityIs * MoMain.ZCable[iConCnt].EmptyArea;
                    MoMain.ZCable[iConCnt].EmptyArea = 0;
                }
                
                // Without a formula, the weight is (fill weight + layer weight) × cores × twist
                // factor. With a formula, the rounded formula result alone is used.
                if (string.IsNullOrEmpty(FormulaIs))
                {
                    // 재료량 단위 Kg
                    xWeightIs = (xWeightIs + MoMain.ew.WeightLayer(xD, xA, DensityIs)) * xQ * MoMain.ZCable[iConCnt].TwistFactor;
                }
                else
                {
                    FormulaIs = MoMain.Formula.FormulaString(FormulaIs,iConCnt);
                    // Records the clipboard text present after the formula is expanded. All
                    // recorded texts are put back on the clipboard at the end. The WinForms
                    // Clipboard needs an STA thread.
                    sbClip.AppendLine(Clipboard.GetText());
                    xWeightIs = (float)Math.Round(csCalculator.calculate(FormulaIs), 2);
                }



                //사용량 기준 단가 자료 꺼내오기
                // 절연일경우 재료명 - 유저재료명 - 유저규격 - 유저재료코드
                // 재료명과 - 유저재료명이 다를 수 있으므로 따로 넣음
                hash = new Hashtable();
                hash.Add("ID", MatIsID);
                hash.Add("SEQ", MatIsSeq);
                // Loads the material for this ID and sequence into table 0. UnitPrice returns an
                // empty table when no purchased item matches.
                Sql.getSearch_Material(ds, 0, hash);
                hash = UserMethod.UnitPrice(MatIsID, MatIsSeq, ds.Tables[0]);
                // Names and specs keep only the text after their last ':'; for example, "X : Name"
                // gives "Name". A missing SPEC falls back to the item name. A missing or
                // unparsable UNIT_PRICE leaves the price at 0.
                if (hash.Count > 0)  // 구매재료 사용시
                {
                    MoMain.ZCable[iConCnt].sMatSeq = MatIsID;
                    if (hash.ContainsKey("ITEM_NAME"))
                        MoMain.ZCable[iConCnt].sUserItemName = hash["ITEM_NAME"].ToString().Split(':').Last().Trim();
                    else
                        MoMain.ZCable[iConCnt].sUserItemName = "";

                    if (hash.ContainsKey("ITEM_CODE"))
                        MoMain.ZCable[iConCnt].sUserItemCode = hash["ITEM_CODE"].ToString();
                    else
                        MoMain.ZCable[iConCnt].sUserItemCode = "";

                    if (hash.ContainsKey("SPEC"))
                        MoMain.ZCable[iConCnt].sUserSpec = hash["SPEC"].ToString().Split(':').Last().Trim();
                    else
                        MoMain.ZCable[iConCnt].sUserSpec = MoMain.ZCable[iConCnt].sUserItemName;

                    MoMain.ZCable[iConCnt].sUserSeq = MatIsSeq;

                    if (hash.ContainsKey("UNIT_PRICE"))
                        double.TryParse(hash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    else
                        MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
                else  // 구매재료 미사용시
                {
                    // Without a purchase match, the defined material name fills both name and
                    // spec, and the unit price is 0, so the row's price is 0.
                    MoMain.ZCable[iConCnt].sUserItemName = MatIsName;
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                    MoMain.ZCable[iConCnt].sUserSpec = MatIsName;
                    MoMain.ZCable[iConCnt].sMatSeq = MatIsID;
                    MoMain.ZCable[iConCnt].sUserSeq = MatIsSeq;
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
                // Price is weight × unit price; for example, 2.5 × 1000 = 2500.
                xPr = xWeightIs * MoMain.ZCable[iConCnt].dUserUnitPrice;

                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, procName,
                    MatName, MoMain.ZCable[iConCnt].sUserSpec, xA, xDiaIs, "", "", "", xQ, xWeightIs,
                    MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, 
                    MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, xPr);
                // The main layer starts on the inner layer's outer diameter.
                xD = xDiaIs;
            }

            xA = NomThickness;

            xDiaOs = xD + 2 * xA;

            MoMain.ZCable[iConCnt].insDia = xDiaOs;
            MoMain.ZCable[iConCnt].OuterDia = xDiaOs;
            // The fictitious diameter grows by the main thickness only. The inner and outer layers
            // are not added to it.
            FictiDia = FictiInnerDia + 2 * xA;

            // Must run before the test items are filled at the end, because it creates the
            // Thickness, Diameter and other property objects they read.
            ReadCableData(NomThickness, Tolerance);

            if (Density == 0)
            {

                if (Density == 0) Density = GetDensity();

            }

            // This density stays on the cable unless an outer layer replaces it with DensityOs.
            MoMain.ZCable[iConCnt].Density = Density;

            MoMain.DesignSheet.WriteMemo(MoMain.CS("Density of Insulation//절연컴파운드 비중"), Density.ToString());

            // Reset so that the inner layer's weight does not carry into the main layer.
            xWeightIs = 0;

            // The main layer adds the fill weight only if no inner layer consumed EmptyArea first.
            if (MoMain.ZCable[iConCnt].EmptyArea > 0)
            {
                xWeightIs = Density * MoMain.ZCable[iConCnt].EmptyArea;
                MoMain.ZCable[iConCnt].EmptyArea = 0;
            }

            if (string.IsNullOrEmpty(FormulaMain))
            {
                xWeightIs = (xWeightIs + MoMain.ew.WeightLayer(xD, xA, Density)) * xQ * MoMain.ZCable[iConCnt].TwistFactor;
            }
            else
            {
                FormulaMain = MoMain.Formula.FormulaString(FormulaMain, iConCnt);
                sbClip.AppendLine(Clipboard.GetText());
                xWeightIs = (float)Math.Round(csCalculator.calculate(FormulaMain), 2);
            }

            hash = new Hashtable();
            hash.Add("ID", MatMainID);
            hash.Add("SEQ", MatMainSeq);
            Sql.getSearch_Material(ds, 0, hash);
            hash = UserMethod.UnitPrice(MatMainID, MatMainSeq, ds.Tables[0]);
            if (hash.Count > 0)  // 구매재료 사용시
            {
                MoMain.ZCable[iConCnt].sMatSeq = MatMainID;
                if (hash.ContainsKey("ITEM_NAME"))
                    MoMain.ZCable[iConCnt].sUserItemName = hash["ITEM_NAME"].ToString().Split(':').Last().Trim();
                else
                    MoMain.ZCable[iConCnt].sUserItemName = "";

                if (hash.ContainsKey("ITEM_CODE"))
                    MoMain.ZCable[iConCnt].sUserItemCode = hash["ITEM_CODE"].ToString();
                else
                    MoMain.ZCable[iConCnt].sUserItemCode = "";

                if (hash.ContainsKey("SPEC"))
                    MoMain.ZCable[iConCnt].sUserSpec = hash["SPEC"].ToString().Split(':').Last().Trim();
                else
                    MoMain.ZCable[iConCnt].sUserSpec = MoMain.ZCable[iConCnt].sUserItemName;

                MoMain.ZCable[iConCnt].sUserSeq = MatMainSeq;

                if (hash.ContainsKey("UNIT_PRICE"))
                    double.TryParse(hash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                else
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }
            else  // 구매재료 미사용시
            {
                MoMain.ZCable[iConCnt].sUserItemName = MatMainName;
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = MatMainName;
                MoMain.ZCable[iConCnt].sMatSeq = MatMainID;
                MoMain.ZCable[iConCnt].sUserSeq = MatMainSeq;
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }
            xPr = xWeightIs * MoMain.ZCable[iConCnt].dUserUnitPrice;

            //구매시스템 사용시 자료 꺼내옴
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, procName,
                    MatName, MoMain.ZCable[iConCnt].sUserSpec, xA, xDiaOs, "", "", "", xQ, xWeightIs,
                    MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq,
                    MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, xPr);

            // Records the main layer's outer diameter and thickness as OD and THK, before any
            // outer layer is added.
            ItemDB.AddVariables("OD=" + xDiaOs.ToString(), "THK=" + xA.ToString());

            xD = xDiaOs;

            if (ThickOS > 0)
            {

                xA = ThickOS;

                xDiaOs = xD + 2 * xA;

                if (DensityOs == 0) //한번도 밀도를 얻지 못함
                {
                    DensityOs = (float)1.15;
                }

                MoMain.ZCable[iConCnt].insDia = xDiaOs;
                MoMain.ZCable[iConCnt].OuterDia = xDiaOs;
                MoMain.ZCable[iConCnt].Density = DensityOs;
                // The outer layer adds no fill weight and uses only the layer weight × cores ×
                // twist factor, or its formula.
                if (string.IsNullOrEmpty(FormulaOs))
                {
                    xWeightIs = MoMain.ew.WeightLayer(xD, xA, DensityOs) * xQ * MoMain.ZCable[iConCnt].TwistFactor;
                }
                else
                {
                    FormulaOs = MoMain.Formula.FormulaString(FormulaOs, iConCnt);
                    sbClip.AppendLine(Clipboard.GetText());
                    xWeightIs = (float)Math.Round(csCalculator.calculate(FormulaOs), 2);
                }

                hash = new Hashtable();
                hash.Add("ID", MatOsID);
                hash.Add("SEQ", MatOsSeq);
                Sql.getSearch_Material(ds, 0, hash);
                hash = UserMethod.UnitPrice(MatOsID, MatOsSeq, ds.Tables[0]);
                if (hash.Count > 0)  // 구매재료 사용시
                {
                    MoMain.ZCable[iConCnt].sMatSeq = MatOsID;
                    if (hash.ContainsKey("ITEM_NAME"))
                        MoMain.ZCable[iConCnt].sUserItemName = hash["ITEM_NAME"].ToString().Split(':').Last().Trim();
                    else
                        MoMain.ZCable[iConCnt].sUserItemName = "";

                    if (hash.ContainsKey("ITEM_CODE"))
                        MoMain.ZCable[iConCnt].sUserItemCode = hash["ITEM_CODE"].ToString();
                    else
                        MoMain.ZCable[iConCnt].sUserItemCode = "";

                    if (hash.ContainsKey("SPEC"))
                        MoMain.ZCable[iConCnt].sUserSpec = hash["SPEC"].ToString().Split(':').Last().Trim();
                    else
                        MoMain.ZCable[iConCnt].sUserSpec = MoMain.ZCable[iConCnt].sUserItemName;

                    MoMain.ZCable[iConCnt].sUserSeq = MatOsSeq;

                    if (hash.ContainsKey("UNIT_PRICE"))
                        double.TryParse(hash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    else
                        MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
                else   // 구매재료 미사용시
                {
                    MoMain.ZCable[iConCnt].sUserItemName = MatOsName;
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                    MoMain.ZCable[iConCnt].sUserSpec = MatOsName;
                    MoMain.ZCable[iConCnt].sMatSeq = MatOsID;
                    MoMain.ZCable[iConCnt].sUserSeq = MatOsSeq;
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
                xPr = xWeightIs * MoMain.ZCable[iConCnt].dUserUnitPrice;

                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, procName,
                        MatName, MoMain.ZCable[iConCnt].sUserSpec, xA, xDiaOs, "", "", "", xQ, xWeightIs,
                        MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq,
                        MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, MoMain.ZCable[iConCnt].dUserUnitPrice, xPr);
            }
            // AppendLine always adds a line break, so any call that evaluated a formula rewrites
            // the clipboard, even if the clipboard held no text.
            if (!string.IsNullOrEmpty(sbClip.ToString()))
            {
                Clipboard.SetText(sbClip.ToString());
            }
            // Includes the outer layer when ThickOS > 0, so the cable's OuterDia becomes the
            // diameter over every layer of this step.
            OuterDia = xDiaOs;
            MoMain.ZCable[iConCnt].OuterDia = xDiaOs;
            // Passes Thickness.Nom after ReadCableData has applied its database entries.
            MoMain.ZCable[iConCnt].AddFictiDia(Thickness.Nom);
            #region Testitems

            // Test rows are added to lists created with the instance.
            DimTestItems.Add("Outer Appearance//외관", "", "", "No Defact//이상 없을 것", "", "");

            DimTestItems.Add("Thickness//두께", "mm", Thickness.Nom.ToString(), Thickness.Specified(), "", Thickness.Tolerance);
            
            DimTestItems.Add(Diameter);

            // Adds the report rows named by the "DimTest" entry. The mechanical and electrical
            // lists below use "MechTest" and "ElecTest" in the same way.
            DimTestItems.AddReport(this.ItemDB.ItemData("DimTest"));

            MechTestItems.Add(TensileStrength);

            MechTestItems.Add(Elongation);

            MechTestItems.AddReport(ItemDB.ItemData("MechTest"));

            ElecTestItems.Add(InsulationResistance);

            ElecTestItems.AddReport(ItemDB.ItemData("ElecTest"));
            #endregion
        }

        #endregion
    }

}
