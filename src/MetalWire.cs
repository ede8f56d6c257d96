/*
 * Builds the description of a single drawn metal wire from the shared database in MoMain.DB,
 * through a fixed chain of calls: SetBaseSpec, then SetMainGroup, then SetSubGroup, then Design.
 * Each step reads fields set by the one before it: BaseSpec, then MainCode, then ItemDB and
 * NominalSizes. Design(size, unit) clears the property records and converts the size to a diameter
 * and an area. It then reads each property from ItemDB, rebuilds the codes and name, and writes a
 * drawing row to MoMain.DesignSheet. Last, it fills the dimensional, mechanical and electrical
 * test collections.
 */
using System;
using System.Linq;

namespace CableBuilder
{
    public class csMetalWire
    {
        public string CableCode;
        public string CableName;
        public string CableSize;
        public string CableUnit;
        public string FullCode;
        public float Density;
        public float RTCoefficient;

        /// <summary>
        /// All three test collections are replaced with new ones by ResetCableData on every Design
        /// call.
        /// </summary>
        public coTestData DimTestItems = new coTestData();
        public coTestData MechTestItems = new coTestData();
        public coTestData ElecTestItems = new coTestData();

        /// <summary>
        /// These property records are assigned only in ResetCableData, so they stay null until
        /// Design first runs.
        /// </summary>
        public coCableData Diameter;
        public coCableData ElasticStrength;
        public coCableData TensileStrength;
        public coCableData Elongation;
        public coCableData CoatAmount;
        public coCableData CladThick;
        public coCableData Conductivity;
        public coCableData Resistivity;
        public coCableData Resistance;

        /// <summary>
        /// Starts as the "NA" placeholder from the constructor and is replaced or refilled in
        /// SetSubGroup.
        /// </summary>
        public coAtomData NominalSizes;
        public string BaseSpec;
        public string SpecNbr;
        public string SpecCode;
        public string NominalSize;
        public string SizeUnit;
        public int MandrelTimes;

        public string MainGroup;
        public string SubGroup;
        public string[] MainGroups;
        public string[] SubGroups;

        public float Sqmm;
        public float mmSize;
        public float FictiDia;
        public float OuterDia;

        /// <summary>
        /// MainCode and SubCode are set by SetMainGroup and SetSubGroup and feed both the database
        /// key and CableCode.
        /// </summary>
        string MainCode;
        string SubCode;
        string NomSize;
        /// <summary>
        /// Only SetSubGroup writes this field; SetMainGroup builds the same key in a local variable
        /// of the same name.
        /// </summary>
        string DbKey;

        public csMetalWire()
        {
            NominalSizes = new coAtomData("NA", "");
        }

        public csDataBase.cxItemDB ItemDB;

        public void SetBaseSpec(string SpecName)
        {
            BaseSpec = SpecName;
            // Each entry comes back as "code=name" and is rewritten as "code : name", with the
            // name passed through MoMain.CS. SetMainGroup later splits on ':' and expects that
            // form.
            string[] MainGroupCodes = MoMain.DB.GetDataArray("Wire_AAGroup", BaseSpec);
            int k;
            string[] buffer;
            string Group, Code;
            for (k = 0; k <= MainGroupCodes.Length - 1; k++)
            {
                buffer = MainGroupCodes[k].Split('=');
                Code = buffer.First();
                Group = MoMain.CS(buffer.Last());
                MainGroupCodes[k] = Code + " : " + Group;
            }
            // Clears SpecNbr and mmSize so that nothing from an earlier selection carries over to
            // the new base spec.
            MainGroups = MainGroupCodes; SpecNbr = "";
            mmSize = 0;
        }

