/*
 * Designs one taping or coloring layer of a cable and records it on the shared conductor record
 * MoMain.ZCable[iConCnt]. Design picks a routine by Style. Each routine takes the record's current
 * OuterDia as its inner diameter and derives a build-up thickness, outer and mean diameters, a
 * default tape width when none is set, and a weight. It writes these back to the record and emits
 * one row through MoMain.DesignSheet.WriteDesign. Because each routine replaces OuterDia, layers
 * designed one after another on the same index stack outward. StyleName, StyleCode, ShortName and
 * Text only format fields for display.
 */
using System;
using System.Linq;

namespace CableBuilder
{
    /// <summary>
    /// Holds the inputs of one layer in public fields and the derived geometry in private ones (ID,
    /// OD, MD, THK, WGT). The constructor binds an instance to one conductor index, and every
    /// design routine reads and writes MoMain.ZCable at that index.
    /// </summary>
    public class csTaping
    {
        /// <summary>
        /// Winding styles that Design dispatches on. Armour shares the default branch, so any value
        /// not listed here is designed as armour.
        /// </summary>
        public enum enStyle
        {
            HericalOverlap,
            HericalOpen,
            LongitudinalOverlap,
            LongitudinalOpen,
            Armour,
            /// <summary>
            /// Color stands apart from the taping styles. StyleName and StyleCode have no case for
            /// it and return the armour label and "AM", while Design routes it to Design_Color.
            /// </summary>
            Color = 999
        }

        /// <summary>
        /// An instance whose Style is never set takes the helical overlap path in Design.
        /// </summary>
        public enStyle Style = enStyle.HericalOverlap;
        public string Name;         // 테이프
        public string Spec;         // 38t/12w
        /// <summary>
        /// The design routines read only the first space-separated token, e.g. "1/2 lap" gives the
        /// key "1/2". It must not be null, because every routine calls Split on it.
        /// </summary>
        public string Overlap;      // 중첩율
        public string Direction;    // L/R
        /// <summary>
        /// Multiplies thickness and weight in the helical styles. In the longitudinal styles it
        /// enters the weight and the spec text but not the build-up thickness.
        /// </summary>
        public int Layers;          // 적용 겹수
        /// <summary>
        /// Each design routine overwrites this with the record's OuterDia, so a value set
        /// beforehand does not reach the calculation.
        /// </summary>
        public float InnerDia;      // 내경
        public bool IsMetalTape;    // 금속 테이프
        public bool Specified;      // 규제 여부
        /// <summary>
        /// An empty value selects the built-in weight expression. Otherwise a routine replaces this
        /// field with the text returned by MoMain.Formula.FormulaString and evaluates that, so
        /// after Design the field holds the expanded expression rather than the original.
        /// </summary>
        public string Formula;	    // 공식 계산 적용
        /// <summary>
        /// Copied to the record, and a factor in every built-in weight expression.
        /// </summary>
        public float Density = 0.0f;
	    public float Thickness = 0.0f;
        /// <summary>
        /// Zero asks the design routine to choose a default width. The chosen value is stored back
        /// here, so a later Design call on the same instance keeps it.
        /// </summary>
        public float Width = 0.0f;
        
        /// <summary>
        /// When empty, Design resets the record's EmptyArea to zero. Design_Color passes it to the
        /// sheet row.
        /// </summary>
        public string ColorItems = string.Empty;
        /// <summary>
        /// When true, Design_Color counts one core fewer, e.g. 4 cores become 3 in both the weight
        /// and the sheet row.
        /// </summary>
        public bool OriginalColor = false;
        /// <summary>
        /// Index into MoMain.ZCable, used for every read and write of the conductor record.
        /// </summary>
        public int iConCnt = 0;

        /// <summary>
        /// Design compares this against a short list of codes to decide whether to copy the new
        /// outer diameter into ShieldDia.
        /// </summary>
        public string sProcCode = string.Empty;
        /// <summary>
        /// Read only by Design_Color: false keeps the record's outer diameter instead of adding
        /// twice the thickness.
        /// </summary>
        public bool BlDiaChange = true;

        /// <summary>
        /// Set by Design, then used as the process-name column by most of the routines.
        /// </summary>
        public string sProcName = string.Empty; // 투입한 공정명
        
        /// <summary>
        /// Binds the instance to its conductor index. Every other field keeps its initializer until
        /// the caller sets it.
        /// </summary>
        public csTaping(int iConCnts)
        {
            iConCnt = iConCnts;
        }

