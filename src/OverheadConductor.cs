/*
 * Designs the conductor for one entry of MoMain.ZCable, chosen by the index given to the
 * constructor. MainGroups_PowerCable lists the materials. SetMainGroup fixes the material, its
 * density and conductivity, and the style table name. SetStyle opens and classifies ItemDB and
 * reads the size list, and SetSize sets the cross-section. Design then reads the resistance and
 * diameter limits and lays out a solid or round-stranded construction. It writes drawing and
 * stranding rows to MoMain.DesignSheet, fills the test collections and writes FictiDia and
 * OuterDia back to the ZCable entry. SetMaterial can instead take the size data from a designed
 * csMetalWire.
 */
using System;
using System.Linq;

namespace CableBuilder
{
    public class csOverheadConductor
    {
        /// <summary>
        /// SetStyle maps codes only to Solid or RoundStranded. RoundStrandedwithTensionCore is
        /// checked only in ConductorOuterGapArea.
        /// </summary>
        public enum enStyle { Solid, RoundStranded, RoundStrandedwithTensionCore }
        public enum enGreesing { None, Light, Medium, Full }

        public coCableData Diameter;
        public coCableData Resistance;
        
        public string[] NomSizes;
        public string NomSize;
        public string NameSize;
        public string SizeUnit;
        public float DNom;
        public string BaseSpec;
        public string DbName;
        public string[] MainGroups;
        public string[] FormStyles;
        public string MainGroup;
        public string MainCode;
        public string FormStyle;
        public string FormStyleCode;
        public int WireNumbers;
        public float WireDiameter;
        public float Density;
        public float Conducivity;
        public enGreesing WaterBlock = enGreesing.None;
        public enStyle Style;
        public string[] CondSizes;

        public float SystemKV;

        public float mmSize;
        public float Sqmm;
        public float FictiDia;
        public float OuterDia;
        public float OuterEmptyArea;
        public string Formation;
        /// <summary>
        /// These per-layer arrays have LayerNbrs + 1 entries. Index 0 is the centre wire and the
        /// last index is the outer layer.
        /// </summary>
        public float[] LayerODs;
        public float DesignPitch;
        public float[] LayerPitches;
        public string[] LayerDirs;
        public string OuterDirection;

        public csDataBase.cxItemDB ItemDB;

        public csMetalWire Metal = new csMetalWire();




        public coTestData DimTestItems = new coTestData();
        public coTestData MechTestItems = new coTestData();
        public coTestData ElecTestItems = new coTestData();

        public bool IsFlexible = false;
        /// <summary>
        /// Index into MoMain.ZCable; every read and write-back of cable-wide values uses it.
        /// </summary>
        int iConCnt = 0;

        /// <summary>
        /// The ZCable entry must already exist, because SystemKV and BaseSpec are copied from it
        /// here.
        /// </summary>
        public csOverheadConductor(int iConcnts)
        {
            iConCnt = iConcnts;
            SystemKV = MoMain.ZCable[iConCnt].SystemKV;
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;

            Diameter = new coCableData("Diameter//외경", "mm", "0.00");
        }

        
        public string[] MainGroups_PowerCable ()
        {

            MainGroups = MoMain.DB.GetDataArray("Cond_A_Group", BaseSpec);
            // The raw "code=name" entries from the database are turned into the display list by
            // ew.ArrayCodeGroup.
            MainGroups = MoMain.ew.ArrayCodeGroup(MainGroups);
            return MainGroups;

        }
        
        public void SetMainGroup(string xName)
        {
            // BaseSpec is read again here, so a change made to the ZCable entry after construction
            // is used.
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            var xx = Array.IndexOf(MainGroups, xName).ToString();
            string[] buffer = xName.Split(':');
            MainGroup = MoMain.CS(buffer.Last()).Trim();
            MainCode = buffer.First().Trim();
            mmSize = 0;

            FormStyles = new string[] { "NA" };
            // Only CU, CN and AL set Density and Conducivity; any other code keeps the values from
            // an earlier call.
            switch (MainCode)
            {
                case "CU":
                case "CN":
                    Density = 8.89f; Conducivity = 100;
                    break;
                case "AL":
                    Density = 2.70f; Conducivity = 61f;
                    break;
            }

            // SetStyle opens the table named here, so SetMainGroup has to run first.
            DbName = "Cond_" + MainCode + "_" + BaseSpec;
            FormStyles = MoMain.DB.GetDataArray(DbName, "Groups");
            FormStyles = MoMain.ew.ArrayCodeGroup(FormStyles);
        }

