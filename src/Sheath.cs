/*
 * Builds the sheath layer of the cable at index iConCnt in MoMain.ZCable. The constructor copies
 * spec, voltage, size and diameters from that shared record and lists main groups from the
 * "Sth_A_Group" section, filtered by SystemKV. Calls must run in order: SetMainGroup with a code
 * other than "Z" creates ItemDB and the sub-group list, then SetSubGroup classifies it, then
 * RecommandThickness and Design or Unit_BeFore_Design use it. Both design methods write the new
 * diameters back into the shared cable record, compute weight and price for a design row, and
 * append test items.
 */
using System;
using System.Windows.Forms;
using System.Linq;


namespace CableBuilder
{
    public class csSheath
    {
        /// <summary>
        /// Copied from the cable record and used to name the item section, e.g. "Sth_" + MainCode +
        /// "_" + BaseSpec.
        /// </summary>
        public string BaseSpec;
        public string MainGroup;
        public string SubGroup;
        /// <summary>
        /// Entries are formatted "code : value" so SetMainGroup can split them on ':'.
        /// </summary>
        public string[] MainGroups;
        public string[] SubGroups;
        /// <summary>
        /// Parallel to SubGroups: SubCodes[i] is the trimmed code of SubGroups[i].
        /// </summary>
        public string[] SubCodes;
        /// <summary>
        /// "Z" means no sheath is applied.
        /// </summary>
        public string MainCode;
        public string SubCode;
        public string SpecCode;
        public string SpecNbr;

        //DB Items
        public string AutoCompound;
        /// <summary>
        /// Zero means unset; the design methods then use 1.575.
        /// </summary>
        public float Density;
        /// <summary>
        /// These stay null until ReadCableData runs and are replaced with new objects on each call.
        /// </summary>
        public coCableData Thickness;
        public coCableData Diameter;
        public coCableData TensileStrength;
        public coCableData Elongation;
        public coCableData InsulationResistance;
        public float MaxTemperature;
        /// <summary>
        /// Rows are appended on every design call, and nothing in this class clears them.
        /// </summary>
        public coTestData DimTestItems = new coTestData();
        public coTestData MechTestItems = new coTestData();
        public coTestData ElecTestItems = new coTestData();

        //Global
        public float FictiDia;
        /// <summary>
        /// Taken from the cable's OuterDia at construction; Design reads it again from the record.
        /// </summary>
        public float InnerDia;
        public float OuterDia;
        public float DesignThickness;
        public bool Applied;
        public bool IsInnerSheath;

        private string[] MainCodes;
        private string EasyCode;
        private string DbKey;
        /// <summary>
        /// Empty selects the layer weight formula; otherwise the text is expanded and evaluated.
        /// </summary>
        public string Formula = string.Empty;
        public float EmptyArea;
        public string ColorItems = string.Empty;
        //PVC재료품목명
        public string MatName = string.Empty;
        public string sProcName = string.Empty;
        public string sProcCode = string.Empty;

        private float SystemKV;
        private float Sqmm;
        public float FictiInnerDia;
        private bool IsFlexibleCable;

        /// <summary>
        /// Index into MoMain.ZCable; every read and write of the shared cable record goes through
        /// it.
        /// </summary>
        private int iConCnt = 0;
        // 외피 체적 용도
        public int iECoreNum = 0;
        public float ECoreDia = 0;
        public int CoreN = 0;
        private int iCoreNum = 0;
        public float CoreDia = 0;

        #region DataBase
        public csDataBase.cxMainDB MainDB;
        /// <summary>
        /// Created only by SetMainGroup for a code other than "Z", so it is null before then.
        /// </summary>
        public csDataBase.cxItemDB ItemDB;
        #endregion