        // 외형구경
        public float OuterDia { get { return OD; } }
        // 내경
        private float  ID;
        // 외경
        private float OD;
        // 중경
        private float MD;
        // 두께
        private float THK;
        // 중량
        private float WGT;



        /// <summary>
        /// Returns a bilingual label, passed through MoMain.CS, for the current style. Color and
        /// any unlisted value get the armour label.
        /// </summary>
        public string StyleName
        {
            get
            {
                switch (Style)
                {
                    case enStyle.HericalOpen:        { return MoMain.CS("Herical OpenWrap//횡권 오픈랩"); }
                    case enStyle.HericalOverlap:     { return MoMain.CS("Herical Overlap//횡권 중첩"); }
                    case enStyle.LongitudinalOpen:   { return MoMain.CS("Longitudinal Open//종권 오픈"); }
                    case enStyle.LongitudinalOverlap:{ return MoMain.CS("Longitudinal Overlap//종권 중첩"); }
                    case enStyle.Armour:             { return MoMain.CS("Herical Armour//횡권 외장"); }
                }
                return MoMain.CS("Herical Armour//횡권 외장");
            }
        }

        /// <summary>
        /// Two-letter code used in ShortName and, joined with Direction as e.g. "HL/" + Direction,
        /// in the sheet's direction column. Color falls back to "AM".
        /// </summary>
        public string StyleCode
        {
            get
            {
                switch (Style)
                {
                    case enStyle.HericalOpen:        { return "HG"; }
                    case enStyle.HericalOverlap:     { return "HL"; }
                    case enStyle.LongitudinalOpen:   { return "LG"; }
                    case enStyle.LongitudinalOverlap:{ return "LL"; }
                    case enStyle.Armour:             { return "AM"; }
                }
                return "AM";
            }
        }

        public string ShortName
        {
            get
            {
                // Name must be set before this property is read, because Replace is called on it
                // directly.
                string s = Name;
                s = s.Replace("Laminated ", "Lami-");
                s = s.Replace("Copper", "Cu");
                s = s.Replace("Aluminum", "Al");
                s = s.Replace("Woven", "WN");
                // Abbreviates the material name, then joins it with the style code, spec and
                // overlap. For example, "Laminated Aluminum" with HericalOverlap, Spec "0.05t" and
                // Overlap "1/2" gives "Lami-Al=HL=0.05t=1/2".
                return string.Join("=", new [] { s, StyleCode, Spec, Overlap });
            }
        }
        
        // Text
        public string Text()
        {
            // Builds a multi-line label=value summary. Each entry is prefixed with a newline, and
            // the first one is trimmed away at the end.
            string s = "";

            // Side effect: Spec is overwritten with the thickness to two decimals, e.g. 0.05
            // becomes "0.05t", before it is printed.
            this.Spec = this.Thickness.ToString("0.00") + "t";
            s += Environment.NewLine + MoMain.CS("Name//자재명") + " = " + MoMain.CS(this.Name);
            s += Environment.NewLine + MoMain.CS("Style//테이핑 방식") + " = " + MoMain.CS(StyleName);
            s += Environment.NewLine + MoMain.CS("Spec//구성") + " = " + this.Spec;
            s += Environment.NewLine + MoMain.CS("Density//비중") + " = " + this.Density.ToString();
            s += Environment.NewLine + MoMain.CS("Overlap//중첩") + " = " + this.Overlap;
            s += Environment.NewLine + MoMain.CS("Specified//규제") + " = " + this.Specified.ToString();
            s += Environment.NewLine + MoMain.CS("Direction//방향") + " = " + this.Direction;


            return s.Trim();
        }