        public void SetMainGroup(string xName)
        {
            int xx = Array.IndexOf(MainGroups, xName);
            // The first piece before ':' becomes the code and the last piece becomes the group
            // name, each trimmed.
            string[] buffer = xName.Split(':');

            MainGroup = buffer.Last().Trim();
            MainCode = buffer.First().Trim();
            SpecCode = ""; SubCode = "";

            mmSize = 0;
            // A one-entry "NA" list stands in until the real subgroups are read below.
            SubGroups = new string[] { "NA" };

            // The table name joins MainCode and BaseSpec; for example, "CU" and "USA" give
            // "Wire_CU_USA".
            string DbKey = "Wire_" + MainCode + "_" + BaseSpec;

            string[] SubGroupCodes = MoMain.DB.GetDataArray(DbKey, "Groups");
            int k;
            string[] buff;
            string Group, Code;
            // Uses the same "code=name" to "code : name" rewrite as SetBaseSpec, so SetSubGroup
            // can split the result on ':'.
            for (k = 0; k <= SubGroupCodes.Length - 1; k++)
            {
                buff = SubGroupCodes[k].Split('=');
                Code = buff.First();
                Group = MoMain.CS(buff.Last());
                SubGroupCodes[k] = Code + " : " + Group;
            }
            SubGroups = SubGroupCodes;
        }



        public void SetSubGroup(string xName)
        {
            int xx = Array.IndexOf(SubGroups, xName);
            string[] buffer = xName.Split(':');
            SubGroup = buffer.Last().Trim();
            SubCode = buffer.First().Trim();

            DbKey = "Wire_" + MainCode + "_" + BaseSpec;
            // The item table is opened and classified by SubCode before any item is read. Every
            // later ItemData or ItemValue call in this class goes through this ItemDB.
            ItemDB = MoMain.DB.OpenItemDB(DbKey);
            ItemDB.Classify(SubCode);

            string buff;

            // A size list stored on the item itself takes priority. Otherwise the list is chosen
            // by BaseSpec: "USA" reads the AWG list and any other spec reads the mm list.
            if (ItemDB.ItemExists("Sizes"))
            {
                buff = ItemDB.ItemData("Sizes");
                NominalSizes.SetDbData(buff);
            }
            else
            {
                switch (BaseSpec)
                {
                    case "USA":
                        buff = MoMain.DB.GetData("NominalSizes", "AWG", "");
                        // When the database returns "NA", NominalSizes is replaced with a built-in
                        // list; otherwise the existing object is refilled through SetDbData.
                        if (buff == "NA")
                            NominalSizes = new coAtomData("28 26 24 22 19 16 14 12 10 8 6 4 2", "AWG");
                        else
                            NominalSizes.SetDbData(buff);
                        break;
                    default:
                        buff = MoMain.DB.GetData("NominalSizes", "mm", "");
                        if (buff == "NA")
                            NominalSizes = new coAtomData("0.5 0.8 1.0 1.25 1.5 2.0 2.5 3.0 3.15 3.5 4.0 4.5 5.0", "mm");
                        else
                            NominalSizes.SetDbData(buff);
                        break;
                }
            }
            SpecNbr = ItemDB.ItemData("Spec");
            SpecCode = ItemDB.ItemData("SpecCode");
            
            mmSize = 0;

            // MakeCableCode relies on MainCode, SubCode, SpecCode and SpecNbr, which are all set
            // by this point.
            MakeCableCode();
        }

        private void MakeCableCode()
        {
            // Empty spec parts are skipped. For example, MainCode "CU", SubCode "A", SpecCode "X"
            // and an empty SpecNbr give FullCode "CU-A / X".
            CableCode = MainCode + "-" + SubCode;
            FullCode = CableCode;
            if (SpecCode != "") FullCode += " / " + SpecCode;
            if (SpecNbr != "") FullCode += " / " + SpecNbr;

            var SubGr = SubGroup;

            if (MoMain.UseKorean)
            {
                // CU and AL wires are named by the subgroup alone; every other main code gets
                // MainGroup followed by the result of ew.Replaced.
                switch (MainCode)
                {
                    case "CU":
                    case "AL":
                        CableName = SubGr;
                        break;
                    default:
                        {
                            CableName = MainGroup + MoMain.ew.Replaced(" (A)", "A=" + SubGroup);
                        }
                        break;
                }
            }
            else
            {
                 // In the non-Korean branch, the subgroup name goes through ew.Replaced with pairs
                 // of abbreviation and wording before being joined to MainGroup with a comma.
                 SubGr = MoMain.ew.Replaced(SubGr, " EHS=, Extra-High Strength", " UHS=, Ultra-High Strength", " GS=, General Strength",
                    " RS=, Regular Strength", " NS=, Normal Strength", " HS=, High Strength", " MS=, Medium Strength");
                CableName = MainGroup + ", " + SubGr;
            }

        }