        public void SetStyle(string xName)
        {
            string[] buffer = xName.Split(':');
            FormStyleCode = buffer.First().Trim();
            FormStyle = buffer.Last().Trim();
            IsFlexible = false;
            // Codes not listed leave Style as it was set before.
            switch(FormStyleCode)
            {
                case "S":
                    Style = enStyle.Solid;
                    break;
                case "RS":
                case "RSB":
                case "RSC":
                case "RSD":
                    Style = enStyle.RoundStranded;
                    break;
            }

            // The table is opened with SystemKV as a variable and classified by the style code
            // before the size list is read.
            ItemDB = MoMain.DB.OpenItemDB(DbName, "SystemKV=" + SystemKV);
            ItemDB.Classify(FormStyleCode);

            // The item has the form "unit=list". For example, "mm2=10 16 25" gives SizeUnit "mm2"
            // and NomSizes {"10","16","25"}.
            string buff = ItemDB.ItemData("Sizes");
            var asd = buff.Split('=');
            SizeUnit = asd.First();

            var ddd = asd.Last();
            NomSizes = ddd.Split(' ');
        }

        public void SetMaterial(csMetalWire xMetal)
        {
            Metal = xMetal;
            // Values are copied only from a metal wire whose Design has already set a positive
            // mmSize. Otherwise only the Metal reference changes.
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

        public void SetSize(string xSize, string xUnit = "mm2")
        {
            NomSize = xSize;
            if (NomSize.StartsWith("#")) NameSize = NomSize.Replace("#", "Awg");
            if (NomSize.EndsWith("#")) NameSize = NomSize.Replace("#", "MCM");
            // NameSize ends up as the size followed by the unit, for example "95mm2".
            NameSize = NomSize + xUnit;

            // Needs the ItemDB opened by SetStyle; the converted area is registered as Sqmm for
            // later item reads.
            Sqmm = MoMain.ew.ConvertToSqmm(xSize, xUnit);
            ItemDB.AddVariables("Sqmm=" + Sqmm);
        }

        
        private void ReadDataBase()
        {
            // Works like the wire version, but only the Diameter record is read, with its base
            // item followed by variants 1 to 4.
            Diameter.Nom = mmSize;
            ItemDB.AddVariables("D=" + mmSize, "mmSize=" + mmSize, "Sqmm=" + Sqmm);

            coCableData[] CableDatas = { Diameter};

            int k; string buff, newItem;
            string Temp="";

            for (k = 0; k <= CableDatas.Length - 1; k++)
            {
                newItem = CableDatas[k].Name;
                if (ItemDB.ItemExists(newItem))
                {
                    buff = ItemDB.ItemData(newItem);
                    CableDatas[k].SetDbData(ItemDB.ItemData(newItem));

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

        
        public void Design()
        {
            // Resistance and Diameter are recreated on every call. The test collections are not
            // cleared, so rows from each call are appended to them.
            Resistance = new coCableData("Conductor Resistance//도체저항", "", "");
            Diameter = new coCableData("Diameter//도체외경", "", "");

            string buff = ItemDB.ItemData("Resistance");
            Resistance.Max = MoMain.Val(buff);

            // A DNom that is not positive, including 0, is taken from the item table instead.
            if (!(DNom > 0))
            { DNom = ItemDB.ItemValue("DNom"); }

            Diameter.Nom = DNom;
            // DesignPitch multiplies each layer diameter to give its lay length, and 0 falls back
            // to 15.
            if (DesignPitch == 0) DesignPitch = 15;

            // Only Solid and RoundStranded lead to a layout; any other Style skips straight to the
            // test rows.
            switch (Style)
            {
                case enStyle.Solid:
                    Design_Solid();
                    break;
                    
                case enStyle.RoundStranded:
                    Design_RoundStrand();
                    
                    break;
            }

            DimTestItems.Add("Diameter//외경", "mm", Diameter.Nom.ToString(), Diameter.Specified(), "", Diameter.Tolerance);
            DimTestItems.AddReport(ItemDB.ItemData("DimTest"));
            MechTestItems.AddReport(ItemDB.ItemData("MechTest"));
            ElecTestItems.AddReport(ItemDB.ItemData("ElecTest"));
            // The fictitious diameter always comes from the item table and, together with the
            // nominal diameter, is written back to the shared cable entry.
            FictiDia = ItemDB.ItemValue("FictiDiameter");
            MoMain.ZCable[iConCnt].FictiDia = FictiDia;
            MoMain.ZCable[iConCnt].OuterDia = Diameter.Nom;

            MoMain.DesignSheet.WriteMemo(MoMain.CS("Density of Conductor//도체 비중"), Density.ToString());
        }

        void Design_Solid()
        {
            Formation = ItemDB.ItemData("Form");
            
            // With no "Form" item, one wire is sized so that its area matches AreaFromResistance
            // of Resistance.Max divided by 1.015, and its diameter is rounded to 2 decimals.
            if (Formation =="")
            { 
                    var area1 = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);
                    WireNumbers = 1;
                    WireDiameter = (float)Math.Round(MoMain.ew.Diameter(area1), 2);
                    Formation = WireNumbers + "/" + WireDiameter;
            }
            else
            {
                // Form has the form "count/diameter", so "1/2.52" gives 1 wire of 2.52 mm.
                // int.Parse and float.Parse throw on other text.
                var buff = Formation.Split('/');
                WireNumbers = int.Parse(buff.First().Trim());
                WireDiameter = float.Parse(buff.Last().Trim());
            }
            
            var wgt = MoMain.ew.WeightSolid(WireDiameter, Density);
            
            //설계 시트
            var Cores = MoMain.ZCable[iConCnt].CoreNbrs;
            // The weight of one wire is scaled by the cable's TwistFactor and its number of cores.
            wgt = wgt * MoMain.ZCable[iConCnt].TwistFactor * Cores;


            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, 
                "Drawing//신선", MainGroup, "", 0, WireDiameter, "","","", Cores, wgt);

            OuterDia = WireDiameter;
            Diameter.Nom = OuterDia;

            DimTestItems.Add(Diameter);
        }

        void Design_RoundStrand()
        {
            Formation =ItemDB.ItemData("Form");

            if (Formation =="")
            {
                    var area1 = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);
                    // The wire count is picked by ew.Sel from a table keyed on Sqmm, and the area
                    // is split equally between the wires. For example, 95 mm2 over 19 wires gives
                    // 5 mm2 per wire.
                    WireNumbers = int.Parse(MoMain.ew.Sel(Sqmm, "35=7 95=19 185=37 500=61 else=91"));
                    var area2 = area1 / WireNumbers;
                    WireDiameter = (float)Math.Round(MoMain.ew.Diameter(area2), 2);
                    Formation = WireNumbers + "/" + WireDiameter;
            }
            else
            {
                var buff = Formation.Split('/');
                WireNumbers = int.Parse(buff.First().Trim());
                WireDiameter = float.Parse(buff.Last().Trim());
            }

            int LayerNbrs = MoMain.ew.LayerNumbers(WireNumbers);
            
            // Each layer adds two wire diameters, so 2 layers of 2.0 mm wire give (1 + 4) × 2.0 =
            // 10 mm.
            OuterDia = (float)(1 + 2 * LayerNbrs) * WireDiameter;
            Diameter.Nom = OuterDia;

            var LP = DesignPitch * OuterDia;
            var DMin = OuterDia - WireDiameter;

            // Explicit DMax and DMin items set the diameter limits when they are present.
            if (ItemDB.ItemExists("DMax")) Diameter.Max = ItemDB.ItemValue("DMax");
            if (ItemDB.ItemExists("DMin")) Diameter.Min = ItemDB.ItemValue("DMin");

            
            LayerDirs = new string[LayerNbrs + 1];
            LayerODs = new float[LayerNbrs + 1];
            LayerPitches = new float[LayerNbrs + 1];



            var LF = 1.0f;

            for (int i = 0; i <= LayerNbrs; i++)
            {
                // Layer i has diameter (1 + 2i) × d and a lay length of DesignPitch times that,
                // passed through ew.RoundX with 5.
                LayerODs[i] = (float)(1 + 2 * i) * WireDiameter;
                LayerPitches[i] =MoMain.ew.RoundX(DesignPitch * LayerODs[i], 5f);
                if (i > 0)
                {
                        // LayerODs[i] minus one wire diameter is the diameter of the circle
                        // through the centres of that layer's wires.
                        var r = LayerPitches[i] / (LayerODs[i] - WireDiameter);
                        // LF starts at 1 for the centre wire and adds each layer's factor weighted
                        // by its 6i wires. Dividing by WireNumbers makes it a per-wire average, so
                        // 7 wires with one layer give (1 + 6t) / 7.
                        LF += (MoMain.ew.TwistingFactor(r) * 6 * i);
                }
            }

            LF /=  WireNumbers;

            // An empty outer direction defaults to "S".
            if (OuterDirection == "") OuterDirection = "S";

            // Directions alternate inward from the outer layer: with 3 layers and "S" outside,
            // layers 3, 2 and 1 get S, Z and S. The loop stops at 1, so the centre entry is never
            // set.
            LayerDirs[LayerNbrs] = OuterDirection;
            for (int k = LayerNbrs - 1; k >= 1; k += -1)
            {
                switch (LayerDirs[k + 1])
                {
                    case "S":
                        LayerDirs[k] = "Z"; break;
                    case "Z":
                        LayerDirs[k] = "S"; break;
                }
            }

            var WireCnt = MoMain.ZCable[iConCnt].CoreNbrs * WireNumbers;
            // The drawing weight covers every wire in every core, scaled by the lay factor LF.
            var Wgt = MoMain.ew.WeightSolid(WireDiameter, Density) * WireCnt * LF;

            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                "Drawing//신선", MainGroup, "", 0, WireDiameter, "", "", "", WireCnt, Wgt);

            int LayerWires = 1;
            string Process = MoMain.CS("Stranding//연선");
            string LayerForm, LayerDir, LayerPitch;

            // One row is written for each inner layer. The process label appears only on the first
            // row, and each row's count is the number of cores.
            for (int i = 0; i <= LayerNbrs - 1; i++)
            {
                // The centre has 1 wire and layer i has 6i wires.
                if (i > 0) LayerWires = 6 * i;
                LayerForm = "n" + i + "=" + LayerWires;
                LayerDir = i == 0 ? "" : LayerDirs[i];
                // The "[#]" format rounds to a whole number inside literal brackets, so a pitch of
                // 150.0 prints as "[150]".
                LayerPitch = i == 0 ? "" : LayerPitches[i].ToString("[#]");
                WireCnt = MoMain.ZCable[iConCnt].CoreNbrs;

                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                    Process, "", LayerForm, 0, LayerODs[i], LayerDir, "", LayerPitch, WireCnt, Wgt);
                Process = "";
            }