        // 설계
        public void Design()
        {
            // The tape dimensions are copied into the record before the dispatch. Design_Color and
            // Design_HericalOverlap later read TapeThickness back from the record, so this order
            // matters.
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeWidth     = this.Width;

            // Name is replaced by the record's material name, so any name the caller set is
            // discarded here.
            this.Name = MoMain.ZCable[iConCnt].MaterialName;

            sProcName = UserMethod.ProcNameCheck(sProcCode);
            // The process label depends on the style alone: "Color//색별" for Color and
            // "Taping//테이핑" for every other style.
            if (!(Style == enStyle.Color))
            {
                sProcName = "Taping//테이핑";
            }
            else
            {
                sProcName = "Color//색별";
            }

            // Condition type 2 tags the label, giving e.g. "Taping//테이핑(E)".
            if (MoMain.ZCable[iConCnt].iCondType == 2)
            {
                sProcName += "(E)";
            }

            // Each branch updates the record's diameters and writes one sheet row. Armour and any
            // unlisted value go to the armour routine.
            switch (this.Style)
            {
                case enStyle.HericalOverlap: { this.Design_HericalOverlap(); break; }
                case enStyle.HericalOpen: { this.Design_HericalOpen(); break; }
                case enStyle.LongitudinalOverlap: { this.Design_LongitudinalOverlap(); break; }
                case enStyle.LongitudinalOpen: { this.Design_LongitudinalOpen(); break; }
                case enStyle.Color: { this.Design_Color(); break; }
                case enStyle.Armour:
                default:
                    {
                        this.Design_HericalArmour(); break;
                    }
            }
            
            // Runs after the style routine: a layer without color items always leaves the record's
            // EmptyArea at zero.
            if (string.IsNullOrEmpty(this.ColorItems))
            {
                MoMain.ZCable[iConCnt].EmptyArea = 0.0f;
            }

            // For the listed process codes, ShieldDia takes the record's OuterDia, which the style
            // routine has just raised to this layer's outer diameter.
            switch (this.sProcCode)
            {
                case "S01":
                case "SI1":
                case "ST1":
                case "SB1":
                case "SS1":
                case "SS2":
                    {
                        MoMain.ZCable[iConCnt].ShieldDia = MoMain.ZCable[iConCnt].OuterDia;
                        break;
                    }
            }
        }

        private void Design_Color()
        {
            // The build-up counts the thickness on both sides of the diameter.
            float fts = 2.0f;

            // With a formula, THK comes from the record's TapeThickness, which Design has just set
            // from Thickness. Without one, THK is Thickness rounded to three decimals.
            if (this.Formula != "")
            {
                this.THK = MoMain.ZCable[iConCnt].TapeThickness;                
            }
            else
            {
                this.THK = (float)(Math.Round((double)this.Thickness, 3));
            }

            // The record's current outer diameter becomes this layer's inner diameter.
            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;

            this.ID = this.InnerDia;

            // For example, ID 10 and THK 0.05 give OD 10.1 here. When BlDiaChange is false, OD
            // stays at the record's value and the layer adds no diameter.
            if (BlDiaChange)
            {
                this.OD = this.ID + (fts * this.THK);
            }
            else
            {
                this.OD = MoMain.ZCable[iConCnt].OuterDia;
            }
            
            this.MD = (this.ID + this.OD) / 2.0f;

            // A zero width is replaced by a value selected from the inner diameter. The user
            // "TapeWidth" setting from MoMain.DB is used if non-empty; otherwise the built-in list
            // is used. MoMain.ew.Sel's result must parse as a float, or Single.Parse throws.
            if (this.Width == 0.0)
            {
                string s = MoMain.DB.GetData("User", "TapeWidth", "");

                if (s == "") s = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";
                this.Width = Single.Parse(MoMain.ew.Sel(this.ID, s));
            }

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;

            if (OriginalColor)
            {
                iCoreNbrs--;
            }

            // These writes make this layer's OD the record's OuterDia, which is the inner diameter
            // the next layer on this index will read.
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;

            if (string.IsNullOrEmpty(this.Formula))
            {
                // Built-in weight is thickness times width times layers times density times cores.
                // For example, 0.05 x 12 x 1 x 1.4 x 3 = 2.52.
                this.WGT = Thickness * Width * this.Layers * this.Density * iCoreNbrs;
            }
            else
            {
                // The formula is expanded for this conductor, evaluated, and rounded to two
                // decimals. The expanded text replaces Formula.
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);

                this.WGT = (float)(float)Math.Round(r, 2);
            }

            string sTemp1 = string.Empty;

            // Without a user spec, the row shows thickness and width, e.g. "0.050t x 12w", with "
            // x 2sh" appended when Layers is above 1. A user spec is shown verbatim instead.
            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                sTemp1 = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    sTemp1 += " x " + this.Layers.ToString() + "sh";
            }
            else
            {
                sTemp1 = MoMain.ZCable[iConCnt].sUserSpec;
            }
            // Cost is weight times the user unit price, e.g. 2.52 x 10 = 25.2.
            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;

