/*
 * Runs a step-by-step overhead conductor design dialog where each combo selection fills the next
 * list and unlocks the next group box. Base spec leads to conductor group, then conductor item,
 * material, then size and formation. Choosing a size parses the formation into a steel core and
 * aluminium layers, builds per-layer pitch tables from the item database and lets the user edit
 * them in a pitch dialog. The size OK button then computes lay lengths, twist-adjusted wire
 * weights and, for steel-cored conductors, grease weight, and writes rows to the shared design
 * sheet. The handlers share state through the class fields, so they rely on that selection order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;

namespace CableBuilder
{
    public partial class FmOverheadConductor : Form
    {
        /// <summary>
        /// Set when the base spec is chosen. Later steps branch on it, for example KEPCO against
        /// the other specs, and use it to build database sheet names.
        /// </summary>
        private string BaseSpec;       // 선로 기준
        private string DbSpecName;     // 선로 기준
        private string MatCode;        // 선로 기준

        /// <summary>
        /// Empty for the steel-cored group. Otherwise it holds the group code picked in the
        /// conductor group list. It decides how CondCode is built and which key opens the item
        /// database.
        /// </summary>
        private string Code1;    // 심선코드...1
        /// <summary>
        /// Database prefix for the conductor; BtnCondOK opens the sheet CondCode + "_" + BaseSpec.
        /// </summary>
        private string CondCode;    // 심선코드...1
        private string CondName; // 선종명
        /// <summary>
        /// Code of the chosen conductor material. It is used as the item key for the RS group.
        /// </summary>
        private string SubKey;   // 심선코드...2

        /// <summary>
        /// Indexed 1..layer count, from the innermost steel layer outward; index 0 stays unused.
        /// PitchDesign starts from the database and may be replaced by the pitch dialog's result.
        /// </summary>
        private string[] PitchDesign; // 소선 도체 피치
        private string[] PitchSpec;   // 소선 도체 피치


        /// <summary>
        /// Geometry of one wire family: single wire diameter, outer diameter over its layers, wire
        /// count, layer count, display name and the formation text it came from.
        /// </summary>
        private struct stWire
        {
            public float WireDia;
            public float OD;
            public float Density;
            public int WireNbrs;
            public int Layers;
            public string Name;
            public string Formation;
        }
        /// <summary>
        /// Steel is the core family and Alumi the outer family. An empty Steel.Name routes design
        /// to DesignConductorRS instead of DesignConductorACSR.
        /// </summary>
        private stWire Steel = new stWire();
        private stWire Alumi = new stWire();

        /// <summary>
        /// Index of the cable entry in MoMain.ZCable; the code here only ever sets it to 0.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Outer gap area from the medium-grease case, kept so it can be read after
        /// DesignConductorACSR.
        /// </summary>
        private float EmptyArea;

        /// <summary>
        /// Opened in BtnCondOK and read by the size handler and DesignConductorRS, so a size must
        /// not be chosen before BtnCondOK.
        /// </summary>
        private csDataBase.cxItemDB ItemDB;

        public FmOverheadConductor()
        {
            InitializeComponent();
        }

        private void FmOverheadConductor_Load(object sender, EventArgs e)
        {
            // Each load creates a fresh design sheet, test report and database, and discards what
            // earlier runs wrote to them.
            MoMain.CheckLanguageMode(this);
            MoMain.DesignSheet = new FmDesignSheet();
            MoMain.TestReport = new FmTestReport();

            MoMain.DB = new csDataBase();
            // Cuts the cable list back to a single entry, then replaces entry 0 with a new cable,
            // so this dialog always designs one cable.
            if (MoMain.ZCable.Length > 1)
            {
                iConCnt = 0;
                Array.Resize(ref MoMain.ZCable, iConCnt + 1);
            }

            MoMain.ZCable[iConCnt] = new csZCable();

            string[] s = new string[] { "IEC", "USA", "KS", "KEPCO" };
            MoMain.ew.Load(cmbSpec, s, -1);
        }


        private void cmbSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 규격 선정...
            BaseSpec = cmbSpec.SelectedItem.ToString();
            // The base spec is copied into the cable record right away, before any later step is
            // confirmed.
            MoMain.ZCable[iConCnt].BaseSpec = BaseSpec;

            string[] sTmp;
            // KEPCO offers no solid conductor, so its list has two groups instead of three.
            switch (BaseSpec)
            {
                case "KEPCO":
                    sTmp = new string[] { "N = ACSR", "RS = RoundStranded//원형연선" };
                    break;
                default:
                    sTmp = new string[] { "N = ACSR", "RS = RoundStranded//원형연선", "S = Solid//단선" };
                    break;
            }
            // The next handler splits each entry on ':' and expects the code before it and the
            // text after it.
            sTmp = MoMain.ew.ArrayCodeGroup(sTmp);

            MoMain.ew.Load(cmbCondStyle, sTmp, 0);

            GpConductorStyle.Enabled = true;
        }
        private void cmbCondStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 도체 (N-ACSR or RS-RoundStranded) 선정...
            string ss = cmbCondStyle.SelectedItem.ToString();
            // For an entry such as "N : ACSR", tmp becomes "N" and msg becomes "ACSR". An entry
            // with no ':' gives the same text for both.
            string[] pp = ss.Split(':');
            string tmp = pp.First().Trim();
            string msg = pp.Last().Trim();

            string[] sTmp = new string[] { "" };
            switch (tmp)
            {
                case "N":
                    switch (BaseSpec)
                    {
                        case "KEPCO":
                            // Only KEPCO has an ACSR item list. Other specs keep the single empty
                            // entry from above, whose code is "", so the next handler takes its
                            // default branch.
                            sTmp = new string[] { "N : ACSR", "NW : ACSR-AW", "IV : ACIR-AW" /*Invar & Alizen*/, "S : ACSR/SB", "SW: ACSR/SB-AW" };
                            break;
                        default:
                            break;
                    }
                    // An empty Code1 marks the ACSR family. The next handler then uses the item
                    // text itself as CondCode.
                    Code1 = "";
                    break;
                default:
                    string cSheet = "Wire_AAGroup";
                    // Non-ACSR groups read their conductor items from the sheet "Wire_AAGroup"
                    // under the chosen base spec, and remember the group code in Code1.
                    sTmp = MoMain.DB.GetDataArray(cSheet, BaseSpec);

                    sTmp = MoMain.ew.ArrayCodeGroup(sTmp);
                    Code1 = tmp;
                    break;
            }

            MoMain.ew.Load(cmbCondItem, sTmp, 0);
        }
        private void cmbCondItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 도체
            string ss = cmbCondItem.SelectedItem.ToString();
            string[] pp = ss.Split(':');
            string tmp = pp.First().Trim();
            string msg = pp.Last().Trim();

            // "N : ACSR" with Code1 empty gives CondCode "ACSR". With Code1 "RS", an item code X
            // gives "RS_X".
            switch (Code1)
            {
                case "":
                    CondCode = msg;
                    break;
                default:
                    CondCode = Code1 + "_" + tmp;
                    break;
            }

            CondName = msg;
            string[] sTmp;
            switch (BaseSpec)
            {
                case "KEPCO":
                    switch (tmp)
                    {
                        case "N":
                        case "NW":
                            // These cases offer fixed aluminium choices, fixed densities for both
                            // wire families and, under KEPCO only, a steel wire name. A non-empty
                            // Steel.Name later selects the ACSR design path.
                            sTmp = new string[] { "H=Aluminum Hard(H19)//경알루미늄선", "Ze=Aluminum Alloy-AlZe//알루미늄 합금선 (AlZe)" };
                            Steel.Name = MoMain.CS("Galvanized Steel Wire//아연도강선");
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        case "IV":
                            sTmp = new string[] { "Ze=Aluminum Alloy-AlZe//알루미늄 합금선 (AlZe)" };
                            Steel.Name = MoMain.CS("Galvanized Invar Steel Wire//아연도인바강선");
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        case "S":
                        case "SW":
                            sTmp = new string[] { "H=Aluminum Hard(H19)//경알루미늄선" };
                            Steel.Name = MoMain.CS("Galvanized Steel Wire//아연도강선");
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        default:
                            Steel.Name = "";
                            // Any other item clears Steel.Name, which sends the design to the
                            // aluminium-only path. It reads its material groups from the sheet
                            // "Wire_" + item code + "_" + spec.
                            string sSheet = "Wire_" + tmp + "_" + BaseSpec;
                            sTmp = MoMain.DB.GetDataArray(sSheet, "Groups");
                            break;
                    }
                    break;
                default:
                    switch (tmp)
                    {
                        case "N":
                        case "NW":
                            sTmp = new string[] { "H=Aluminum Hard(H19)//경알루미늄선", "Ze=Aluminum Alloy-AlZe//알루미늄 합금선 (AlZe)" };
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        case "IV":
                            sTmp = new string[] { "Ze=Aluminum Alloy-AlZe//알루미늄 합금선 (AlZe)" };
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        case "S":
                        case "SW":
                            sTmp = new string[] { "Aluminum H=Hard(H19)//경알루미늄선" };
                            Alumi.Density = 2.73f;
                            Steel.Density = 7.86f;
                            break;
                        default:
                            Steel.Name = "";
                            string sSheet = "Wire_" + tmp + "_" + BaseSpec;
                            sTmp = MoMain.DB.GetDataArray(sSheet, "Groups");
                            break;
                    }
                    break;
            }

            sTmp = MoMain.ew.ArrayCodeGroup(sTmp);
            MoMain.ew.Load(cmbMatCond, sTmp, 0);
        }
        private void cmbMatCond_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ss = cmbMatCond.SelectedItem.ToString();
            string[] pp = ss.Split(':');
            // The code part becomes SubKey and the text part names the aluminium wire. Label1 then
            // shows CondCode-SubKey, for example "ACSR-H" for code H.
            SubKey = pp.First().Trim();
            string msg = pp.Last().Trim();

            Alumi.Name = msg;
            Label1.Text = CondCode + "-" + SubKey;

            // Confirming is possible only after a material has been chosen.
            BtnCondOK.Enabled = true;
        }

        private void BtnCondOK_Click(object sender, EventArgs e)
        {
            // Locks the conductor choices so the ItemDB opened below stays in line with them.
            GpConductorStyle.Enabled = false;
            GpSize.Enabled = true;

            string[] A, B;
            string[] sTmp = new string[] { "None" };
            string sSheet;

            // RS items are keyed by the chosen material code. Every other group uses the fixed key
            // "SubCode=AL" on the same CondCode_BaseSpec sheet.
            switch (Code1)
            {
                case "RS":
                    sSheet = CondCode + "_" + BaseSpec;
                    ItemDB = MoMain.DB.OpenItemDB(sSheet, SubKey);

                    A = ItemDB.ItemArray("Sizes");
                    B = ItemDB.ItemArray("Forms");
                    sTmp = MoMain.ew.ArrayCombine(A, B);
                    break;
                default:
                    sSheet = CondCode + "_" + BaseSpec;
                    ItemDB = MoMain.DB.OpenItemDB(sSheet, "SubCode=AL");

                    A = ItemDB.ItemArray("Sizes");
                    B = ItemDB.ItemArray("Forms");
                    sTmp = MoMain.ew.ArrayCombine(A, B);
                    break;
            }

            // Preselects the middle entry: 7 sizes give index 3, 1 size gives index 0.
            int iSel = (sTmp.Length - 1) / 2;
            MoMain.ew.Load(cmbSize, sTmp, iSel);
        }


        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ss = cmbSize.SelectedItem.ToString();
            // Brackets are removed first, then the text is split on spaces into nominal size,
            // formation and an optional third token. For example "240 (26/3.44+7/2.68)" becomes
            // "240" and "26/3.44+7/2.68".
            ss = ss.Replace("(", "").Replace(")", "");
            string[] sz = ss.Split(' ');

            string ssNom, ssWire, ssForm;
            switch (sz.Length)
            {
                case 1: // "55mmSQ"
                    ssNom = sz[0].Trim();
                    ssWire = "";
                    ssForm = "";
                    break;
                case 2: // "110(1+1/9+3/13)+3/3.75)"
                    ssNom = sz[0].Trim();
                    ssWire = "";
                    ssForm = sz[1].Trim();
                    break;
                default: // "110(1+1/9+3/13)+3/3.75) re"
                    ssNom = sz[0].Trim();
                    ssWire = sz[2].Trim();
                    ssForm = sz[1].Trim();
                    break;
            }

            string[] wf = ssForm.Split('+');
            string ssAl, ssSt;
       
            float iAlWD = 0f;    // 개별소선도체직경
            float iStWD = 0f;    // 개별소선도체직경
            float iAld = 0f;     // 최외층도체직경
            float iStd = 0f;     // 최외층도체직경

            int iAlN = 0;
            int iStN = 0;
            int iALL = 0;
            int iSTL = 0;

            // The first '+' segment is kept in ssSt and the last in ssAl. With a '+', ssAl is
            // parsed as the steel core and ssSt as the aluminium layers.
            ssSt = wf.First().Trim();
            ssAl = wf.Last().Trim();

            // A formation without '+' leaves ssAl empty, so no steel core is parsed.
            if (wf.Length == 1)
                ssAl = "";

            iStWD = 0f;
            iStN = 0;
            iSTL = 0;
            string[] S;

            // For "26/3.44+7/2.68" the steel part "7/2.68" gives 7 wires of 2.68. If LayerNumbers
            // returns 1, the core diameter is 2.68 × (1 + 2×1) = 8.04.
            if (ssAl != "") // ACSR or ACSR-AW
            {
                S = ssAl.Split('/');
                iStWD = MoMain.Val(S.Last());
                iStN = MoMain.IntVal(S.First());
                iSTL = MoMain.ew.LayerNumbers(iStN);
                iStd = iStWD * (1 + 2 * iSTL);

                // 알미늄층
                S = ssSt.Split('/');
                iAlWD = MoMain.Val(S.Last());
                iAlN = MoMain.IntVal(S.First());
                // Wires in the first aluminium layer come from the circumference over the core
                // divided by the wire diameter. Each further layer adds 6. With core 8.04 and wire
                // 3.44, (11.48 × 3.14 / 3.44) truncates to 10. Running sums 10, then 26, match 26
                // wires, so there are 2 layers.
                int iTmp = (int)((iStd + iAlWD) * 3.14 / iAlWD);
                int sum = 0;
                for (int jj = 0; jj <= 5; jj++)
                {
                    sum += iTmp + 6 * jj;
                    if (sum == iAlN)
                    {
                        iALL = jj + 1;
                        break;
                    }
                }
                // 8.04 + 2 × 3.44 × 2 = 21.8. If no running sum up to six layers equals the wire
                // count, iALL stays 0 and the outer diameter equals the core.
                iAld = iStd + 2f * iAlWD * iALL;
            }
            else
            {
                // Without a steel core the whole formation is aluminium, laid from a central wire.
                // The diameter is wire × (1 + 2 × layers).
                S = ssSt.Split('/');
                iAlWD = MoMain.Val(S.Last());
                iAlN = MoMain.IntVal(S.First());
                iALL = MoMain.ew.LayerNumbers(iAlN);
                iAld = iAlWD * (1 + 2 * iALL);
            }

            string[] Temps, Tmps2;
            // PitchA/PitchAR hold the standard and design pitch ratios for aluminium layers,
            // separated by '/'. PitchS/PitchSR hold the steel ones.
            string[] aaA = ItemDB.ItemData("PitchA").Split('/');
            string[] RaaA = ItemDB.ItemData("PitchAR").Split('/');

            if(ssAl!= "") // ACSR 일 경우
            {
                Temps = ItemDB.ItemData("PitchS").Split('/');
                Tmps2 = ItemDB.ItemData("PitchSR").Split('/');
            }
            else
            {
                // Placeholders for the aluminium-only case. There iSTL is 0, so no layer ever
                // reads them.
                Temps = new string[] { "" };
                Tmps2 = new string[] { "" };
            }

            // 모든 연선의 층수...
            int iLayer = iSTL + iALL;

            // One slot more than the layer count, so layers can be addressed from 1.
            PitchSpec = new string[iLayer + 1];
            PitchDesign = new string[iLayer + 1];

            // A single value in the aluminium list is applied to every aluminium layer, and the
            // first steel value to every steel layer.
            if (aaA.Length == 1)
            {
                for (int i = iLayer; i >= 1; i += -1)
                {
                    if (i > iSTL)
                    {
                        PitchSpec[i] = aaA[0];
                        PitchDesign[i] = RaaA[0];
                    }
                    else
                    {
                        PitchSpec[i] = Temps[0];
                        PitchDesign[i] = Tmps2[0];
                    }
                }
            }
            else
            {
                for (int i = iLayer; i >= 1; i += -1)
                {
                    if (i > iSTL)
                    {
                        // The lists run from the outermost layer inward. With iSTL 1 and iALL 2,
                        // layer 3 takes aaA[0], layer 2 takes aaA[1] and layer 1 takes Temps[0].
                        PitchSpec[i] = aaA[iALL + iSTL - i];
                        PitchDesign[i] = RaaA[iALL + iSTL - i];
                    }
                    else
                    {
                        PitchSpec[i] = Temps[iSTL - i];
                        PitchDesign[i] = Tmps2[iSTL - i];
                    }
                }
            }

            /* GLOBAL 변수로 전달 */
            Steel.Formation = ssAl;
            Steel.WireDia = iStWD;
            Steel.WireNbrs = iStN;
            Steel.Layers = iSTL;
            Steel.OD = iStd;

            Alumi.Formation = ssSt;
            Alumi.WireDia = iAlWD;
            Alumi.WireNbrs = iAlN;
            Alumi.Layers = iALL;
            Alumi.OD = iAld;

            // Passes the nominal size and wire diameters to the item database as variables. The
            // aluminium-only path passes a single diameter and the ACSR path passes both.
            switch (Steel.Name)
            {
                case "":    // 알미늄 단선 혹은 연선... [RS or Solid]
                    ItemDB.AddVariables(new string[] { "NomSize=" + ssNom, "WDia="+ iAlWD.ToString() });
                    break;
                default:    // ACSR...
                    ItemDB.AddVariables(new string[] { "NomSize=" + ssNom , "StWireD="+iStWD.ToString(), "AlWireD=" + iAlWD.ToString()});
                    break;
            }

            // The user may edit the design pitches. Leaving the dialog with anything but OK keeps
            // the database values.
            FmMultiPitch f = new FmMultiPitch();
            f.PitchSpec = PitchSpec;
            f.PitchDesign = PitchDesign;

            if (f.ShowDialog() == DialogResult.OK)
                PitchDesign = f.PitchDesign;

            string sPitch = ItemDB.ItemData("PitchBase");

            string[] sx = new string[] { "OD", "MD", "ID" };
            MoMain.ew.Load(cmbPitchBase, sx, -1);
            // Preselects the pitch base stored for this item, if it is one of OD, MD or ID.
            cmbPitchBase.SelectedItem = sPitch;

            string sDir = ItemDB.ItemData("Direction");
            sx = new string[] { "S", "Z" };
            MoMain.ew.Load(cmbDir, sx, -1);
            // Setting the stored direction raises cmbDir_SelectedIndexChanged, which enables the
            // size OK button.
            cmbDir.SelectedItem = sDir;

            string sGrease = ItemDB.ItemData("Greasing");
            // Grease options are loaded only for the five KEPCO steel-cored conductor names. Other
            // codes leave the grease list untouched.
            switch (CondCode)
            {
                case "ACSR": case "ACSR-AW": case "ACIR-AW": case "ACSR/SB": case "ACSR/SB-AW":
                    sx = new string[] { "None", "Light", "Medium", "Full" };
                    int iSel = Array.IndexOf(sx, sGrease);
                    // An unknown stored value gives -1 from IndexOf and falls back to "None".
                    if (iSel <= 0)
                        iSel = 0;

                    // The Korean labels keep the same order, so the selected index, read later in
                    // DesignConductorACSR, means the same grease level in either language.
                    if (MoMain.UseKorean)
                        sx = new string[] { "없음", "경충진", "중충진", "완전충진" };

                    MoMain.ew.Load(cmbGrease, sx, iSel);
                    break;
                default:
                    break;
            }
        }

        private void cmbDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The size OK button is enabled only after a direction selection event.
            BtnSizeOK.Enabled = true;
        }

        private void BtnSizeOK_Click(object sender, EventArgs e)
        {
            // An empty steel name means aluminium only. Any other name means a steel core under
            // aluminium layers.
            switch (Steel.Name)
            {
                case "":    // 알미늄 단선 혹은 연선... [RS or Solid]
                    DesignConductorRS();
                    break;
                default:    // ACSR...
                    DesignConductorACSR();
                    break;
            }
        }

        /// <summary>
        /// Designs a round aluminium conductor from a central wire with layers of 6, 12, 18 and so
        /// on wires. It writes one drawing row with the total weight, then one stranding row per
        /// layer. It needs PitchDesign and Alumi filled by the size handler.
        /// </summary>
        private void DesignConductorRS()
        {
            string sBase = cmbPitchBase.SelectedItem.ToString();    // OD, ID, MD
            string sDir = cmbDir.SelectedItem.ToString();           //  S, Z
            string sProc = "Stranding//연선";
            string sAll = Alumi.Name;
            float fRate = 0f;
            float iODD = 0f;
            float fWD = 0f;
            float fD3 = 0f;
            float fD2 = 0f;
            float cPitch;
            float fTmp;

            fRate = 1f;
            iODD = Steel.WireDia;

            // Number of layers, taken from the pitch array, which has one unused slot at index 0.
            int iNos = PitchDesign.Length - 1 ;
            float[] fOD = new float[iNos + 1];
            string[] DIR = new string[iNos + 1];
            DIR[0] = "";

            // The outermost layer takes the chosen direction and each inner layer alternates. With
            // 3 layers and "Z", the layers get Z, S, Z from outside in, and the centre gets "".
            for (int i = iNos; i >=1 ; i+= -1)
            {
                if (i == iNos)
                {
                    DIR[i] = sDir;
                }
                else
                {
                    DIR[i] = DIR[i + 1] == "S" ? "Z" : "S";
                }
            }

            // Each pass grows the diameter by two wire diameters. fWD is the layer's inner
            // diameter, fD3 its mean diameter and iODD its outer diameter.
            iODD = Alumi.WireDia;
            for (int i = 1; i <= Alumi.Layers; i++)
            {
                int cnt = DIR.Length;
                cPitch = Convert.ToSingle(PitchDesign[i]);
                fWD = iODD;
                fD3 = fWD + Alumi.WireDia;
                iODD = fWD + 2f * Alumi.WireDia;
                // The lay length is the pitch ratio times the inner, outer or mean diameter, as
                // the pitch base says. Any other base leaves fD2 at its previous value.
                switch (sBase)
                {
                    case "ID":
                        fD2 = fWD * cPitch;
                        break;
                    case "OD":
                        fD2 = iODD * cPitch;
                        break;
                    case "MD":
                        fD2 = fD3 * cPitch;
                        break;
                }

                fD2 = MoMain.ew.RoundX(fD2, 5f);
                fOD[i] = fD2;

                // The rounded lay length is turned back into a ratio over the mean diameter. Its
                // twisting factor is weighted by the 6×i wires of layer i. The centre wire adds
                // the starting 1.
                cPitch = fD2 / fD3;
                fRate += MoMain.ew.TwistingFactor(cPitch) * (6 * i);
            }

            Alumi.Density = Convert.ToSingle(ItemDB.ItemData("Density"));
            // Average factor per wire. For 7 wires with factor t on the 6 outer wires, this is (1
            // + 6t) / 7. The single-wire weight from WeightSolid is then scaled by 7 times that
            // average.
            float fRt = fRate / Alumi.WireNbrs;
            float fWgt1 = MoMain.ew.WeightSolid(Alumi.WireDia, Alumi.Density, 1f, 100f);
            fWgt1 *= Alumi.WireNbrs * fRt;

            fTmp = 0f;
            string sMat = Alumi.Name, sForm,fOut;

            sForm = "";
            fOut = "";
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, "Drawing//신선", CondName,
                                sMat, 0f, Alumi.WireDia, "","","",
                                Alumi.WireNbrs, fWgt1, "", "", "", "", 0, 0);

            // 연선1차이상인 경우에만...
            sMat = "";
            // Stranding rows are written only when there is more than one wire. The process name
            // appears only on the first row.
            if (Alumi.WireNbrs > 1)
            {
                sProc = MoMain.CS("Stranding//연선");
                for (int i = 0; i <= Alumi.Layers; i++)
                {
                    sForm = MoMain.ew.Sel(i, "0.1=Center 1=1st 2=2nd 3=3rd 4=4th 5=5th 6=6th");
                    // Row 0 is the centre wire, with count 1 and diameter equal to the wire. Row i
                    // has 6×i wires, outer diameter two wires larger than the previous row, and
                    // its rounded lay length.
                    fTmp = (i == 0) ? 1 : (6 * i);
                    iODD = (i == 0) ? Alumi.WireDia : fWD + 2f * Alumi.WireDia;
                    if (i > 0)
                        fOut = fOD[i].ToString("[#]");

                    MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProc, sMat,
                                        sForm, Alumi.WireDia, iODD, DIR[i], "", fOut,
                                        Convert.ToInt32(fTmp), 0f, "", "", "", "", 0, 0);

                    sProc = "";
                    fWD = iODD;
                }
            }
            // The final stranded diameter becomes the aluminium outer diameter used by later
            // steps.
            Alumi.OD = iODD;
        }


        /// <summary>
        /// Designs a steel-cored aluminium conductor. It strands the steel core first, with rows
        /// written as in DesignConductorRS. It then writes the grease row, then the aluminium wire
        /// and its layers, whose wire counts start from the circumference-based count above the
        /// core.
        /// </summary>
        private void DesignConductorACSR()
        {
            string sBase = cmbPitchBase.SelectedItem.ToString();    // OD, ID, MD
            string sDir = cmbDir.SelectedItem.ToString();           //  S, Z
            string sProc = "Stranding//연선";
            string sAll = Steel.Name;
            float fRate = 0f;
            float iODD = 0f;
            float fWD = 0f;
            float fD3 = 0f;
            float fD2 = 0f;
            float cPitch;
            float fTmp;
            
            fRate = 1f;
            iODD = Steel.WireDia;

            int iNos = PitchDesign.Length - 1 ;
            float[] fOD = new float[iNos + 1];
            string[] DIR = new string[iNos + 1];
            DIR[0] = "";

            for (int i = iNos; i >=1 ; i+= -1)
            {
                if (i == iNos)
                {
                    DIR[i] = sDir;
                }
                else
                {
                    DIR[i] = DIR[i + 1] == "S" ? "Z" : "S";
                }

            }

            // Same layer, lay length and twisting-factor steps as the aluminium-only design,
            // applied to the steel core from its centre wire.
            for (int i = 1; i <= Steel.Layers; i++)
            {
                int cnt = DIR.Length;
                cPitch = MoMain.Val(PitchDesign[i]);

                fWD = iODD;
                fD3 = fWD + Steel.WireDia;
                iODD = fWD + 2f * Steel.WireDia;

                switch (sBase)
                {
                    case "ID":
                        fD2 = fWD * cPitch;
                        break;
                    case "OD":
                        fD2 = iODD * cPitch;
                        break;
                    case "MD":
                        fD2 = fD3 * cPitch;
                        break;
                }

                fD2 = MoMain.ew.RoundX(fD2, 5f);
                fOD[i] = fD2;

                cPitch = fD2 / fD3;
                fRate += MoMain.ew.TwistingFactor(cPitch) * (6 * i);
            }

            // Core weight is the steel single-wire weight times the wire count times the average
            // twisting factor, using the steel density set when the conductor item was chosen.
            float fRt = fRate / Steel.WireNbrs;
            float fWgt = MoMain.ew.WeightSolid(Steel.WireDia, Steel.Density, 1f, 100f);
            fWgt *= Steel.WireNbrs * fRt;

            fTmp = 0f;
            string sMat = Steel.Name, sForm, fOut;

            sForm = "";
            fOut = "";
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, "Drawing//신선", sMat,
                "", 0f, Steel.WireDia, "", "", "",
                Steel.WireNbrs, fWgt, "", "", "", "", 0, 0);


            // 연선1차이상인 경우에만...
            sMat = "";
            // Core stranding rows use directions DIR[0..Steel.Layers], which are the inner part of
            // the alternating sequence.
            if (Steel.WireNbrs > 1)
            {
                sProc = MoMain.CS("Stranding//연선");
                for (int i = 0; i <= Steel.Layers; i++)
                {
                    sForm = MoMain.ew.Sel(i, "0.1=Center 1=1st 2=2nd 3=3rd 4=4th 5=5th 6=6th");
                    fTmp = (i == 0) ? 1f : (6 * i);
                    iODD = (i == 0) ? Steel.WireDia : fWD + 2f * Steel.WireDia;
                    if (i > 0)
                        fOut = fOD[i].ToString("[#]");

                    MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProc, sMat,
                                                    sForm, Steel.WireDia, iODD, DIR[i], "", fOut,
                                                    Convert.ToInt32(fTmp), 0f, "", "", "", "", 0f, 0f);
                    sProc = "";
                    fWD = iODD;
                }
            }

            Steel.OD = iODD;

            // Wires in the first aluminium layer, computed as in the size handler. A core of 8.04
            // under 3.44 wires gives 10.
            int iOut = (int)(((Steel.OD + Alumi.WireDia) * 3.14) / Alumi.WireDia);
            // GREASE 중량...       
            float kWT;
            EmptyArea = 0f;
            // The grease index follows the None, Light, Medium, Full order of the list. Areas use
            // 3.14 for pi and are scaled by 0.9.
            switch (cmbGrease.SelectedIndex )
            {
                case 1: // LightGrease...
                    // Light grease fills only the core: the circle of the steel outer diameter
                    // minus the steel wire sections.
                    kWT = (float)(Math.Pow(Steel.OD, 2.0) - Math.Pow(Steel.WireDia, 2.0) * Steel.WireNbrs) * 3.14f / 4 * 0.9f;
                    break;
                case 2: // MediumGrease...
                    // Medium grease takes the whole conductor circle minus all wire sections. It
                    // then removes the outer gap area of the outermost aluminium layer, whose wire
                    // count is iOut plus 6 per further layer.
                    kWT = (float)(Math.Pow(Alumi.OD, 2.0) - Math.Pow(Alumi.WireDia, 2.0) * Alumi.WireNbrs - Math.Pow(Steel.WireDia, 2.0) * Steel.WireNbrs) * 3.14f / 4 * 0.9f;
                    EmptyArea = MoMain.ew.ConductorEmptyAreaOuter(Alumi.OD, Alumi.WireDia, iOut + (Alumi.Layers - 1) * 6) ;
                    kWT -= EmptyArea* 0.9f;
                    break;
                case 3: // FullGrease...
                    // Full grease fills the whole conductor circle minus all wire sections, with
                    // no outer gap removed.
                    kWT = (float)(Math.Pow(Alumi.OD, 2.0) - Math.Pow(Alumi.WireDia, 2.0) * Alumi.WireNbrs - Math.Pow(Steel.WireDia, 2.0) * Steel.WireNbrs) * 3.14f / 4 * 0.9f;
                    break;
                default:
                    kWT = 0f;
                    break;
            }
            // The grease row carries the chosen label and the computed value. Index 0 gives 0.
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, "", "Grease//그리스", cmbGrease.SelectedItem.ToString(), 0f, 0f,
                                                "", "", "", 0, kWT, "", "", "", "", 0, 0);

            // The aluminium layers have no centre wire, so the factor sum starts at 0. The layers
            // continue the pitch array after the steel layers.
            fRate = 0f;
            iODD = Steel.OD;
            for (int jj = Steel.Layers + 1; jj <= PitchDesign.Length - 1; jj++)
            {
                cPitch = Convert.ToSingle(PitchDesign[jj]);

                fWD = iODD;
                fD3 = fWD + Alumi.WireDia;
                iODD = fWD + 2 * Alumi.WireDia;
                switch (sBase)
                {
                    case "ID":
                        fD2 = fWD * cPitch;
                        break;
                    case "OD":
                        fD2 = iODD * cPitch;
                        break;
                    case "MD":
                        fD2 = fD3 * cPitch;
                        break;
                }
                fD2 = MoMain.ew.RoundX(fD2, 5f);
                fOD[jj] = fD2;

                cPitch = fD2 / fD3;
                // Aluminium layer jj holds iOut plus 6 per layer beyond the first aluminium layer.
                // With iOut 10, that gives 10 and then 16.
                fRate += MoMain.ew.TwistingFactor(cPitch) * (iOut + 6 * (jj - Steel.Layers - 1));
            }
            
            // Aluminium weight uses Alumi.Density as set when the conductor item was chosen, and
            // the average factor over all aluminium wires.
            float fAlWgt = MoMain.ew.WeightSolid(Alumi.WireDia, Alumi.Density, 1f, 100f); 
            fRt = fRate / Alumi.WireNbrs;
            fAlWgt *= Alumi.WireNbrs * fRt;

            // 외부 층수대로...
            sMat = Alumi.Name;
            // Aluminium rows start their diameter from the stranded steel core, not from a centre
            // wire.
            fWD = Steel.OD;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, "Drawing//신선", sMat,
                                "", 0f, Alumi.WireDia, "", "", "",
                                Alumi.WireNbrs, fAlWgt, "", "", "", "", 0, 0);

            sMat = "";
            if (Alumi.WireNbrs > 1)
            {
                sProc = MoMain.CS("Stranding//연선");
                for (int i = 1; i <= Alumi.Layers; i++)
                {
                    sForm = MoMain.ew.Sel(i, "1=1st 2=2nd 3=3rd 4=4th 5=5th 6=6th");
                    // Row i lists the wire count of that aluminium layer, its outer diameter, its
                    // lay length from fOD, and its direction from the outer part of DIR.
                    fTmp = iOut + (i - 1) * 6;
                    iODD = fWD + 2 * Alumi.WireDia;
                    if (i > 0)
                        fOut = fOD[Steel.Layers + i].ToString("[#]");

                    MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, sProc, sMat,
                                                    sForm, Alumi.WireDia, iODD, DIR[Steel.Layers + i], "", fOut,
                                                    Convert.ToInt32(fTmp), 0f, "", "", "", "", 0f, 0f);

                    sProc = "";
                    fWD = iODD;
                }
            }
            // The outermost stranded diameter becomes the conductor's aluminium outer diameter.
            Alumi.OD = iODD;
        }

        /// <summary>
        /// The button's DialogResult, set in the designer, closes the dialog; this handler adds no
        /// work.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The sheet is shown once; disabling the button keeps it from being shown again from this
        /// form.
        /// </summary>
        private void btnDesignSheet_Click(object sender, EventArgs e)
        {
            MoMain.DesignSheet.Show();
            btnDesignSheet.Enabled = false;
        }

        private void btnTestReport_Click(object sender, EventArgs e)
        {
            // Writes a fixed outline: '#' rows are sections and '##' rows are their conductor,
            // insulation and sheath entries. If any write throws, the catch ignores it and the
            // button stays enabled.
            try
            {
                MoMain.TestReport.WriteTest("#", "General//일반사항", "", "", "", "","");
                MoMain.TestReport.WriteTest("#", "Dimensional Test//구조시험", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "","","");
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
                MoMain.TestReport.WriteTest("#", "Mechanical Test//재료시험", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
                MoMain.TestReport.WriteTest("#", "Electrical Test//전기적 특성시험", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");

                btnTestReport.Enabled = false;
                MoMain.TestReport.Show();
            }
            catch
            {
                ;
            }
        }
    }
}