            // The outer layer gets its own final row with the full formation, so 2 layers with
            // "19/2.52" give "n2=12..19/2.52".
            LayerForm = "n" + LayerNbrs + "=" + (LayerNbrs * 6) + ".." + Formation;

            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                "", FormStyle, LayerForm, 0, Diameter.Nom, OuterDirection, "", LayerPitches.Last().ToString("[#]"), WireCnt, 0);

            OuterEmptyArea = ConductorOuterGapArea();
        }

        float ConductorOuterGapArea()
        {
            int Wires = WireNumbers;
            // A single wire has no outer gap, and any style other than the two stranded ones also
            // returns 0.
            if (Wires <= 1) return 0;

            string GapTable;
            if (Style == enStyle.RoundStranded)
                GapTable = "7=1.329 19=2.943 37=5.116 61=7.842 91=10.989 else=12";
            else if (Style == enStyle.RoundStrandedwithTensionCore)
                GapTable = "7=0.665 19=1.472 37=2.558 61=3.921 91=5.495";
            else
                return 0;

            var Factor = float.Parse(MoMain.ew.Sel(Wires, GapTable));
            // The table factor selected for the wire count is multiplied by d² and rounded to 3
            // decimals, so 2.0 mm wire gives the factor × 4.
            return MoMain.ew.Round(Factor * Convert.ToSingle(Math.Pow(WireDiameter, 2)), 3);
        }

        void Design_RoundCompact()
        {
            var area1 = MoMain.ew.AreaFromResistance(Resistance.Max / 1.015f);

            // Without a DNom item, the diameter is that of area1 divided by 0.88, rounded to one
            // decimal; that value is the target for the outer layer.
            if (ItemDB.ItemExists("DNom"))
                Diameter.Nom = ItemDB.ItemValue("DNom");
            else
                Diameter.Nom = (float)Math.Round(MoMain.ew.Diameter(area1 / 0.88f), 1);

            var TargetDia = Diameter.Nom;

            Formation = ItemDB.ItemData("Form");

            if (Formation == "")
            {
                WireNumbers = int.Parse(MoMain.ew.Sel(Sqmm, "50=7 120=19 240=37 500=61 else=91"));
                var area2 = area1 / WireNumbers;
                WireDiameter = (float)Math.Round(MoMain.ew.Diameter(area2), 2);
                Formation = WireNumbers + "/" + WireDiameter;
            }
            else
            {
                var buff = Formation.Split('/');
                WireNumbers = int.Parse(buff.First().Trim());
                WireDiameter = float.Parse(buff.Last().Trim());
            }

            int LayerNbrs = MoMain.ew.LayerNumbers(WireNumbers);

            if (ItemDB.ItemExists("DMax")) Diameter.Max = ItemDB.ItemValue("DMax");
            if (ItemDB.ItemExists("DMin")) Diameter.Min = ItemDB.ItemValue("DMin");

            // This layout uses a fixed pitch ratio of 13 instead of DesignPitch.
            var PitchRatio = 13f;

            LayerDirs = new string[LayerNbrs + 1];
            LayerODs = new float[LayerNbrs + 1];
            LayerPitches = new float[LayerNbrs + 1];

            var LF = 1.0f;

            for (int i = 0; i <= LayerNbrs; i++)
            {
                // Layer diameters are spaced evenly from the wire diameter up to the target. With
                // a target of 12, d = 2 and 2 layers, they are 2, 7 and 12.
                LayerODs[i] = (TargetDia - WireDiameter) / LayerNbrs * i + WireDiameter;
                LayerPitches[i] = MoMain.ew.RoundX(PitchRatio * LayerODs[i], 5f);
                if (i > 0)
                {
                    var r = LayerPitches[i] / (LayerODs[i] - WireDiameter);
                    LF += (MoMain.ew.TwistingFactor(r) * 6 * i);
                }
            }

            LF /= WireNumbers;

            if (OuterDirection == "") OuterDirection = "S";

            LayerDirs[LayerNbrs] = OuterDirection;
            for (int k = LayerNbrs - 1; k >= 1; k += -1)
            {
                switch (LayerDirs[k + 1])
                {
                    case "S":
                        LayerDirs[k] = "Z"; break;
                    case "Z":
                        LayerDirs[k] = "S"; break;
                }
            }

            var WireCnt = MoMain.ZCable[iConCnt].CoreNbrs * WireNumbers;
            var Wgt = MoMain.ew.WeightSolid(WireDiameter, Density) * WireCnt * LF;

            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                "Drawing//신선", MainGroup, "", 0, WireDiameter, "", "", "", WireCnt, Wgt);

            int LayerWires = 1;
            string Process = MoMain.CS("Stranding//연선");
            string LayerForm, LayerDir, LayerPitch;

            for (int i = 0; i <= LayerNbrs - 1; i++)
            {
                if (i > 0) LayerWires = 6 * i;
                LayerForm = "n" + i + "=" + LayerWires;
                LayerDir = i == 0 ? "" : LayerDirs[i];
                LayerPitch = i == 0 ? "" : LayerPitches[i].ToString("[#]");
                WireCnt = MoMain.ZCable[iConCnt].CoreNbrs;

                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                    Process, "", LayerForm, 0, LayerODs[i], LayerDir, "", LayerPitch, WireCnt, Wgt);
                Process = "";
            }

            LayerForm = "n" + LayerNbrs + "=" + (LayerNbrs * 6) + ".." + Formation;

            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                "", FormStyle, LayerForm, 0, Diameter.Nom, OuterDirection, "", LayerPitches.Last().ToString("[#]"), WireCnt, 0);

            OuterEmptyArea = ConductorOuterGapArea();
        }

        void Design_Flexible()
        {
        }


        public string[] ReducedSizes()
        {
            string buff = ItemDB.ItemData("ReducedSize");
            
            // Returns every nominal size up to and including the current one: with NomSizes
            // {"10","16","25"} and NomSize "16" the result is {"10","16"}. A negative index
            // returns the current size alone.
            int idx = MoMain.ew.IndexOf(NomSize, NomSizes);
            if (idx >=0)
            { 
                string[] d = new string[idx + 1];
                Array.Copy(NomSizes, d, idx + 1);
                return d;
            }
            else
            {
                return new string[] { NomSize };

            }

        }
    }
}