            // Writes one row carrying the color items and the core count, which OriginalColor may
            // have reduced.
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                           sProcName, this.Name, sTemp1, this.Thickness, this.OD, "", ColorItems, "", iCoreNbrs, 
                                           this.WGT, MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, 
                                           MoMain.ZCable[iConCnt].sUserItemName, MoMain.ZCable[iConCnt].sUserItemCode, 
                                           MoMain.ZCable[iConCnt].dUserUnitPrice, d);

            // The record's fictitious diameter is extended by the single tape thickness, not by
            // THK.
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }
        
        // 공식 설계        
        private void Design_Formula()
        {
            // Only the first token of Overlap is used as the key, e.g. "1/3 lap" gives "1/3".
            string sKey = this.Overlap.Split(new char[] { ' ' })[0];
            float fFactor = 1.0f;

            // A "1/n" key gives n/(n-1), e.g. "1/3" gives 1.5. A percent key p gives 1/(1-p/100),
            // e.g. "25%" gives about 1.333. Any other key leaves 1.0.
            switch (sKey)
            {
                case "1/2":
                case "1/3":
                case "1/4":
                case "1/5":
                case "1/6":
                    {
                        int i = MoMain.IntVal(sKey.Split(new char[] { '/' }).Last());
                        fFactor = (float)i / (float)(i - 1);
                        break;
                    }
                default:
                    {
                        if (sKey.EndsWith("%"))
                        {
                            float f = MoMain.Val(sKey.Replace("%", "")) / 100.0f;
                            fFactor = 1.0f / (1.0f - f);
                        }
                        break;
                    }
            }
            MoMain.ZCable[iConCnt].AddFactor = fFactor;

            // A factor above 1.2 doubles the build-up for metal tape and uses 1.5 times otherwise.
            // "1/6" gives exactly 1.2, so it takes the lower branch. For example, metal tape with
            // "1/2" (factor 2.0), one layer of 0.1 gives THK 0.2.
            if (IsMetalTape)
            {
                if (fFactor > 1.2f)
                {
                    this.THK = (2 * this.Layers * this.Thickness);
                }
                else
                {
                    this.THK = 1.5f * this.Layers * this.Thickness;
                }
            }
            else
            {
                if (fFactor > 1.2f)
                {
                    this.THK = 1.5f * this.Layers * this.Thickness;
                }
                else
                {
                    this.THK = this.Layers * this.Thickness;
                }
            }

            // THK is rounded to three decimals before it sets the outer diameter.
            this.THK = (float)(Math.Round((double)this.THK, 3));

            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;

            this.ID = this.InnerDia;
            this.OD = this.ID + (2.0f * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;

            // This routine has no built-in fallback: the weight always comes from the evaluated
            // formula.
            this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
            decimal dl = csCalculator.calculate(this.Formula);

            this.WGT = (float)(float)Math.Round(dl, 2);

            // The spec text here always includes the layer count with an "s" suffix, e.g. "0.100t
            // x 12w x 1s".
            string sTemp1 = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w x " + this.Layers.ToString() + "s";
            // Without color items, the row carries the key in parentheses. With them, it is
            // written as a Color row with the items and one core fewer.
            if (string.IsNullOrEmpty(this.ColorItems))
            {
                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq, 
                                               sProcName, this.Name, sTemp1, this.Thickness, this.OD, this.Direction, "", "(" + sKey + ")", iCoreNbrs, this.WGT,
                                               "","","","",0,0);
            }
            else
            {
                MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                               "Color//색별", this.Name, sTemp1, this.Thickness, this.OD, this.Direction, this.ColorItems, "", iCoreNbrs - 1 , this.WGT, "", "", "", "",0,0);
            }
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }
                
        // 횡권 중첩
        private void Design_HericalOverlap()
        {
            string sKey1 = this.Overlap.Split(new char[] { ' ' })[0];
            float  fFactor = 1.0f;
            float  fFctr;

            // A plain or "약"-prefixed "1/n" key gives n/(n-1), e.g. "약1/4" gives 4/3.
            switch (sKey1)
            {
                case "1/2":
                case "1/3":
                case "1/4":
                case "1/5":
                case "1/6":
                case "약1/2":
                case "약1/3":
                case "약1/4":
                case "약1/5":
                case "약1/6":
                    {
                        int i = MoMain.IntVal(sKey1.Split(new char[] { '/' }).Last());
                        fFactor = (float)i / (float)(i - 1);
                        break;
                    }
                // "이상" keys take the same ratio raised by 5%, e.g. "1/3이상" gives 1.5 x 1.05 =
                // 1.575.
                case "1/2이상":
                case "1/3이상":
                case "1/4이상":
                case "1/5이상":
                case "1/6이상":
                    {
                        int iTemp = MoMain.IntVal(sKey1.Split(new char[] { '/' }).Last());
                        fFactor = (float)iTemp / (float)(iTemp - 1) * 1.05f;
                        break;
                    }
                // A percent key p gives 1/(1-p/100). Any other key keeps 1.0.
                default:
                    {
                        if (sKey1.EndsWith("%"))
                        {
                            float f = MoMain.Val(sKey1.Replace("%", "")) / 100.0f;
                            fFactor = 1.0f / (1.0f - f);
                        }
                        break;
                    }
            }
            // The key is stored on the record as the taping calculation key.
            MoMain.ZCable[iConCnt].sTapeCalKey = sKey1;

            // The default overlap coefficient is 2, restored below whenever the configured
            // coefficient is zero or fails to parse.
            fFctr = 2.0f; // 중첩계수

            // For metal tape, the coefficient comes from the "금속테프중첩계수" formula text. If TryParse
            // fails it yields 0, and THK becomes twice layers times thickness. A non-zero
            // coefficient takes THK from the record's TapeThickness instead.
            if (IsMetalTape)
            {
                float.TryParse(MoMain.Formula.FormulaString("금속테프중첩계수", iConCnt), out fFctr);
                if (fFctr == 0.0F) {
                    this.THK = (2 * this.Layers * this.Thickness);
                }
                else {
                    this.THK = MoMain.ZCable[iConCnt].TapeThickness;
                }
            }
            else
            {
                // For non-metal tape with no coefficient, a factor of at least 1.5 doubles the
                // build-up, otherwise it is 1.5 times. For example, "1/3" with one layer of 0.1
                // gives THK 0.2, and "1/4" gives 0.15.
                float.TryParse(MoMain.Formula.FormulaString("일반테프중첩계수", iConCnt), out fFctr);
                if (fFctr == 0.0F) {
                    if (fFactor >= 1.5f)
                    {
                        this.THK = 2.0f * this.Layers * this.Thickness;
                    }
                    else
                    {
                        this.THK = 1.5f * this.Layers * this.Thickness;
                    }
                }
                else {
                    this.THK = MoMain.ZCable[iConCnt].TapeThickness;
                }                    
            }

            if (fFctr == 0.0F) {
                fFctr = 2.0f;
            }

            // A formula overrides THK with the record's TapeThickness. Only the no-formula path
            // rounds THK to three decimals.
            if (this.Formula != "")
            {
                this.THK = MoMain.ZCable[iConCnt].TapeThickness;
            }
            else
            {
                this.THK = (float)(Math.Round((double)this.THK, 3));
            }
            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            this.ID = this.InnerDia;
            // With the coefficient at 2, ID 10 and THK 0.2 give OD 10.4 and MD 10.2.
            this.OD = this.ID + (fFctr * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            // A zero width is chosen from the inner diameter by the same user setting or built-in
            // list as in Design_Color.
            if (this.Width == 0.0f)
            {
                string s = MoMain.DB.GetData("User", "TapeWidth", "");
                if (s == "") s = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";
                this.Width = Single.Parse(MoMain.ew.Sel(this.ID, s));
            }

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;
            // Unlike Design_Color, this also stores the overlap factor, layer count and inner
            // diameter on the record.
            MoMain.ZCable[iConCnt].AddFactor = fFactor;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeQty = this.Layers;
            MoMain.ZCable[iConCnt].InnerDia = this.ID;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;

            if (string.IsNullOrEmpty(this.Formula))
            {
                // Built-in weight is density x π x MD x thickness x factor x layers x cores x the
                // record's twist factor. For example, 8.9 x π x 10.2 x 0.1 x 2 x 1 x 1 x 1 ≈
                // 57.04.
                this.WGT = this.Density * Convert.ToSingle(Math.PI) * this.MD * Thickness * fFactor * this.Layers * iCoreNbrs * MoMain.ZCable[iConCnt].TwistFactor;
            }
            else
            {
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);
                this.WGT = (float)(float)Math.Round(r, 2);
            }

            string s1s1 = string.Empty;
            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                s1s1 = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    s1s1 += " x " + this.Layers.ToString() + "sh";
            }
            else
            {
                s1s1 = MoMain.ZCable[iConCnt].sUserSpec;
            }
            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;

            // The direction column gets StyleCode and Direction, e.g. "HL/R". The key column gets
            // the bare overlap key.
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                           sProcName, this.Name, s1s1, this.Thickness, this.OD, this.StyleCode + "/" 
                                           + this.Direction, "", sKey1, iCoreNbrs, this.WGT,
                                           MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, 
                                           MoMain.ZCable[iConCnt].sUserItemName,
                                           MoMain.ZCable[iConCnt].sUserItemCode,
                                           MoMain.ZCable[iConCnt].dUserUnitPrice,d);

            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }
        
        // 횡권 오픈
        private void Design_HericalOpen()
        {
            // The key is the first token of Overlap, trimmed, and is stored on the record as the
            // taping calculation key.
            string s = this.Overlap.Split(new char[] { ' ' })[0].Trim();

            float fFactor = 1.0f / (MoMain.IntVal(s) / 100 + 1);

            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            MoMain.ZCable[iConCnt].sTapeCalKey = s;

            float Unit = 2.0f;
            this.ID = this.InnerDia;
            // The build-up is thickness times layers. For example, two layers of 0.1 on ID 10 give
            // THK 0.2, OD 10.4 and MD 10.2.
            this.THK = this.Thickness * this.Layers;
            this.OD = this.ID + (Unit * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            // A zero width is chosen from the inner diameter with a fixed list that is separate
            // from the overlapping styles' list.
            if (this.Width == 0.0f) this.Width = Single.Parse(MoMain.ew.Sel(this.ID, "10=3 15=5 20=7 30=10 45=15 else=20"));

            string sTemp = string.Empty; // "HG/L 30% 39t x 12w x 3sh"

            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                sTemp = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    sTemp += " x " + this.Layers.ToString() + "sh";
            }
            else
            {
                sTemp = MoMain.ZCable[iConCnt].sUserSpec;
            }

            // The key and " Open" follow the spec text, e.g. "0.100t x 5w 30% Open".
            sTemp += " " + s + " Open";

            MoMain.ZCable[iConCnt].AddFactor = fFactor;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeQty = this.Layers;
            MoMain.ZCable[iConCnt].InnerDia = this.ID;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;
            // Only an exactly empty Formula takes the built-in weight expression, which has the
            // same shape as the helical overlap one.
            if (this.Formula == "")
            {
                this.WGT = this.Density * Convert.ToSingle(Math.PI) * this.MD *
                           this.Thickness * fFactor * this.Layers * iCoreNbrs * MoMain.ZCable[iConCnt].TwistFactor;
            }
            else
            {
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);
                this.WGT = (float)(float)Math.Round(r, 2);
            }

            // The key column shows the key wrapped in parentheses, e.g. "(30%)".
            s = "(" + s + ")";
            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;

            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                           sProcName, this.Name, sTemp, this.Thickness, this.OD, 
                                           this.StyleCode + "/" + this.Direction, "", s, iCoreNbrs, this.WGT,
                                           MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq,
                                           MoMain.ZCable[iConCnt].sUserItemName,
                                           MoMain.ZCable[iConCnt].sUserItemCode,
                                           MoMain.ZCable[iConCnt].dUserUnitPrice, d);
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }

        // 횡권 외장
        private void Design_HericalArmour()
        {
            string sKey1 = this.Overlap.Split(new char[] { ' ' })[0];
            float fFactor = 1.0f;
            float fFctr;
            
            // Keys "1/2" to "1/5" give n/(n+1), e.g. "1/2" gives about 0.667. A percent key p
            // gives 1/(1+p/100), e.g. "20%" gives about 0.833. Any other key leaves 1.0.
            switch (sKey1)
            {
                case "1/2":
                case "1/3":
                case "1/4":
                case "1/5":
                    {
                        int i = MoMain.IntVal(sKey1.Split(new char[] { '/' }).Last());
                        fFactor = (float)i / (float)(i + 1);
                        break;
                    }
                default:
                    {
                        if (sKey1.EndsWith("%"))
                        {
                            float f = MoMain.Val(sKey1.Replace("%", "")) / 100.0f;
                            fFactor = 1.0f / (1.0f + f);
                        }
                        break;
                    }
            }

            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            MoMain.ZCable[iConCnt].sTapeCalKey = sKey1;

            fFctr = 2.0f;
            this.ID = this.InnerDia;
            // The armour build-up is thickness times layers on both sides of the diameter, with no
            // overlap coefficient.
            this.THK = this.Thickness * this.Layers;
            this.OD = this.ID + (fFctr * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            // A zero width follows from THK and the inner diameter: THK up to 0.25 gives twice the
            // inner diameter, otherwise 1.4 times. For example, ID 20 gives 40 or 28.
            if (this.Width == 0.0f)
            {
                if (this.THK <= 0.25f)
                {
                    this.Width = 2.0f * this.InnerDia;
                }
                else
                {
                    this.Width = 1.4f * this.InnerDia;
                }
            }

            string sTemp = string.Empty; // "HG/L 30% 39t x 12w x 3sh"

            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                sTemp = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    sTemp += " x " + this.Layers.ToString() + "sh";

            }
            else
            {
                sTemp = MoMain.ZCable[iConCnt].sUserSpec;
            }

            // Armour rows use the same " Open" suffix and parenthesised key column as the open
            // helical routine.
            sTemp += " " + sKey1 + " Open";

            MoMain.ZCable[iConCnt].AddFactor = fFactor;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeQty = this.Layers;
            MoMain.ZCable[iConCnt].InnerDia = this.ID;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;

            if (this.Formula == "")
            {
                // Same weight shape as the other helical styles. Here the factor is below 1 for
                // any matched key.
                this.WGT = this.Density * Convert.ToSingle(Math.PI) * this.MD * Thickness * fFactor * this.Layers * iCoreNbrs * MoMain.ZCable[iConCnt].TwistFactor;
            }
            else
            {
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);
                this.WGT = (float)(float)Math.Round(r, 2);
            }

            sKey1 = "(" + sKey1 + ")";

            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt,
                                           MoMain.ZCable[iConCnt].iConProcSeq, sProcName, this.Name,
                                           sTemp, this.Thickness, this.OD,  this.StyleCode + "/" + this.Direction, "",
                                           sKey1, iCoreNbrs, this.WGT,
                                           MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, 
                                           MoMain.ZCable[iConCnt].sUserItemName,
                                           MoMain.ZCable[iConCnt].sUserItemCode,
                                           MoMain.ZCable[iConCnt].dUserUnitPrice, d);
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }

        
        // 종권 중첩
        private void Design_LongitudinalOverlap()
        {
            // The trimmed first token of Overlap is both the width key and the calculation key
            // stored on the record.
            string s = this.Overlap.Split(new char[] { ' ' })[0].Trim();

            float fFactor = 1 / (MoMain.IntVal(s) / 100 + 1);

            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            MoMain.ZCable[iConCnt].sTapeCalKey = s;

            float fUnit = 2.0f;
            this.ID = this.InnerDia;
            // Longitudinal build-up is one tape thickness on each side regardless of Layers. For
            // example, ID 10 with thickness 0.1 gives OD 10.2.
            this.THK = this.Thickness;
            this.OD = this.ID + (fUnit * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            // A zero width wraps the circumference, taken as ID x 3.14. A key value below 1, or a
            // percent scaled to below 1, widens it proportionally: 0.2 on ID 10 gives 37.68. A key
            // value of 1 or more is added as a length: 5 on ID 10 gives 36.4.
            if (this.Width == 0.0f)
            {
                float v = MoMain.Val(s);

                if (s.EndsWith("%")) v = v / 100.0f;

                if (v < 1)
                {
                    this.Width = this.ID * 3.14f * (1.0f + v);
                }
                else
                {
                    this.Width = this.ID * 3.14f + v;
                }
            }

            string sTemp = string.Empty; // "HG/L 30% 39t x 12w x 3sh"

            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                sTemp = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    sTemp += " x " + this.Layers.ToString() + "sh";
            }
            else
            {
                sTemp = MoMain.ZCable[iConCnt].sUserSpec;
            }
            // The key and " Lap" are appended directly after the spec text, with no separating
            // space.
            sTemp += s + " Lap";

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;

            MoMain.ZCable[iConCnt].AddFactor = fFactor;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeQty = this.Layers;
            MoMain.ZCable[iConCnt].InnerDia = this.ID;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;
            
            if (this.Formula == "")
            {
                // The product is computed in double because Math.PI is not converted, then cast to
                // float.
                this.WGT = (float)(this.Density * Math.PI * this.MD * this.Thickness * fFactor * this.Layers
                                   * iCoreNbrs * MoMain.ZCable[iConCnt].TwistFactor);
            }
            else
            {
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);

                this.WGT = (float)(float)Math.Round(r, 2);
            }
            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;

            // Longitudinal rows use the fixed label "LT//종첨" instead of sProcName, and the key
            // column gets the bare key.
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                           "LT//종첨", this.Name, sTemp, this.Thickness, this.OD,
                                           this.StyleCode + "/" + this.Direction, "", s, iCoreNbrs, this.WGT,
                                           MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq, 
                                           MoMain.ZCable[iConCnt].sUserItemName,
                                           MoMain.ZCable[iConCnt].sUserItemCode,
                                           MoMain.ZCable[iConCnt].dUserUnitPrice, d);
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }
        
        // 종권 오픈
        private void Design_LongitudinalOpen()
        {
            string s = this.Overlap.Split(new char[] { ' ' })[0].Trim();

            // The factor is 1/(1 + value/100), computed in floating point. If Val gives 30 for
            // "30", the factor is about 0.769.
            double fFactor = 1.0f / (MoMain.Val(s) / 100.0f + 1f);
            
            this.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            MoMain.ZCable[iConCnt].sTapeCalKey = s;

            float fUnit = 2.0f;
            this.ID = this.InnerDia;
            // As with the overlap variant, the build-up ignores Layers and adds one thickness on
            // each side.
            this.THK = this.Thickness;
            this.OD = this.ID + (fUnit * this.THK);
            this.MD = (this.ID + this.OD) / 2.0f;

            // The default width follows the same circumference rule as the longitudinal overlap
            // routine.
            if (this.Width == 0.0f)
            {
                float v = MoMain.Val(s);

                if (s.EndsWith("%")) v = v / 100.0f;

                if (v < 1)
                {
                    this.Width = this.ID * 3.14f * (1.0f + v);
                }
                else
                {
                    this.Width = this.ID * 3.14f + v;
                }
            }

            string sTemp = string.Empty; // "HG/L 30% 39t x 12w x 3sh"

            if (string.IsNullOrEmpty(MoMain.ZCable[iConCnt].sUserSpec))
            {
                sTemp = this.Thickness.ToString("0.000") + "t x " + this.Width.ToString() + "w";
                if (this.Layers > 1)
                    sTemp += " x " + this.Layers.ToString() + "sh";
            }
            else
            {
                sTemp = MoMain.ZCable[iConCnt].sUserSpec;
            }
            // " Open" is appended directly after the key, with no space between the spec text and
            // the key.
            sTemp += s + " Open";

            int iCoreNbrs = MoMain.ZCable[iConCnt].CoreNbrs;

            // The factor is kept in double through the weight calculation and narrowed to float
            // only for the record.
            MoMain.ZCable[iConCnt].AddFactor = (float)fFactor;
            MoMain.ZCable[iConCnt].Density = this.Density;
            MoMain.ZCable[iConCnt].TapeWidth = this.Width;
            MoMain.ZCable[iConCnt].TapeThickness = this.Thickness;
            MoMain.ZCable[iConCnt].TapeQty = this.Layers;
            MoMain.ZCable[iConCnt].InnerDia = this.ID;
            MoMain.ZCable[iConCnt].OuterDia = this.OD;
            
            if (this.Formula == "")
            {
                this.WGT = (float)(this.Density * Convert.ToSingle(Math.PI) * this.MD * this.Thickness * fFactor * this.Layers 
                                    * iCoreNbrs * MoMain.ZCable[iConCnt].TwistFactor);
            }
            else
            {
                this.Formula = MoMain.Formula.FormulaString(this.Formula, iConCnt);
                decimal r = csCalculator.calculate(this.Formula);

                this.WGT = (float)(float)Math.Round(r, 2);
            }

            // Unlike the longitudinal overlap row, the key column here shows the key in
            // parentheses.
            s = "(" + s + ")";
            double d = this.WGT * MoMain.ZCable[iConCnt].dUserUnitPrice;

            // This row shares the "LT//종첨" label with the longitudinal overlap routine, so the two
            // styles are told apart only by the StyleCode in the direction column.
            MoMain.DesignSheet.WriteDesign(MoMain.ZCable[iConCnt].sProcCode, iConCnt, MoMain.ZCable[iConCnt].iConProcSeq,
                                           "LT//종첨", this.Name, sTemp, this.Thickness, this.OD, 
                                           this.StyleCode + "/" + this.Direction, "", s, iCoreNbrs, this.WGT,
                                           MoMain.ZCable[iConCnt].sMatSeq, MoMain.ZCable[iConCnt].sUserSeq,
                                           MoMain.ZCable[iConCnt].sUserItemName,
                                           MoMain.ZCable[iConCnt].sUserItemCode,
                                           MoMain.ZCable[iConCnt].dUserUnitPrice, d);
            // As in every routine, the fictitious diameter grows by the single tape thickness.
            MoMain.ZCable[iConCnt].AddFictiDia(this.Thickness);
        }
    }
}