        /// <summary>
        /// The call order matters: properties are reset, the size is converted, the name is built,
        /// ReadDataBase needs mmSize and Sqmm, and the private Design needs the records
        /// ReadDataBase filled.
        /// </summary>
        public void Design(string NSize, string Unit="mm")
        {
            ResetCableData();

            NomSize = NSize; SizeUnit = Unit;
            // Diameter.Nom receives the previous mmSize here; ReadDataBase overwrites it with the
            // newly converted size.
            Diameter.Nom = mmSize; Diameter.Unit = "mm";

            // For "mm" the input is a diameter and the area is derived from it. For "mm2" the
            // input is an area and the diameter is derived. Any other unit goes through
            // ew.ConvertTomm. float.Parse uses the current culture and throws on text that is not
            // a number.
            switch (Unit)
            {
                case "mm":
                    mmSize = float.Parse(NSize); Sqmm = MoMain.ew.AreaSolid(mmSize);
                    break;
                case "mm2":
                    Sqmm = float.Parse(NSize); mmSize = MoMain.ew.Diameter(Sqmm);
                    break;
                default:
                    mmSize = MoMain.ew.ConvertTomm(NomSize, SizeUnit); Sqmm = MoMain.ew.AreaSolid(mmSize);
                    break;
            }
            OuterDia = mmSize;
            // AWG sizes take the unit as a prefix and all others as a suffix, so "10" gives
            // "AWG10" while "2.5" in mm gives "2.5mm".
            switch (Unit)
            {
                case "AWG":
                    NominalSize = "AWG" + NomSize;
                    break;
                default:
                    NominalSize = NomSize + Unit;
                    break;
            }

            ReadDataBase();

            MakeCableCode();

            Design();
            
        }

        /// <summary>
        /// Fresh records and collections on each Design mean that no limits or test rows from the
        /// previous size remain.
        /// </summary>
        void ResetCableData()
        {
            Diameter = new coCableData("Diameter//소선경", "", "");
            CladThick = new coCableData("Clad Thickness//클래드 두께", "", "");
            ElasticStrength = new coCableData("Elastic Stress (1%)//1% 신장 강도", "", "");
            TensileStrength = new coCableData("Tensile Strength//인장강도", "", "");
            Elongation = new coCableData("Elongation//신율", "", "");
            CoatAmount = new coCableData("Coating Amount//아연도 부착량", "", "");
            Conductivity = new coCableData("Conductivity//도전율", "", "");
            Resistivity = new coCableData("Resistivity//저항율", "", "");
            Resistance = new coCableData("Resistance//도체저항", "", "");

            DimTestItems = new coTestData();
            MechTestItems = new coTestData();
            ElecTestItems = new coTestData();
        }