        /// <summary>
        /// Reads the cable record at iConCnts and fills MainGroups from the main database for
        /// BaseSpec, keyed by size, diameters and flexibility.
        /// </summary>
        public csSheath(int iConCnts)
        {
            iConCnt = iConCnts;
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            SystemKV = MoMain.ZCable[iConCnt].SystemKV;
            Sqmm = MoMain.ZCable[iConCnt].Sqmm;
            InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            FictiInnerDia = MoMain.ZCable[iConCnt].FictiDia;
            EmptyArea = MoMain.ZCable[iConCnt].EmptyArea;

            IsFlexibleCable = MoMain.ZCable[iConCnt].IsFlexible;

            const string sect = "Sth_A_Group";
            string[] kys = { "Sqmm=" + Sqmm.ToString(), 
                             "ID=" + InnerDia.ToString(), 
                             "FID=" + FictiInnerDia.ToString(),
                             "IsFlexible=" + IsFlexibleCable.ToString() };
            MainDB = new csDataBase.cxMainDB(sect, kys);
            string[] cols = MainDB.ItemArray(BaseSpec);
            // Keeps only the entries that ArrayKVSelected selects for this SystemKV.
            cols = MoMain.ew.ArrayKVSelected(cols, SystemKV);
            int iEnd = cols.Length-1;
#region (For main group screw)
            string[] pairs; string code; string value;
            // Splitting on '=' and taking the first and last parts turns "P=xyz" into "P : " plus
            // MoMain.CS("xyz"); an entry with no '=' gives the whole text as both parts.
            for (int i=0; i<=iEnd; i++)
            {
                pairs = cols[i].Split('=');

                code = pairs.First();
                value = MoMain.CS(pairs.Last());
                cols[i] = code + " : " + value;
            }
#endregion
            MainGroups = cols;
        }

        #region (Public Methods)
        /// <summary>
        /// Expects xName in the "code : group" form of MainGroups; without ':' the whole text
        /// becomes both code and group.
        /// </summary>
        public void SetMainGroup(string xName, bool xIsInnerSheath)
        {
            IsInnerSheath = xIsInnerSheath;

            string name = xName;
            string[] keys = name.Split(':');
            MainCode = keys.First().Trim();
            MainGroup = keys.Last().Trim();
            // Code "Z" marks the sheath as not applied and leaves ItemDB and AutoCompound
            // unchanged.
            if(MainCode=="Z")
            {
                Applied = false;
                SubGroups = new string[] { "Z=NA" };
                SubCode = "Z";
                SubGroup = "NA";
            }
            else
            {
                Applied = true;
                // For MainCode "P" and BaseSpec "IEC" the section is "Sth_P_IEC"; ItemDB and the
                // group list both read from it.
                string sect = "Sth_" + MainCode + "_" + BaseSpec;
                string[] kys = { 
                                 "SystemKV=" + SystemKV.ToString() , 
                                 "ID=" + InnerDia.ToString() ,  
                                 "FID=" + FictiInnerDia.ToString() , 
                                 "Sqmm=" + Sqmm.ToString() ,
                                 "Cores=" + MoMain.ZCable[iConCnt].Cores,
                                 "IsFlexible=" + MoMain.ZCable[iConCnt].IsFlexible.ToString()};
                ItemDB = new csDataBase.cxItemDB(sect, kys);

                string[] cols = MoMain.DB.GetDataArray(sect, "Groups");
                cols = MoMain.ew.ArrayKVSelected(cols, SystemKV);
                int iEnd = cols.Length - 1;
#region (For sub group screw)
                // The codes array has one slot per filtered entry, so SubCodes and SubGroups stay
                // the same length.
                string[] pairs; string code; string[] codes = new string[iEnd + 1]; string value;
                for (int i = 0; i <= iEnd; i++)
                {
                    pairs = cols[i].Split('=');

                    code = pairs.First().Trim();
                    codes[i] = code;
                    value = MoMain.CS(pairs.Last()).Trim();
                    cols[i] = code + " : " + value;
                }
#endregion
                SubCodes = codes;
                SubGroups = cols;
                AutoCompound = ItemDB.ItemData("AutoCompound");
            }
        }
        /// <summary>
        /// Needs ItemDB, so it must follow SetMainGroup with a code other than "Z".
        /// </summary>
        public void SetSubGroup(string xName)
        {
            string name = xName;
            string[] keys = name.Split(':');
            SubGroup = keys.Last().Trim();
            SubCode = keys.First().Trim();
            ItemDB.Classify(SubCode);
        }
        /// <summary>
        /// Picks the inner or outer thickness item by IsInnerSheath and rounds it to one decimal,
        /// e.g. 1.84 becomes 1.8; the tolerance text comes unchanged from "AutoTolerance".
        /// </summary>
        public coCableData RecommandThickness()
        {
            coCableData Recommanded = new coCableData("","","");
            string item = IsInnerSheath ? "AutoInnerThickness" : "AutoThickness";
            float dNTK = ItemDB.ItemValue(item);
            string item1 = ItemDB.ItemData("AutoTolerance");
            Recommanded.Nom = (float)Math.Round(dNTK, 1);
            Recommanded.Tolerance = item1;
            return Recommanded;
        }
        /// <summary>
        /// Looks each item up by its Name and passes the base entry to SetDbData, then any entries
        /// named with 1 to 4 appended, in that order. Suffixed entries are checked only when the
        /// base entry exists.
        /// </summary>
        public void ReadCableData(float NomThickness, string Tolerance)
        {
            Thickness = new coCableData("Thickness//두께", "", "");
            Diameter = new coCableData("Diameter//소선경", "", "");
            TensileStrength = new coCableData("Tensile Strength//인장강도", "", "");
            Elongation = new coCableData("Elongation//신율", "", "");
            InsulationResistance = new coCableData("Insulation Resistance//절연저항", "", "");

            // The nominal thickness comes from the caller before any database data is applied.
            Thickness.Nom = NomThickness;
            Thickness.Tolerance = Tolerance;

            coCableData[] items = { Diameter, Thickness, TensileStrength, Elongation, InsulationResistance };

            int iEnd = items.Length-1;
            string item;
            string item1;
            string item2 = "";
            for (int i=0; i<=iEnd;i++)
            {
                item = items[i].Name;
                if(ItemDB.ItemExists(item))
                {
                    item1 = ItemDB.ItemData(item);
                    items[i].SetDbData(ItemDB.ItemData(item));
                    for (int j = 1; j <= 4; j++)
                    {
                        item2 = item + j.ToString();
                        if (ItemDB.ItemExists(item2))
                        {
                            item1 = ItemDB.ItemData(item2);
                            items[i].SetDbData(ItemDB.ItemData(item2));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sheath over a unit of several cores: weight and empty-area weight are multiplied by
        /// CoreNbrs, layer weight also by TwistFactor, and the design row quantity is CoreNbrs.
        /// </summary>
        public void Unit_BeFore_Design(float NomThickness, 
                                       string sPcd, 
                                       string Tolerance = "")
        {
            sProcName = UserMethod.ProcNameCheck(sPcd);

            // Condition type 2 adds "(E)" to the process name.
            if (MoMain.ZCable[iConCnt].iCondType == 2)
            {
                sProcName = sProcName + "(E)";
            }

            float iOD = InnerDia;
            float iT = NomThickness;
            // Outer diameter is inner diameter plus both walls, e.g. 10 + 2 × 1.5 = 13.
            float iNOD = iOD + 2 * iT;
            OuterDia = iNOD;
            FictiDia = FictiInnerDia + 2 * iT;
            // Updates the shared record's fictitious diameter and outer diameter so the next layer
            // builds on this one.
            MoMain.ZCable[iConCnt].AddFictiDia(iT);

            MoMain.ZCable[iConCnt].OuterDia = iNOD;
            // OD and THK are added to ItemDB before ReadCableData queries its items.
            ItemDB.AddVariables("OD=" + iNOD.ToString(),
                                "THK=" + iT.ToString());
            MoMain.ZCable[iConCnt].ShWidth = iT;
            ReadCableData(NomThickness, Tolerance);
            // An empty SubCode stops here, so no density, weight, design row or test items are
            // produced.
            if (SubCode == "") return;

            if (Density == 0)
            {
                Density = 1.575f;
            }
            MoMain.ZCable[iConCnt].Density = Density;
            MoMain.DesignSheet.WriteMemo(MoMain.CS("Density of Sheath//피복컴파운드 비중"), Density.ToString());
            float Weight = 0;
            if (Formula == "")
            {
                Weight = MoMain.ew.WeightLayer(InnerDia, NomThickness, Density, 1) * MoMain.ZCable[iConCnt].CoreNbrs * MoMain.ZCable[iConCnt].TwistFactor;

                EmptyArea = MoMain.ZCable[iConCnt].EmptyArea;
                // The empty area under the sheath adds weight and is reset to zero on the cable
                // record, so a later layer does not count it again.
                if (EmptyArea>0)
                {
                  MoMain.DesignSheet.WriteMemo("Empty Area Under Inner Sheath//내부피복 하층 공간", EmptyArea.ToString("0.0mm2"));
                  Weight += EmptyArea * Density * MoMain.ZCable[iConCnt].CoreNbrs;
                  MoMain.ZCable[iConCnt].EmptyArea = 0;
                }
            }
            else
            {
                // The formula text is expanded for this cable, evaluated, and the result rounded
                // to two decimals.
                Formula = MoMain.Formula.FormulaString(Formula, iConCnt);
                decimal r = csCalculator.calculate(Formula);
                Weight = (float)Math.Round(r, 2);
            }
            // Price is weight times the user unit price from the cable record.
            double dPrice = Weight * MoMain.ZCable[iConCnt].dUserUnitPrice;
            MoMain.DesignSheet.WriteDesign(
	    	MoMain.ZCable[iConCnt].sProcCode, 
	    	iConCnt, 
	    	MoMain.ZCable[iConCnt].iConProcSeq, 
	    	sProcName, 
	    	MainGroup, 
	    	MoMain.ZCable[iConCnt].sUserSpec, 
	    	iT, 
	    	OuterDia, 
	    	"", 
	    	ColorItems, 
	    	"", 
	    	MoMain.ZCable[iConCnt].CoreNbrs, 
	    	Weight, 
	    	MoMain.ZCable[iConCnt].sMatSeq, 
	    	MoMain.ZCable[iConCnt].sUserSeq, 
	    	MoMain.ZCable[iConCnt].sUserItemName, 
	    	MoMain.ZCable[iConCnt].sUserItemCode, 
	    	MoMain.ZCable[iConCnt].dUserUnitPrice, 
	    	dPrice);

            //Datas for Compound Sheath Core
            DimTestItems.Add("Outer Appearance//외관", "", "", "No Defact//이상 없을 것", "", "");
            // The thickness row shows the nominal value, the specified value and the tolerance
            // from ReadCableData.
            DimTestItems.Add("Thickness//두께", "mm", Thickness.Nom.ToString(), Thickness.Specified(), "", Thickness.Tolerance);
            DimTestItems.AddReport(ItemDB.ItemData("DimTest"));
            MechTestItems.Add(TensileStrength);
            MechTestItems.Add(Elongation);
            MechTestItems.AddReport(ItemDB.ItemData("MechTest"));
            ElecTestItems.Add(InsulationResistance);
            ElecTestItems.AddReport(ItemDB.ItemData("ElecTest"));
        }

        /// <summary>
        /// Sheath over a single core or assembly: the weight is not multiplied by core count and
        /// the design row quantity is 1.
        /// </summary>
        public void Design(float NomThickness,
                           string sPcd,
                           string sProc_Codes,
                           string Tolerance = "")
        {
            // When iCoreNum is zero, a csUnit is constructed and discarded; only its constructor's
            // effect on the record matters.
            if (MoMain.ZCable[iConCnt].iCoreNum == 0)
            {
                csUnit Get_Info_Orig = new csUnit(iConCnt);
            }
            sProcName = UserMethod.ProcNameCheck(sPcd);
            // Refreshes core data and InnerDia from the record, since earlier layers may have
            // changed it after construction.
            iECoreNum = MoMain.ZCable[iConCnt].iECoreNum;
            ECoreDia = MoMain.ZCable[iConCnt].EcoreDia;
            InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            CoreN = MoMain.ZCable[iConCnt].CoreN;
            iCoreNum = MoMain.ZCable[iConCnt].iCoreNum;
            CoreDia = MoMain.ZCable[iConCnt].CoreDia;

            float iT = NomThickness;
            float NOD = 0;
            // Process "UFS" builds on the unit diameter instead of the cable's current outer
            // diameter.
            if (sProc_Codes == "UFS")
            {
                NOD = MoMain.ZCable[iConCnt].UnitDia + 2 * iT;
            }
            else
            {
                NOD = MoMain.ZCable[iConCnt].OuterDia + 2 * iT;
            }

            OuterDia = NOD;
            FictiDia = FictiInnerDia + 2 * iT;
            MoMain.ZCable[iConCnt].AddFictiDia(iT);

            MoMain.ZCable[iConCnt].OuterDia = NOD;
            // Switches on this object's sProcCode field, not the sProc_Codes argument; the listed
            // codes copy the new outer diameter into ShieldDia.
            switch (sProcCode)
            {
                case "S01":
                case "SI1":
                case "ST1":
                case "SB1":
                case "SS1":
                case "SS2":
                    MoMain.ZCable[iConCnt].ShieldDia = MoMain.ZCable[iConCnt].OuterDia;
                    break;
                default:
                    break;
            }
            ItemDB.AddVariables("OD=" + NOD.ToString(),
                                "THK=" + iT.ToString());
            MoMain.ZCable[iConCnt].ShWidth = iT;
            ReadCableData(NomThickness, Tolerance);
            if (SubCode == "") return;

            if (Density == 0)
            {
                Density = 1.575f;
            }
            MoMain.ZCable[iConCnt].Density = Density;
            MoMain.DesignSheet.WriteMemo(MoMain.CS("Density of Sheath//피복컴파운드 비중"), Density.ToString());
            float Weight = 0;
            if (Formula == "")
            {
                // Uses InnerDia read at the start of this call, even when "UFS" based the outer
                // diameter on UnitDia.
                Weight = MoMain.ew.WeightLayer(InnerDia, NomThickness, Density, 1);

                EmptyArea = MoMain.ZCable[iConCnt].EmptyArea;
                if (EmptyArea > 0)
                {
                    MoMain.DesignSheet.WriteMemo("Empty Area Under Inner Sheath//내부피복 하층 공간", EmptyArea.ToString("0.0mm2"));
                    Weight += EmptyArea * Density;
                    MoMain.ZCable[iConCnt].EmptyArea = 0;
                }
            }
            else
            {
                Formula = MoMain.Formula.FormulaString(Formula,iConCnt);
                decimal r = csCalculator.calculate(Formula);
                Weight = (float)Math.Round(r, 2);
            }
            double dPrice = Weight * MoMain.ZCable[iConCnt].dUserUnitPrice;
            MoMain.DesignSheet.WriteDesign(
	    MoMain.ZCable[iConCnt].sProcCode, 
	    iConCnt, 
	    MoMain.ZCable[iConCnt].iConProcSeq, 
	    sProcName, 
	    MainGroup, 
	    MoMain.ZCable[iConCnt].sUserSpec, 
	    iT, 
	    OuterDia, 
	    "", 
	    ColorItems, 
	    "", 
	    1,
	    Weight, 
	    MoMain.ZCable[iConCnt].sMatSeq, 
	    MoMain.ZCable[iConCnt].sUserSeq, 
	    MoMain.ZCable[iConCnt].sUserItemName, 
	    MoMain.ZCable[iConCnt].sUserItemCode, 
	    MoMain.ZCable[iConCnt].dUserUnitPrice, 
	    dPrice);

            //Datas for Compound Sheath Core
            DimTestItems.Add("Outer Appearance//외관", "", "", "No Defact//이상 없을 것", "", "");
            // Test rows are appended as in Unit_BeFore_Design, so each design call adds another
            // set.
            DimTestItems.Add("Thickness//두께", "mm", Thickness.Nom.ToString(), Thickness.Specified(), "", Thickness.Tolerance);
            DimTestItems.AddReport(ItemDB.ItemData("DimTest"));
            MechTestItems.Add(TensileStrength);
            MechTestItems.Add(Elongation);
            MechTestItems.AddReport(ItemDB.ItemData("MechTest"));
            ElecTestItems.Add(InsulationResistance);
            ElecTestItems.AddReport(ItemDB.ItemData("ElecTest"));
        }
        #endregion
    }
}