        private void ReadDataBase()
        {
            Diameter.Nom = mmSize;
            // D, mmSize and Sqmm are registered with ItemDB before any property item is read.
            ItemDB.AddVariables("D=" + mmSize, "mmSize=" + mmSize, "Sqmm=" + Sqmm);

            // Each record's Name is used as its item key in the loop below.
            coCableData[] CableDatas = { Diameter
                , CladThick, ElasticStrength , TensileStrength , Elongation
                , CoatAmount , Conductivity , Resistivity , Resistance
            };

            int k; string buff, newItem;
            int xIndex = Array.IndexOf(NominalSizes.Items, NomSize);
            string Temp = "";

            for (k = 0; k <= CableDatas.Length - 1; k++)
            {
                newItem = CableDatas[k].Name;
                if (ItemDB.ItemExists(newItem))
                {
                    buff = ItemDB.ItemData(newItem);
                    CableDatas[k].SetDbData(ItemDB.ItemData(newItem));

                    // After the base item, up to four numbered variants such as Name + "1" are
                    // applied through SetDbData, in order from 1 to 4.
                    for (int i = 1; i <= 4; i++)
                    {
                        Temp = newItem + i;
                        if (ItemDB.ItemExists(Temp))
                        {
                            buff = ItemDB.ItemData(Temp);
                            CableDatas[k].SetDbData(ItemDB.ItemData(Temp));
                        }
                    }
                }
            }
        }

        private void Design()
        {
            // Density and RTCoefficient are read as numbers from the classified item. FictiDia is
            // simply the drawn diameter.
            Density = ItemDB.ItemValue("Density");
            RTCoefficient = ItemDB.ItemValue("RTCoefficient");
            FictiDia = mmSize;

            MoMain.DesignSheet.WriteMemo("Density of Wire//선재 비중", Density.ToString());

            // The weight comes from ew.WeightSolid for one solid wire of this diameter and
            // density, and is written on the single drawing row.
            var Wgt = MoMain.ew.WeightSolid(mmSize, Density);

            MoMain.DesignSheet.WriteDesign("", -999, -999, "Drawing//신선",
                MainGroup, SubGroup, 0, mmSize, "", "", "", 1, Wgt);

            DimTestItems.Add("Outer Appearance//외관", "", "", "No Defact//이상 없을 것", "", "");

            DimTestItems.Add(Diameter);
            DimTestItems.Add(CladThick);

            // Extra dimensional and mechanical rows come from the DimTest and MechTest items. The
            // electrical collection gets only its three property records.
            var temp = ItemDB.ItemData("DimTest");
            DimTestItems.AddReport(temp);

            MechTestItems.Add(ElasticStrength);
            MechTestItems.Add(TensileStrength);
            MechTestItems.Add(Elongation);
            MechTestItems.Add(CoatAmount);

            temp = ItemDB.ItemData("MechTest");
            MechTestItems.AddReport(temp);

            ElecTestItems.Add(Resistivity);
            ElecTestItems.Add(Conductivity);
            ElecTestItems.Add(Resistance);
        }

        
        /// <summary>
        /// For a "USA" base spec the diameter is lowered by 0.025 before the lookup, so 2.0 mm is
        /// looked up as 1.975.
        /// </summary>
        string SEL(string Exam)
        {
            float xdata;

            switch (BaseSpec)
            {
                case "USA":
                    xdata = mmSize - 0.025f;
                    break;
                default:
                    xdata = mmSize;
                    break;
            }
            
            return MoMain.ew.Sel(xdata, Exam);
        }

        /// <summary>
        /// Applies the same USA shift as SEL, but passes the value to ew.Sel as a string instead of
        /// a float.
        /// </summary>
        string SEM(string Exam)
        {
            float xdata;

            switch (BaseSpec)
            {
                case "USA":
                    xdata = mmSize - 0.025f;
                    break;
                default:
                    xdata = mmSize;
                    break;
            }

            var sdata = xdata.ToString();

            return MoMain.ew.Sel(sdata, Exam);
        }

        int SIndex(string Exam)
        {
            // Looks up the current mmSize, as text, in the Exam list through ew.IndexOf.
            return MoMain.ew.IndexOf(this.mmSize.ToString(), Exam);
        }

        float SItem(int Index, string Exam)
        {
            return MoMain.ew.ArrayData(Index, Exam);
        }

        void MeltClassification(string[] GPS)
        {
        }

        public void ReadData_EX()
        {
        }

        
        private void ReadData()
        {
        }
    }
}
