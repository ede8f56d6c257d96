/*
 * Builds a schematic cross-section picture of a cable, and supplies the form helpers around it:
 * material and process code lookups, data-binding setup, colour check-box and list-box handling,
 * unit-price lookups and local network queries. Drawing works through shared static state.
 * CrossSection stores the per-process field tables in objFildData and the process count in
 * ProcIdx, and the drawing routines rebuild a csZCable for each process index with zCableClassMake
 * while reading the cable entries in MoMain.ZCable. CrossSection_Drawing_Core first sorts the
 * type-2 entries into ring-enlarging ones and gap-filling ones, then sums nominal layer sizes with
 * AddProcThickness. It paints the outer layers with DrawAfterUnitProc before placing the cores
 * with Drawing_Conductor and its ring helpers. In that routine every size is a fixed nominal unit
 * multiplied by Magnification into pixels, and the finished bitmap becomes the Image of the shared
 * PictureBox.
 */
namespace CableBuilder {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.ServiceModel.Channels;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Management;
    using System.Data;

    /// <summary>
    /// Static helper class: all state below is shared by every caller in the process, so a drawing
    /// call uses whatever objFildData, ProcIdx and picture box the previous assignments left in
    /// place.
    /// </summary>
    internal static class UserMethod {
        /// <summary>
        /// Shared picture box that the bitmap-based drawing routines paint into by assigning a new
        /// Bitmap to its Image. A form that wants the picture either shows this control or swaps
        /// its own in through pbCrossSection before drawing.
        /// </summary>
        private static PictureBox pbCrossSectionTmp = new PictureBox();
        private static int procIdx = 0;
        private static Enum emhatchstyle = HatchStyle.BackwardDiagonal;
        /// <summary>
        /// Nominal drawing sizes, in the units that Magnification turns into pixels: the conductor
        /// is 10 units across, and each layer adds its thickness on both sides. AddProcThickness
        /// and Drawing_Conductor use these instead of the cable's real dimensions, so the picture
        /// shows the order and kind of layers rather than true proportions.
        /// </summary>
        private static double fCoreDia = 10F; //임시 지정코어크기
        private static double TapeThks = 2D;
        private static double InsThks = 3D;
        private static double ShieldThks = 2D;
        private static double ArmourThks = 3D;
        private static double SheathThks = 3D;
        private static double OutLineThk = 1D;
        // 1-mm size cable is maginfied to 25-times size cable.
        private static int Magnification = 25;

        // For "Cancel" button (history back)
        private static string sOldString = "";
        public static string OldString{
            get{ return sOldString;}
            set{ sOldString = value;}
        }

        #region 부자재색상 체크항목
        /// <summary>
        /// Check boxes found by ColorCheckTF in a caller's array by their Tag text. They are kept
        /// here so that method's second switch can tick or clear the box matching a colour name,
        /// and they hold whatever the last ColorCheckTF call found.
        /// </summary>
        private static CheckBox ckbBlack;
        private static CheckBox ckbWhite;
        private static CheckBox ckbRed;
        private static CheckBox ckbGreen;
        private static CheckBox ckbBlue;
        private static CheckBox ckbPurple;
        private static CheckBox ckbGray;
        private static CheckBox ckbBrown;
        private static CheckBox ckbYellow;
        private static CheckBox ckbIndigo;
        private static CheckBox cbOriginalColor;
        private static CheckBox ckbOrange;
        private static CheckBox ckbGold;
        private static CheckBox ckbIvory;
        private static CheckBox _ckbBlack {
            get { return ckbBlack; }
            set { ckbBlack = value; }
        }
        private static CheckBox _ckbWhite {
            get { return ckbWhite; }
            set { ckbWhite = value; }
        }
        private static CheckBox _ckbRed {
            get { return ckbRed; }
            set { ckbRed = value; }
        }
        private static CheckBox _ckbGreen {
            get { return ckbGreen; }
            set { ckbGreen = value; }
        }
        private static CheckBox _ckbBlue {
            get { return ckbBlue; }
            set { ckbBlue = value; }
        }
        private static CheckBox _ckbPurple {
            get { return ckbPurple; }
            set { ckbPurple = value; }
        }
        private static CheckBox _ckbGray {
            get { return ckbGray; }
            set { ckbGray = value; }
        }
        private static CheckBox _ckbBrown {
            get { return ckbBrown; }
            set { ckbBrown = value; }
        }
        private static CheckBox _ckbYellow {
            get { return ckbYellow; }
            set { ckbYellow = value; }
        }
        private static CheckBox _ckbIndigo {
            get { return ckbIndigo; }
            set { ckbIndigo = value; }
        }
        private static CheckBox _ckbOrange {
            get { return ckbOrange; }
            set { ckbOrange = value; }
        }
        private static CheckBox _ckbGold {
            get { return ckbGold; }
            set { ckbGold = value; }
        }
        private static CheckBox _ckbIvory {
            get { return ckbIvory; }
            set { ckbIvory = value; }
        }
        private static CheckBox _cbOriginalColor {
            get { return cbOriginalColor; }
            set { cbOriginalColor = value; }
        }
        #endregion
        #region System Use Value
        /// <summary>
        /// Replacing this before a drawing call makes the drawing routines write into the assigned
        /// control instead of the default one, because they all go through the same backing field.
        /// </summary>
        public static PictureBox pbCrossSection {
            get { return pbCrossSectionTmp; }
            set { pbCrossSectionTmp = value; }
        }
        /// <summary>
        /// Per-process field tables: element i is expected to be the Hashtable of field values that
        /// zCableClassMake turns into a csZCable for process i. The three routines that test
        /// objFilds return at once while it is null.
        /// </summary>
        private static object[] objFilds = null;
        public static object[] objFildData {
            get { return objFilds; }
            set { objFilds = value; }
        }
        /// <summary>
        /// Number of processes to draw. Every loop over processes runs i from 0 to ProcIdx - 1, so
        /// a value larger than objFildData's length makes zCableClassMake index past the array.
        /// </summary>
        public static int ProcIdx {
            get { return procIdx; }
            set { procIdx = value; }
        }
        #endregion
        //자재명Code로 변환해주는 함수
        public static string Mat_code_Load(string sName) {
            // Reverse lookup in the dictionary from HardCoding.DicMatList: it returns the key
            // whose value equals sName. A null or empty name, or one not found among the values,
            // comes back unchanged, so the result may still be a display name rather than a code.
            Dictionary<string, string> dicTmp = new Dictionary<string, string>();
            string sCode = sName;

            dicTmp = HardCoding.DicMatList();

            if (!string.IsNullOrEmpty(sName)) {
                string srtTmp = string.Empty;

                // On a Dictionary, FirstOrDefault with no match yields a default KeyValuePair
                // whose Key is null, and that is what this test detects. With duplicate values,
                // the first key in enumeration order wins.
                if (dicTmp.FirstOrDefault(xKey => xKey.Value == sName).Key != null) {
                    srtTmp = dicTmp.FirstOrDefault(xKey => xKey.Value == sName).Key.ToString();
                    if (srtTmp != String.Empty) {
                        sCode = srtTmp;
                    }
                }
            }
            return sCode;
        }
        //시스템에 저장된 자재명과 사용자가 추가한 자재명을 분류하여 Combo에 추가해주는 함수
        public static void SystemComboMixUserCombo(string sUserMat, string[] Items, DataSet dsCombo, int dsCnt) {
            // Converts the material name to its code, maps the code to a group number, and inserts
            // one combo row per entry of Items into table dsCnt of dsCombo. The table must already
            // have the columns ID, MAT_KIND_CODE, MAT_KIND, ITEM_NAME, SPEC and SEQ; a missing one
            // makes the row indexer throw.
            string sCode = Mat_code_Load(sUserMat);


            // Each known code gets its own block of IDs counted in tens, and any other code falls
            // into group 100, so user materials of different kinds start from different negative
            // ID values.
            int iGroup = 10;
            switch (sCode) {
                case "PVC":
                    iGroup = 10;
                    break;
                case "XLPE":
                    iGroup = 30;
                    break;
                case "UFILL":
                    iGroup = 40;
                    break;
                case "UCFIL":
                    iGroup = 50;
                    break;
                case "PE":
                    iGroup = 60;
                    break;
                case "PO":
                    iGroup = 70;
                    break;
                case "ETCTAPE":
                    iGroup = 80;
                    break;
                case "EPR":
                    iGroup = 90;
                    break;
                default:
                    iGroup = 100;
                    break;
            }

            for (int i = 0; i < Items.Length; i++) {
                DataRow drTmp = dsCombo.Tables[dsCnt].NewRow();

                if (iGroup == 1) {
                    switch (Items[i].Split(':').Last().Trim()) {
                        case "PVC":
                            iGroup = 10;
                            break;
                        case "Type-A (70℃) HV":
                            iGroup = 11;
                            break;
                        case "Type-B (70℃) HV":
                            iGroup = 12;
                            break;
                        case "Type-C (70℃) HV":
                            iGroup = 13;
                            break;
                        case "Type-D (70℃) HV":
                            iGroup = 14;
                            break;
                        case "Type-E (70℃) HV":
                            iGroup = 15;
                            break;
                        case "ST1":
                            iGroup = 16;
                            break;
                        case "ST2":
                            iGroup = 17;
                            break;
                        case "ST4":
                            iGroup = 18;
                            break;
                        case "ST5":
                            iGroup = 19;
                            break;
                        case "ST9":
                            iGroup = 20;
                            break;
                        case "ST10":
                            iGroup = 21;
                            break;
                        default:
                            break;
                    }
                    drTmp["ID"] = -1 * iGroup;
                } else {
                    // Rows get negative IDs counting down from the group. For PVC (group 10) the
                    // items at i = 0, 1 and 2 get -11, -12 and -13; an unknown code (group 100)
                    // starts at -101.
                    drTmp["ID"] = -1 * iGroup + (-1 * (i + 1));
                }
                drTmp["MAT_KIND_CODE"] = sCode;
                drTmp["MAT_KIND"] = sUserMat;
                drTmp["ITEM_NAME"] = Items[i];
                drTmp["SPEC"] = Items[i];
                drTmp["SEQ"] = 1;
                // InsertAt(i) places the new rows at the top of the table in the same order as
                // Items, ahead of the rows already loaded, so they appear first in a combo bound
                // to this table.
                dsCombo.Tables[dsCnt].Rows.InsertAt(drTmp, i);
            }
            // AcceptChanges marks the inserted rows Unchanged, so a later GetChanges or adapter
            // update on this table does not treat them as new rows.
            dsCombo.Tables[dsCnt].AcceptChanges();
        }

        /// <summary>
        /// Binds the Text of the inner TextBoxSet two-way to the column, writing back when the box
        /// validates. Unlike the overloads below it does not clear existing bindings, so it should
        /// be called once per box: a second Text binding on the same control is rejected with an
        /// ArgumentException.
        /// </summary>
        public static void TextBoxDataBidings_DesignDetail(ccTextBox text, BindingSource ds, string sColumnName, string sStrFormat) {
            text.TextBoxSet.DataBindings.Add("Text", ds, sColumnName, true, DataSourceUpdateMode.OnValidation);  // Adds DataBinding after BindingsContext is set 
            text.TextBoxSet.DataBindings[0].FormattingEnabled = true;
            // string.Format with no arguments only processes braces. A plain .NET format such as
            // "N2" passes through unchanged, while text containing a placeholder such as {0}
            // throws FormatException.
            text.TextBoxSet.DataBindings[0].FormatString = string.Format(sStrFormat);
        }
        /// <summary>
        /// Binds a TextBox to one table of a DataSet by index; the box follows that table's default
        /// view and currency manager.
        /// </summary>
        public static void TextBoxDataBidings_DesignDetail(TextBox text, DataSet dsTmp, int dsCnt, string sColumnName, string sStrFormat) {
            // Clearing first makes the new Text binding the only one, which is why DataBindings[0]
            // below refers to it. It also lets the same box be rebound to another source without
            // the duplicate-property error.
            text.DataBindings.Clear();
            text.DataBindings.Add("Text", dsTmp.Tables[dsCnt], sColumnName, true, DataSourceUpdateMode.OnValidation);  // Adds DataBinding after BindingsContext is set 
            text.DataBindings[0].FormattingEnabled = true;
            text.DataBindings[0].FormatString = string.Format(sStrFormat);
        }
        /// <summary>
        /// Same as the DataSet overload, but binds through a BindingSource, so the box follows that
        /// source's current position.
        /// </summary>
        public static void TextBoxDataBidings_DesignDetail(TextBox text, BindingSource ds, string sColumnName, string sStrFormat) {
            text.DataBindings.Clear();
            text.DataBindings.Add("Text", ds, sColumnName, true, DataSourceUpdateMode.OnValidation);  // Adds DataBinding after BindingsContext is set 
            text.DataBindings[0].FormattingEnabled = true;
            text.DataBindings[0].FormatString = string.Format(sStrFormat);
        }
        /// <summary>
        /// 목록을 다시 읽어도(AcceptChanges) 콤보박스 선택을 바인딩 위치에 둔다 (Mono 의 ComboBox 는 항목이 하나일 때만 되돌린다)
        /// </summary>
        public static void ComboBoxKeepPosition(ComboBox cmbox, BindingSource bs) {
            // The handler acts only on a Reset notification, only while the combo is still bound
            // to this BindingSource, and only when the combo has lost its selection (SelectedIndex
            // below 0) while the source has a current row. It then copies bs.Position into
            // SelectedIndex. The subscription is never removed, so each call adds another handler
            // that lives as long as bs.
            bs.ListChanged += (s, e) => {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset && cmbox.DataSource == bs && cmbox.SelectedIndex < 0 && bs.Position >= 0)
                    cmbox.SelectedIndex = bs.Position;
            };
        }
        /// <summary>
        /// Binds NumericUpDown.Value two-way to the column, writing back on validation. Formatting
        /// is turned on so the column value is converted to the decimal the control needs, and
        /// clearing first keeps DataBindings[0] as this binding.
        /// </summary>
        public static void NumericDataBidings(NumericUpDown nm, BindingSource ds, string sColumnName) {
            nm.DataBindings.Clear();
            nm.DataBindings.Add("Value", ds, sColumnName, true, DataSourceUpdateMode.OnValidation);  // Adds DataBinding after BindingsContext is set 
            nm.DataBindings[0].FormattingEnabled = true;
        }

        /// <summary>
        /// Fills the combo's item list from one table of the DataSet: DisplayMember names the
        /// column shown, and ValueMember the column that SelectedValue returns. Tying the selection
        /// to a record is left to the BindingSource overload below.
        /// </summary>
        public static void ComboBoxDataBidings(ComboBox cmbox, DataSet ds, int dsCnt, string sDisplayMember, string sValueMember) {
            cmbox.DataSource = ds.Tables[dsCnt];
            cmbox.DisplayMember = sDisplayMember;
            cmbox.ValueMember = sValueMember;
        }
        /// <summary>
        /// Binds SelectedValue to the record column, so the column must hold values of the
        /// ValueMember column set by the DataSet overload. No Clear is done, so a second call on
        /// the same combo adds a second SelectedValue binding, which the bindings collection
        /// rejects with an ArgumentException.
        /// </summary>
        public static void ComboBoxDataBidings(ComboBox cmbox, BindingSource ds, string sColumnName) {
            cmbox.DataBindings.Add("SelectedValue", ds, sColumnName, true, DataSourceUpdateMode.OnValidation);  // Adds DataBinding after BindingsContext is set 
            cmbox.DataBindings[0].FormattingEnabled = true;

        }
        /// <summary>
        /// Copies the whole source image onto a new 24-bit bitmap of exactly the requested size,
        /// stretching each axis on its own, so the aspect ratio is kept only when size already has
        /// it. The caller owns the returned bitmap, and the source is left as it is.
        /// </summary>
        private static Bitmap Scaling(Bitmap imgPhoto, Size size) {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;

            int nWidth = size.Width;
            int nHeight = size.Height;
            int nSX = 0;
            int nSY = 0;
            int nY = 0;
            int nX = 0;


            // **
            // Use PixelFormat Format24bppRgb to support operations about images from file *.jpg.
            // **
            Bitmap dest = new Bitmap(nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(dest);
            graphics.DrawImage(imgPhoto, new Rectangle(nX, nY, nWidth, nHeight), new Rectangle(nSX, nSY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
            graphics.Dispose();

            return dest;
        }

        /// <summary>
        /// Replaces the caller's reference with a new bitmap scaled to iWidth by iHeight through
        /// the Bitmap(Image, Size) constructor. The previous image object is not disposed here, so
        /// the caller still owns it through any other reference.
        /// </summary>
        private static void ResizeBitMap(ref System.Drawing.Image bitmap, int iWidth, int iHeight) {
            int width = iWidth;
            int height = iHeight;
            Size size = new Size(width, height);
            bitmap = new System.Drawing.Bitmap(bitmap, size);
        }

        /// <summary>
        /// Entry point for redrawing. It stores the field tables and process count in the shared
        /// statics first, because CrossSection_Drawing_Core takes no parameters and reads
        /// objFildData and ProcIdx instead.
        /// </summary>
        public static void CrossSection(int iProcIdx, object[] objMainParam, string sProcCode) {
            objFildData = objMainParam;
            ProcIdx = iProcIdx;
            string sImgTag = string.Empty;

            CrossSection_Drawing_Core();

            switch (sProcCode) {
                case "ALL":
                case "C":
                case "C2":
                case "CA":
                case "I":
                case "S":
                case "SI":
                case "ST":
                case "SB":
                case "SS1":
                case "SS2":
                case "UF":    //FILLER 
                case "UFS":   //FILLER SHIENLD
                case "UB":    //NYLON
                case "UC":    //OFFSET
                case "AR":    //ARMOR"
                case "AM":    //ARMOR SHIELD
                case "ACT":   //TAPE
                case "ACM":   //TAPE SHIELD
                case "AB":    //GLASS
                case "AST":   //Steel Strip
                case "ASS":   //Steel Strip Sheath
                case "SH":    //SHEATH
                    break;

                default:
                    break;
            }

        }


        /// <summary>
        /// Builds a csZCable by copying values, matched by name, onto its public instance fields.
        /// When hashtable is given, values are parsed from their string form according to the field
        /// type. Otherwise objfilddata[iProcIdx] must be a Hashtable whose values already have the
        /// field types, because they are assigned without conversion. Fields with no matching key
        /// keep csZCable's defaults.
        /// </summary>
        public static csZCable zCableClassMake(int iProcIdx, object[] objfilddata, Hashtable hashtable = null) {

            csZCable cable = new csZCable();
            // Read even when hashtable is supplied, but used only in the else branch below. A
            // non-Hashtable element therefore gives null here and causes a NullReferenceException
            // only when hashtable is null.
            Hashtable htProperty = objfilddata[iProcIdx] as Hashtable;

            FieldInfo[] fields = typeof(csZCable).GetFields(BindingFlags.Public | BindingFlags.Instance);

            int length = fields.Length;
            for (int i = 0; i < length; i++) {
                #region 속성설정
                if (hashtable != null) {
                    //propertyList에서 i번째 있는 것이 csZCable에 있는 지 확인
                    if (hashtable.ContainsKey(fields[i].Name)) {

                        Type temp_type = fields[i].FieldType;
                        // The switch keys on the CLR type name: array fields are skipped, bool and
                        // int are parsed, strings are copied, and every other field type is parsed
                        // as float. bool.Parse and int.Parse throw FormatException on text like
                        // "yes" or "1.5", so the values must be in exactly those forms.
                        switch (temp_type.Name) {
                            case "Object[]":
                            case "Color[]"://해당규격이 Color[] 등일 경우에는 해당사항없음
                                break;
                            //bool이면 bool로 캐스팅후 넣기
                            case "Boolean":
                                bool bTmp = bool.Parse(hashtable[fields[i].Name].ToString());
                                fields[i].SetValue(cable, bTmp);
                                break;
                            //int이면 int로 캐스팅후 넣기
                            case "Int32":
                                int iTmp = int.Parse(hashtable[fields[i].Name].ToString());
                                fields[i].SetValue(cable, iTmp);
                                break;
                            //String이면 String로 캐스팅후 넣기
                            case "String":
                                string sTmp = hashtable[fields[i].Name] as string;
                                fields[i].SetValue(cable, sTmp);
                                break;
                            //그외는 float로 캐스팅후 넣기
                            default:
                                float fTemp = float.Parse(hashtable[fields[i].Name].ToString());
                                fields[i].SetValue(cable, fTemp);
                                break;
                        }
                    }
                } else {
                    if (htProperty.ContainsKey(fields[i].Name))
                    {
                        // SetValue without conversion throws ArgumentException when the stored
                        // object's type does not fit the field, for example a string in an int
                        // field.
                        fields[i].SetValue(cable, htProperty[fields[i].Name]);                    
                    }
                }
                #endregion
            }
            // Process colours are rebuilt from the ProcColorList text after the field copy, one
            // ColorBlend per core for CoreNbrs cores. ColorList splits this text, so ProcColorList
            // must not be null at this point.
            object[] colorList = ColorList(cable.ProcColorList, cable.CoreNbrs);
            cable.ProcColor = colorList;
            return cable;

        }

        #region Drawing Cross Section Image ★

        /// <summary>
        /// Drops the picture and repaints at once with Refresh, rather than waiting for the next
        /// paint cycle.
        /// </summary>
        public static void CrossSection_Clear() {
            pbCrossSection.Image = null;
            pbCrossSection.Refresh();
        }

        /// <summary>
        /// Drawing Strand on Cross Section
        /// </summary>
        public static void CrossSection_Drawing_Strand(float CDia, int WNum, ref Graphics g, float fstartX, float fstartY) {
            // Draws a stranded conductor of diameter CDia centred on (fstartX, fstartY): a white
            // disc, then concentric rings of equal round wires, with one wire in the middle and 6n
            // wires on ring n. LayerNumbers turns the wire count into the number of outer rings.
            int iLayer = MoMain.ew.LayerNumbers(WNum);
            // Across the diameter there is one centre wire plus two per ring, so the wire diameter
            // is CDia divided by 2·rings + 1. If LayerNumbers returns 2, iTVA is 5 and a 50-pixel
            // conductor gets 10-pixel wires.
            int iTVA = (int)((iLayer + 1) * 2 - 1);

            float fCircleDia = (float)(CDia / iTVA);
            float startX, startY;
            float ellipseR, ellipseW, ellipseH, ellipseTotalDia;

            ellipseR = fCircleDia;
            ellipseW = fCircleDia;
            ellipseH = fCircleDia;
            ellipseTotalDia = CDia;

            Brush brush = new SolidBrush(Color.White);
            g.FillEllipse(brush, fstartX - CDia / 2, fstartY - CDia / 2, CDia, CDia);


            // LayerCount 0 is the centre wire. Ring n holds 6n wires on a circle whose radius is n
            // wire diameters, so neighbouring rings touch; with 2 rings that is 1 + 6 + 12 = 19
            // wires.
            for (int layer = 1, LayerCount = 0; LayerCount <= iLayer; LayerCount++) {
                layer = (LayerCount == 0) ? 1 : LayerCount * 6;
                float fHC = (float)MoMain.ew.UnitCenterDiaConstant(layer) * ellipseR;

                for (int wE = 0; wE < layer; wE++) {
                    // 360 / layer is integer division, giving 60° for 6 wires and 30° for 12.
                    // Angle 0 points straight up because x uses sine and y subtracts cosine, and
                    // growing angles turn clockwise on screen.
                    float pai = (float)(wE * (360 / layer) * Math.PI / 180);
                    startX = (float)(fstartX + ellipseR * LayerCount * Math.Sin(pai));
                    startY = (float)(fstartY - ellipseR * LayerCount * Math.Cos(pai));
                    startX -= ellipseH / 2;
                    startY -= ellipseW / 2;
                    HatchBrush hb = new HatchBrush(HatchStyle.Percent30, Color.White, Color.FromArgb(255, 103, 2));

                    g.FillEllipse(hb, startX, startY, ellipseH, ellipseW);
                }
            }
        }

        /// <summary>
        /// 단면 이미지 그리기
        /// </summary>
        public static void CrossSection_Drawing_Core() {
            // Draws the layered cross-section into a new bitmap on the shared picture box. It
            // reads the cable entries in MoMain.ZCable and the process tables through objFildData
            // and ProcIdx. When there is no field data, or no conductor process among those drawn,
            // it returns before creating a bitmap, so the previous picture stays.
            if (objFilds == null)
                return;

            int iCores = 0;                     //코어별수
            // The core count is taken from the Cores text with every C removed, so "4C" gives 4;
            // text that still does not parse leaves 0.
            int.TryParse(MoMain.ZCable[0].Cores.Replace("C", ""), out iCores);
            int iCoreN = 0;                     //전체 코어 수
            int iCoreCont = iCores;             //코어별수 재정의
            int iEmtpyCount = iCores;
            double dEmptyTotalCore = 0;         //빈 공간 총코어
            double dAfterUnitDiaTmp = 0;        //코어 직경
            double dAfterUnitThks = 0;          //연합 후 두께
            // Before-cabling diameter of the first entry, falling back to its OuterDia when
            // BeforeUnitDia is 0; the gap test below compares against it.
            double dBeforeUnitDiawithMo = (MoMain.ZCable[0].BeforeUnitDia == 0) ? MoMain.ZCable[0].OuterDia : MoMain.ZCable[0].BeforeUnitDia;
            double dImgTotalCondDia = 0;
            double dImgTotalCondDiaOutline = 0;

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                // The total core count is summed over all entries only when the first entry's
                // CoreN is 0; otherwise iCoreN stays at 0 in this routine.
                if (MoMain.ZCable[0].CoreN == 0) {
                    int iTmp = 0;
                    int.TryParse(MoMain.ZCable[i].Cores.Replace("C", ""), out iTmp);
                    iCoreN += iTmp;
                }

                //  최외각 중공체크 연합지름을 넘는지 안넘는지
                if (MoMain.ZCable[i].iCondType == 2) {
                    // Type-2 entries are sorted three ways. An entry larger than the gap size
                    // enlarges the ring: its cores count as extra ring positions and add as many
                    // gaps. An entry that fits but needs more gaps than remain also enlarges the
                    // ring, and EmptyCntCheck decides the split. Otherwise its cores sit in gaps
                    // between ring cores. Example: 4 ring cores leave 4 gaps, and a fitting 2-core
                    // entry leaves 2 gaps and dEmptyTotalCore 2.
                    double dAfterUnitDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dBeforeUnitDiawithMo;
                    if (MoMain.ZCable[i].OuterDia > dAfterUnitDia) {
                        MoMain.ZCable[i].blUnitDiaChang = true;
                        iCoreCont += MoMain.ZCable[i].CoreNbrs;
                        iEmtpyCount += MoMain.ZCable[i].CoreNbrs;
                    } else if (iEmtpyCount < MoMain.ZCable[i].CoreNbrs) {
                        MoMain.ZCable[i].blUnitDiaChang = true;
                        EmptyCntCheck(ref iCoreCont, ref iEmtpyCount, MoMain.ZCable[i].CoreNbrs, ref dEmptyTotalCore, i);
                    } else {
                        dEmptyTotalCore += MoMain.ZCable[i].CoreNbrs;
                        MoMain.ZCable[i].blEmtpyUnitDiaChang = true;
                        iEmtpyCount -= MoMain.ZCable[i].CoreNbrs;
                    }
                }
            }

            // Sums nominal sizes over processes 0 to ProcIdx - 1. Conductor and per-core layers
            // grow the core diameter, and layers applied after cabling grow the outer thickness.
            for (int i = 0; i < ProcIdx; i++) {
                AddProcThickness(zCableClassMake(i, objFildData), ref dAfterUnitDiaTmp, ref dAfterUnitThks);
            }

            // No conductor process among the drawn ones leaves a zero core size, so nothing is
            // drawn and the previous image stays.
            if (dAfterUnitDiaTmp == 0)
                return;

            // (n · d) / n is just d, so the bundle diameter is UnitOuterDiaConstant(iCoreCont)
            // times the nominal core diameter, rounded to 6 decimals. The centre-gap diameter uses
            // UnitCenterDiaConstant in the same way.
            double dAfterOuterDia = Math.Round(MoMain.ew.UnitOuterDiaConstant(iCoreCont) * (iCoreCont * dAfterUnitDiaTmp) / iCoreCont, 6);
            double dUnitCenterDia = MoMain.ew.UnitCenterDiaConstant(iCoreCont) * dAfterUnitDiaTmp;

            //이미지 크기에 25배 곱해줌
            double pbWidth = dAfterOuterDia * Magnification + dAfterUnitThks * Magnification;
            // The bitmap is square: the bundle plus the after-cabling thickness, times
            // Magnification, plus a 20% margin. With a 50-unit bundle and 10 units of thickness,
            // pbWidth is 1500 and the bitmap is 1800 by 1800 pixels; its centre is the origin for
            // every ring.
            Bitmap bitmap = new Bitmap((int)(pbWidth * 1.2), (int)(pbWidth * 1.2));
            Graphics graphics = Graphics.FromImage(bitmap);
            // The bitmap is attached first, and the rest of the method draws into the same object.
            pbCrossSectionTmp.Image = bitmap;

            double ImgAfterUnitOutDia = dAfterOuterDia * Magnification;
            double iImgWidth = bitmap.Width / 2 - ImgAfterUnitOutDia / 2;
            double iImgHeight = bitmap.Height / 2 - ImgAfterUnitOutDia / 2;

            // Outline of the cabled bundle, 2.5 pixels wide (0.1 × Magnification), drawn only when
            // more than one core is counted.
            if (iCoreN > 1) {
                Pen pen = new Pen(Color.Black, (float)(0.1f * Magnification));
                graphics.DrawEllipse(pen, (float)iImgWidth, (float)iImgHeight, (float)ImgAfterUnitOutDia, (float)ImgAfterUnitOutDia);
            }

            // Outer layers are painted before the cores because some of them fill the whole disc
            // (UnitSheath, UnitFillingMat), and painting them later would cover the cores. The
            // last argument scales armour by the outer-diameter factor for the first entry's core
            // count times 0.6.
            DrawAfterUnitProc(graphics, bitmap, dAfterOuterDia, dUnitCenterDia, MoMain.ew.UnitOuterDiaConstant(iCores) * 0.6);

            double dCenterX = bitmap.Width / 2;
            double dCenterY = bitmap.Height / 2;
            pbCrossSectionTmp.SizeMode = PictureBoxSizeMode.StretchImage;

            // UnitCoreDimension gives the layer make-up as text joined by '+'. A result such as
            // "1+6" yields two layers of 1 and 6 positions, and each part is parsed with TryParse,
            // so text that does not parse gives a layer of 0 positions. The last layer lies on the
            // bundle's outer diameter.
            string[] sLayers = MoMain.ew.UnitCoreDimension(iCoreCont).ToString().Split('+');
            int iCableIdx = 0;
            int iCoreNo = 1;
            for (int iLayer = 0; iLayer < sLayers.Length; iLayer++) {
                int iLayerCores = 0;
                int.TryParse(sLayers[iLayer].Trim(), out iLayerCores);
                double dLayerDia;
                // Outer layers are spaced one core diameter apart, counting inwards from the
                // bundle's outer diameter. With 3 layers, layer 2 uses dAfterOuterDia and layer 1
                // uses dAfterOuterDia - 2d, while layer 0 is sized as its own small bundle of
                // iLayerCores cores.
                if (iLayer != 0) {
                    dLayerDia = dAfterOuterDia - dAfterUnitDiaTmp * (sLayers.Length - (iLayer + 1)) * 2;
                } else {
                    dLayerDia = MoMain.ew.UnitOuterDiaConstant(iLayerCores) * (iLayerCores * dAfterUnitDiaTmp) / iLayerCores;
                }
                // Cores are spaced evenly by the layer's own count, and gap fillers start half a
                // step later so they sit between neighbours. For example, 6 cores give 60° steps,
                // with fillers at 30°, 90° and so on.
                double dAngleStep = 360d / iLayerCores;
                double dAngle = 0;
                double dEmptyAngle = dAngleStep / 2;
                int iEmptyDrawn = 0;
                // The filler cores found earlier are added to the first layer's loop count, so the
                // same walk also reaches the entries that sit in gaps.
                if (iLayer == 0) {
                    iLayerCores += (int)dEmptyTotalCore;
                }

                // Walks the positions while stepping through the entries: iCableIdx picks the
                // entry and iCoreNo is the 1-based core within it. The positions must not
                // outnumber the cores listed across MoMain.ZCable, or iCableIdx runs past the
                // array.
                for (int k = 0; k < iLayerCores; k++) {
                    dImgTotalCondDia = 0;
                    dImgTotalCondDiaOutline = 0;
                    int iCableCores = 0;
                    int.TryParse(MoMain.ZCable[iCableIdx].Cores.Replace("C", ""), out iCableCores);
                    if (iCoreNo <= iCableCores) {
                        // Ordinary cores are drawn at full scale on the layer ring, and only
                        // positions that take a ring slot advance dAngle.
                        if (MoMain.ZCable[iCableIdx].iCondType == 1) {
                            Drawing_Conductor(ref graphics, dLayerDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, 1);
                            dAngle += dAngleStep;
                        } else if (MoMain.ZCable[iCableIdx].blUnitDiaChang) {
                            // iEmptyDrawn counts the ring slots this entry has taken. Once it
                            // reaches iEmptyinCore, the enlarge flag is cleared on the shared
                            // entry, so the entry's remaining cores fall through to the gap branch
                            // when blEmtpyUnitDiaChang is set. Ring-enlarging cores are scaled by
                            // their CondDia relative to the first entry's.
                            if (MoMain.ZCable[iCableIdx].iEmptyinCore > iEmptyDrawn) {
                                iEmptyDrawn++;
                                if (MoMain.ZCable[iCableIdx].iEmptyinCore <= iEmptyDrawn) {
                                    MoMain.ZCable[iCableIdx].blUnitDiaChang = false;
                                }
                            }
                            Drawing_Conductor(ref graphics, dLayerDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, MoMain.ZCable[iCableIdx].CondDia / MoMain.ZCable[0].CondDia);
                            dAngle += dAngleStep;
                        } else if (MoMain.ZCable[iCableIdx].blEmtpyUnitDiaChang) {
                            // Gap fillers use a smaller overall size, the side factor for the ring
                            // count times the core diameter, and the separate half-step angle, so
                            // they fall between the ring cores.
                            double dEmptyDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dAfterUnitDiaTmp;
                            Drawing_Conductor(ref graphics, dLayerDia, dEmptyDia, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dEmptyAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, MoMain.ZCable[iCableIdx].CondDia / MoMain.ZCable[0].CondDia);
                            dEmptyAngle += dAngleStep;
                        }
                    }

                    // After an entry's last core, the walk moves to the next entry and resets the
                    // gap counter. iCoreNo and iCableIdx advance even for positions that drew
                    // nothing.
                    if (iCableCores == iCoreNo) {
                        iEmptyDrawn = 0;
                        iCableIdx++;
                        iCoreNo = 1;
                    } else {
                        iCoreNo++;
                    }
                }
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Recursively fits an entry of iCores cores into EmptyCnt remaining gaps. When they fit,
        /// the gaps are used up and iEmptyinCore is set to 1. When they do not, one core moves onto
        /// the ring, which adds one ring slot and one gap; one more core counts as a filler while
        /// any remain, the rest is retried, and the entry is flagged as a filler. Trace with 1 gap
        /// and 3 cores: ring +1, gaps 2, cores 2, fillers +1; the retry fits, leaving gaps 0 and
        /// iEmptyinCore 1.
        /// </summary>
        private static void EmptyCntCheck(ref int iCoreNumCNT, ref int EmptyCnt, int iCores, ref double iTotalECoreNum, int i) {
            int iEmptyinCore = 0;
            if (EmptyCnt - iCores >= 0) {
                EmptyCnt = EmptyCnt - iCores;
                if (iCores > 0) {
                    iEmptyinCore++;
                    MoMain.ZCable[i].iEmptyinCore = iEmptyinCore;
                }
            } else {
                iCoreNumCNT = iCoreNumCNT + 1;
                EmptyCnt = EmptyCnt + 1;
                iCores--;
                if (iCores > 0) {
                    iTotalECoreNum = iTotalECoreNum + 1;
                }
                EmptyCntCheck(ref iCoreNumCNT, ref EmptyCnt, iCores, ref iTotalECoreNum, i);
                MoMain.ZCable[i].blEmtpyUnitDiaChang = true;
            }
        }

        /// <summary>
        /// Draws a layered cross-section in the same steps as CrossSection_Drawing_Core, but sorts
        /// type-2 entries and spaces cores by different rules, noted below. The preconditions on
        /// objFilds, ProcIdx and MoMain.ZCable are the same.
        /// </summary>
        public static void CrossSection_Drawing_Core_20210601() {
            if (objFilds == null)
                return;

            int iCores = 0;
            int.TryParse(MoMain.ZCable[0].Cores.Replace("C", ""), out iCores);
            int iCoreN = MoMain.ZCable[0].CoreN;
            int iCoreCont = iCores;
            // A single-core first entry leaves no gaps, so every type-2 entry then enlarges the
            // ring. iCoreN starts from the first entry's CoreN instead of 0.
            int iEmtpyCount = (iCores == 1) ? 0 : iCores;
            double dEmptyTotalCore = 0;
            double dAfterUnitDiaTmp = 0;
            double dAfterUnitThks = 0;
            double dBeforeUnitDiawithMo = (MoMain.ZCable[0].BeforeUnitDia == 0) ? MoMain.ZCable[0].OuterDia : MoMain.ZCable[0].BeforeUnitDia;
            double dImgTotalCondDia = 0;
            double dImgTotalCondDiaOutline = 0;

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                if (MoMain.ZCable[0].CoreN == 0) {
                    int iTmp = 0;
                    int.TryParse(MoMain.ZCable[i].Cores.Replace("C", ""), out iTmp);
                    iCoreN += iTmp;
                }

                if (MoMain.ZCable[i].iCondType == 2) {
                    double dAfterUnitDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dBeforeUnitDiawithMo;
                    // Oversized entries and entries needing more gaps than remain are treated
                    // alike, and all their cores join the ring. Fitting entries record all of
                    // their cores in iEmptyinCore.
                    if (MoMain.ZCable[i].OuterDia > dAfterUnitDia || iEmtpyCount < MoMain.ZCable[i].CoreNbrs) {
                        MoMain.ZCable[i].blUnitDiaChang = true;
                        iCoreCont += MoMain.ZCable[i].CoreNbrs;
                        iEmtpyCount += MoMain.ZCable[i].CoreNbrs;
                    } else {
                        dEmptyTotalCore += MoMain.ZCable[i].CoreNbrs;
                        MoMain.ZCable[i].blEmtpyUnitDiaChang = true;
                        iEmtpyCount -= MoMain.ZCable[i].CoreNbrs;
                        MoMain.ZCable[i].iEmptyinCore = MoMain.ZCable[i].CoreNbrs;
                    }
                }
            }

            for (int i = 0; i < ProcIdx; i++) {
                AddProcThickness(zCableClassMake(i, objFildData), ref dAfterUnitDiaTmp, ref dAfterUnitThks);
            }

            if (dAfterUnitDiaTmp == 0)
                return;

            double dAfterOuterDia = Math.Round(MoMain.ew.UnitOuterDiaConstant(iCoreCont) * (iCoreCont * dAfterUnitDiaTmp) / iCoreCont, 6);
            double dUnitCenterDia = MoMain.ew.UnitCenterDiaConstant(iCoreCont) * dAfterUnitDiaTmp;

            double pbWidth = dAfterOuterDia * Magnification + dAfterUnitThks * Magnification;
            Bitmap bitmap = new Bitmap((int)(pbWidth * 1.2), (int)(pbWidth * 1.2));
            Graphics graphics = Graphics.FromImage(bitmap);
            pbCrossSectionTmp.Image = bitmap;

            double ImgAfterUnitOutDia = dAfterOuterDia * Magnification;
            double iImgWidth = bitmap.Width / 2 - ImgAfterUnitOutDia / 2;
            double iImgHeight = bitmap.Height / 2 - ImgAfterUnitOutDia / 2;

            if (iCoreN > 1) {
                Pen pen = new Pen(Color.Black, (float)(0.1f * Magnification));
                graphics.DrawEllipse(pen, (float)iImgWidth, (float)iImgHeight, (float)ImgAfterUnitOutDia, (float)ImgAfterUnitOutDia);
            }

            DrawAfterUnitProc(graphics, bitmap, dAfterOuterDia, dUnitCenterDia, MoMain.ew.UnitOuterDiaConstant(iCores) * 0.6);

            double dCenterX = bitmap.Width / 2;
            double dCenterY = bitmap.Height / 2;
            pbCrossSectionTmp.SizeMode = PictureBoxSizeMode.StretchImage;

            string[] sLayers = MoMain.ew.UnitCoreDimension(iCoreCont).ToString().Split('+');
            int iCableIdx = 0;
            int iCoreNo = 1;
            for (int iLayer = 0; iLayer < sLayers.Length; iLayer++) {
                int iLayerCores = 0;
                int.TryParse(sLayers[iLayer].Trim(), out iLayerCores);
                double dLayerDia;
                if (iLayer != 0) {
                    dLayerDia = dAfterOuterDia - dAfterUnitDiaTmp * (sLayers.Length - (iLayer + 1)) * 2;
                } else {
                    dLayerDia = MoMain.ew.UnitOuterDiaConstant(iLayerCores) * (iLayerCores * dAfterUnitDiaTmp) / iLayerCores;
                }
                // The angle step comes from the first entry's core count for every layer, not from
                // the layer's own count: with 4 cores it is 90°, and fillers start at 45°.
                double dAngleStep = 360d / iCores;
                double dAngle = 0;
                double dEmptyAngle = dAngleStep / 2;
                if (iLayer == 0) {
                    iLayerCores += (int)dEmptyTotalCore;
                }

                for (int k = 0; k < iLayerCores; k++) {
                    dImgTotalCondDia = 0;
                    dImgTotalCondDiaOutline = 0;
                    int iCableCores = 0;
                    int.TryParse(MoMain.ZCable[iCableIdx].Cores.Replace("C", ""), out iCableCores);
                    if (iCoreNo <= iCableCores) {
                        if (MoMain.ZCable[iCableIdx].iCondType == 1) {
                            Drawing_Conductor(ref graphics, dLayerDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, 1);
                            dAngle += dAngleStep;
                        } else if (MoMain.ZCable[iCableIdx].blUnitDiaChang) {
                            // Ring-enlarging cores are placed at the half-step filler angle here
                            // and drawn at half scale (fMultiple 0.5), the same as gap fillers.
                            Drawing_Conductor(ref graphics, dLayerDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dEmptyAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, 0.5);
                            dEmptyAngle += dAngleStep;
                        } else if (MoMain.ZCable[iCableIdx].blEmtpyUnitDiaChang) {
                            double dEmptyDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dAfterUnitDiaTmp;
                            Drawing_Conductor(ref graphics, dLayerDia, dEmptyDia, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dEmptyAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, 0.5);
                            dEmptyAngle += dAngleStep;
                        }
                    }

                    if (iCableCores == iCoreNo) {
                        iCableIdx++;
                        iCoreNo = 1;
                    } else {
                        iCoreNo++;
                    }
                }
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Places all cores on one circle of the bundle's outer diameter instead of layer by layer,
        /// and adds an outermost black line after the outer layers. The sorting of type-2 entries
        /// matches CrossSection_Drawing_Core_20210601, apart from iEmptyinCore, which is not set
        /// here.
        /// </summary>
        public static void CrossSection_Drawing_Core_2020_12_01() {
            if (objFilds == null)
                return;

            int iCores = 0;
            int.TryParse(MoMain.ZCable[0].Cores.Replace("C", ""), out iCores);
            int iCoreN = MoMain.ZCable[0].CoreN;
            int iCoreCont = iCores;
            int iEmtpyCount = (iCores == 1) ? 0 : iCores;
            double dEmptyTotalCore = 0;
            double dAfterUnitDiaTmp = 0;
            double dAfterUnitThks = 0;
            double dBeforeUnitDiawithMo = (MoMain.ZCable[0].BeforeUnitDia == 0) ? MoMain.ZCable[0].OuterDia : MoMain.ZCable[0].BeforeUnitDia;
            double dImgTotalCondDia = 0;
            double dImgTotalCondDiaOutline = 0;

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                if (MoMain.ZCable[0].CoreN == 0) {
                    int iTmp = 0;
                    int.TryParse(MoMain.ZCable[i].Cores.Replace("C", ""), out iTmp);
                    iCoreN += iTmp;
                }

                if (MoMain.ZCable[i].iCondType == 2) {
                    dEmptyTotalCore += MoMain.ZCable[i].CoreNbrs;
                    double dAfterUnitDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dBeforeUnitDiawithMo;
                    if (MoMain.ZCable[i].OuterDia > dAfterUnitDia || iEmtpyCount < MoMain.ZCable[i].CoreNbrs) {
                        MoMain.ZCable[i].blUnitDiaChang = true;
                        iCoreCont += MoMain.ZCable[i].CoreNbrs;
                        iEmtpyCount += MoMain.ZCable[i].CoreNbrs;
                    } else {
                        MoMain.ZCable[i].blEmtpyUnitDiaChang = true;
                        iEmtpyCount -= MoMain.ZCable[i].CoreNbrs;
                    }
                }
            }

            for (int i = 0; i < ProcIdx; i++) {
                AddProcThickness(zCableClassMake(i, objFildData), ref dAfterUnitDiaTmp, ref dAfterUnitThks);
            }

            if (dAfterUnitDiaTmp == 0)
                return;

            double dAfterOuterDia = Math.Round(MoMain.ew.UnitOuterDiaConstant(iCoreCont) * (iCoreCont * dAfterUnitDiaTmp) / iCoreCont, 6);
            double dUnitCenterDia = MoMain.ew.UnitCenterDiaConstant(iCoreCont) * dAfterUnitDiaTmp;
            double dAngle = 0;
            // Both operands are int, so the step is truncated: 7 ring slots give 51° rather than
            // 51.43°.
            double dAngleStep = 360 / iCoreCont;
            double dEmptyAngle = dAngleStep / 2;

            double pbWidth = dAfterOuterDia * Magnification + dAfterUnitThks * Magnification;
            Bitmap bitmap = new Bitmap((int)(pbWidth * 1.2), (int)(pbWidth * 1.2));
            Graphics graphics = Graphics.FromImage(bitmap);
            pbCrossSectionTmp.Image = bitmap;

            double ImgAfterUnitOutDia = dAfterOuterDia * Magnification;
            double iImgWidth = bitmap.Width / 2 - ImgAfterUnitOutDia / 2;
            double iImgHeight = bitmap.Height / 2 - ImgAfterUnitOutDia / 2;

            Pen pen;
            if (iCoreN > 1) {
                pen = new Pen(Color.Black, (float)(0.1f * Magnification));
                graphics.DrawEllipse(pen, (float)iImgWidth, (float)iImgHeight, (float)ImgAfterUnitOutDia, (float)ImgAfterUnitOutDia);
            }

            // Armour is scaled here by the first entry's core count times 0.7, so 4 cores give
            // 2.8. The returned value is the outer diameter reached after the last outer layer.
            double dImgAfterUnitDiaOutline = DrawAfterUnitProc(graphics, bitmap, dAfterOuterDia, dUnitCenterDia, iCores * 0.7);

            //최외곽 라인
            double ImgOutline = dImgAfterUnitDiaOutline * Magnification;
            // Outermost line, 5 pixels wide, drawn at the diameter DrawAfterUnitProc reached and
            // centred on the bitmap.
            iImgWidth = bitmap.Width / 2 - ImgOutline / 2;
            iImgHeight = bitmap.Height / 2 - ImgOutline / 2;
            pen = new Pen(Color.Black, 5f);
            graphics.DrawEllipse(pen, (float)iImgWidth, (float)iImgHeight, (float)ImgOutline, (float)ImgOutline);

            double dCenterX = bitmap.Width / 2;
            double dCenterY = bitmap.Height / 2;
            pbCrossSectionTmp.SizeMode = PictureBoxSizeMode.StretchImage;

            int iCableIdx = 0;
            int iCoreNo = 1;
            // Loops over iCoreN positions on one ring. Type-1 and ring-enlarging cores share
            // dAngle, while gap fillers use dEmptyAngle. iCoreN must not exceed the cores listed
            // across the entries.
            for (int k = 0; k < iCoreN; k++) {
                dImgTotalCondDia = 0;
                dImgTotalCondDiaOutline = 0;
                int iCableCores = 0;
                int.TryParse(MoMain.ZCable[iCableIdx].Cores.Replace("C", ""), out iCableCores);
                if (iCoreNo <= iCableCores) {
                    if (MoMain.ZCable[iCableIdx].iCondType == 1) {
                        Drawing_Conductor(ref graphics, dAfterOuterDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, 1);
                        dAngle += dAngleStep;
                    } else if (MoMain.ZCable[iCableIdx].blUnitDiaChang) {
                        Drawing_Conductor(ref graphics, dAfterOuterDia, dAfterUnitDiaTmp, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, MoMain.ZCable[iCableIdx].CondDia / MoMain.ZCable[0].CondDia);
                        dAngle += dAngleStep;
                    } else if (MoMain.ZCable[iCableIdx].blEmtpyUnitDiaChang) {
                        double dEmptyDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dAfterUnitDiaTmp;
                        Drawing_Conductor(ref graphics, dAfterOuterDia, dEmptyDia, ref dImgTotalCondDia, ref dImgTotalCondDiaOutline, dEmptyAngle, dCenterX, dCenterY, iCableIdx, iCoreNo, MoMain.ZCable[iCableIdx].CondDia / MoMain.ZCable[0].CondDia);
                        dEmptyAngle += dAngleStep;
                    }
                }

                if (iCableCores == iCoreNo) {
                    iCableIdx++;
                    iCoreNo = 1;
                } else {
                    iCoreNo++;
                }
            }
            graphics.Dispose();
        }

        // 공정별 두께를 코어 직경(연합 전)과 연합 후 두께에 더해줌
        private static void AddProcThickness(csZCable cable, ref double dCoreDia, ref double dAfterUnitThks) {
            // Only processes of conductor type 1 count. Conductor codes add the nominal conductor
            // diameter once, and per-core layers add twice their thickness, one for each side.
            // Layers applied after cabling add to dAfterUnitThks instead, also doubled, and codes
            // not listed, such as UF, add nothing.
            if (cable.iCondType != 1)
                return;

            switch (cable.sProcCode) {
                case "C":
                case "C2":
                    dCoreDia += fCoreDia;
                    break;
                case "CA":
                case "S":
                case "SI":
                case "SB":
                case "SS1":
                    dCoreDia += TapeThks * 2;
                    break;
                case "I":
                    dCoreDia += InsThks * 2;
                    break;
                case "ST":
                    dCoreDia += ShieldThks * 2;
                    break;
                case "SS2":
                    dCoreDia += SheathThks * 2;
                    break;
                case "UFS":   //FILLER SHIENLD
                case "AM":    //ARMOR SHIELD
                case "ASS":   //Steel Strip Sheath
                case "SH":    //SHEATH
                    dAfterUnitThks += SheathThks * 2;
                    break;
                case "UB":    //NYLON
                case "UC":    //OFFSET
                case "AR":    //ARMOR
                case "ACT":   //TAPE
                case "AB":    //GLASS
                case "AST":   //Steel Strip
                    dAfterUnitThks += TapeThks * 2;
                    break;
                case "ACM":   //TAPE SHIELD
                    dAfterUnitThks += ArmourThks * 2;
                    break;
                default:
                    break;
            }
        }

        // 연합 후 공정 그리기, 최외곽 직경을 돌려줌
        private static double DrawAfterUnitProc(Graphics g, Bitmap canvas, double dAfterOuterDia, double dUnitCenterDia, double dArmourRate) {
            // Paints the layers applied after cabling, outward in process order, and returns the
            // outermost diameter reached. Each ring is stroked with a pen as wide as the layer and
            // centred on the layer's middle line, so the mid diameter is the previous outline plus
            // one thickness, and the new outline is the previous one plus two.
            double dImgAfterUnitDia = dAfterOuterDia;
            double dImgAfterUnitDiaOutline = dAfterOuterDia;

            // Only type-1 processes are drawn, in index order, so a later process in objFildData
            // ends up outside an earlier one.
            for (int i = 0; i < ProcIdx; i++) {
                csZCable cable = zCableClassMake(i, objFildData);
                if (cable.iCondType != 1)
                    continue;

                switch (cable.sProcCode) {
                    case "UF":    //FILLER 
                        // A filler resets both diameters to the bundle outline and fills the whole
                        // disc, so any ring drawn before it in process order is painted over.
                        dImgAfterUnitDia = dAfterOuterDia;
                        dImgAfterUnitDiaOutline = dAfterOuterDia;
                        UnitSheath(g, canvas, dImgAfterUnitDia, dImgAfterUnitDiaOutline, cable, 0);
                        break;
                    case "UFS":   //FILLER SHIENLD
                        // The shielded filler uses half the sheath thickness: from a 50-unit
                        // outline, the mid line is 51.5 and the new outline 53. UnitFillingMat
                        // then paints the centre gap when the process asks for it.
                        dImgAfterUnitDia = dImgAfterUnitDiaOutline + SheathThks / 2;
                        dImgAfterUnitDiaOutline += SheathThks / 2 * 2;
                        UnitSheath(g, canvas, dImgAfterUnitDia, dImgAfterUnitDiaOutline, cable, SheathThks / 2);
                        if (cable.UnitCenterMat) {
                            UnitFillingMat(g, canvas, dUnitCenterDia);
                        }
                        break;
                    case "UB":
                    case "UC":
                    case "AR":
                    case "AB":
                    case "AST":
                    case "ACT":
                        // Tape-like layers: from a 50-unit outline with TapeThks 2, the ring is
                        // stroked on diameter 52 with a 50-pixel pen (2 × 25), covering 50 to 54,
                        // and the outline becomes 54.
                        dImgAfterUnitDia = dImgAfterUnitDiaOutline + TapeThks;
                        dImgAfterUnitDiaOutline += TapeThks * 2;
                        UnitAfterTape(g, canvas, dImgAfterUnitDia, dImgAfterUnitDiaOutline, cable, TapeThks);
                        break;
                    case "AM":
                    case "ASS":
                    case "SH":
                        dImgAfterUnitDia = dImgAfterUnitDiaOutline + SheathThks;
                        dImgAfterUnitDiaOutline += SheathThks * 2;
                        UnitAfterProc(g, canvas, dImgAfterUnitDia, dImgAfterUnitDiaOutline, cable, SheathThks);
                        break;
                    case "ACM":
                        // Armour thickness is multiplied by dArmourRate in both the mid line and
                        // the outline, so a rate of 2 makes the 3-unit armour draw 6 units thick.
                        dImgAfterUnitDia = dImgAfterUnitDiaOutline + ArmourThks * dArmourRate;
                        dImgAfterUnitDiaOutline += ArmourThks * 2 * dArmourRate;
                        ImgAfterUnitShieldDrowing(g, canvas, dImgAfterUnitDia, dImgAfterUnitDiaOutline, cable, ArmourThks * dArmourRate);
                        break;
                    default:
                        break;
                }
            }
            return dImgAfterUnitDiaOutline;
        }

        /// <summary>
        /// Strokes one tape ring centred on the bitmap, then a thin border at the outline diameter.
        /// With no colour for the first core the ring is black. Otherwise the first colour fills
        /// the ring, and each further colour is drawn over it as a 20° arc, so a multi-colour tape
        /// shows short stripes.
        /// </summary>
        private static void UnitAfterTape(Graphics g, Bitmap canvas, double ImgAfterUnitOutDia, double ImgAfterUnitOutDiaOutLine, csZCable csz, double Thks) {
            ColorBlend colorBlend = new ColorBlend();
            double fWidth, fHeight;
            fWidth = fHeight = ImgAfterUnitOutDia * Magnification;
            double fX = canvas.Width / 2 - fWidth / 2;
            double fY = canvas.Height / 2 - fHeight / 2;
            Pen pen;

            if (csz.ProcColor[0] == null) {
                pen = new Pen(Color.Black, (float)(Thks * Magnification));
                g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
            } else {
                colorBlend = csz.ProcColor[0] as ColorBlend;
                int iColorCnt = colorBlend.Colors.Length;
                int iStartAngle = 0;
                int iSweepAngle = 20;
                // The stripes are centred on the top of the circle, where the GDI+ angle -90°
                // lies. With 3 colours the start is -(60 + 20)/2 - 90 = -130, and the two arcs
                // cover -110° to -90° and -90° to -70°.
                iStartAngle -= (iSweepAngle * iColorCnt + iSweepAngle) / 2 + 90;
                pen = new Pen(colorBlend.Colors[0], (float)(Thks * Magnification));
                g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                if (iColorCnt > 1) {
                    for (int k = 1; k < iColorCnt; k++) {
                        pen = new Pen(colorBlend.Colors[k], (float)(Thks * Magnification));
                        iStartAngle += iSweepAngle;
                        g.DrawArc(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight, (float)iStartAngle, (float)iSweepAngle);
                    }
                }
            }

            // The border is 2.5 pixels wide, yellow on a black first colour and black otherwise,
            // so it stays visible against the ring.
            if (colorBlend.Colors[0] == Color.Black) {
                pen = new Pen(Color.Yellow, (float)(0.1f * Magnification));
            } else {
                pen = new Pen(Color.Black, (float)(0.1f * Magnification));
            }
            // Both the x and y offsets use canvas.Width. The bitmaps made by the drawing routines
            // are square, so this still centres the border.
            g.DrawEllipse(pen, (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)ImgAfterUnitOutDiaOutLine * Magnification, (float)ImgAfterUnitOutDiaOutLine * Magnification);
        }

        /// <summary>
        /// Same stroke, stripe and border steps as UnitAfterTape, except that a layer with no
        /// colour is drawn with a 50% black-and-white hatch instead of solid black.
        /// </summary>
        private static void UnitAfterProc(Graphics g, Bitmap canvas, double ImgAfterUnitOutDia, double ImgAfterUnitOutDiaOutLine, csZCable csz, double Thks) {
            ColorBlend colorBlend = new ColorBlend();
            double fWidth, fHeight;
            fWidth = fHeight = ImgAfterUnitOutDia * Magnification;
            double fX = canvas.Width / 2 - fWidth / 2;
            double fY = canvas.Height / 2 - fHeight / 2;
            Pen pen;

            if (csz.ProcColor[0] == null) {
                HatchBrush hb = new HatchBrush(HatchStyle.Percent50, Color.White, Color.Black);
                pen = new Pen(hb, (float)(Thks * Magnification));
                g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
            } else {
                colorBlend = csz.ProcColor[0] as ColorBlend;
                int iColorCnt = colorBlend.Colors.Length;
                int iStartAngle = 0;
                int iSweepAngle = 20;
                iStartAngle -= (iSweepAngle * iColorCnt + iSweepAngle) / 2 + 90;
                pen = new Pen(colorBlend.Colors[0], (float)(Thks * Magnification));
                g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                if (iColorCnt > 1) {
                    for (int k = 1; k < iColorCnt; k++) {
                        pen = new Pen(colorBlend.Colors[k], (float)(Thks * Magnification));
                        iStartAngle += iSweepAngle;
                        g.DrawArc(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight, (float)iStartAngle, (float)iSweepAngle);
                    }
                }
            }

            if (colorBlend.Colors[0] == Color.Black) {
                pen = new Pen(Color.Yellow, (float)(0.1f * Magnification));
            } else {
                pen = new Pen(Color.Black, (float)(0.1f * Magnification));
            }
            g.DrawEllipse(pen, (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)ImgAfterUnitOutDiaOutLine * Magnification, (float)ImgAfterUnitOutDiaOutLine * Magnification);
        }

        /// <summary>
        /// Draws a filled disc for a filler. When there is no colour, or the first colour is black,
        /// both ring and fill use a 70% lime-and-white hatch; otherwise the ring gets the colour
        /// stripes and the disc is filled with the first colour. The fill covers everything already
        /// drawn inside it.
        /// </summary>
        private static void UnitSheath(Graphics g, Bitmap canvas, double ImgAfterUnitOutDia, double ImgAfterUnitOutDiaOutLine, csZCable csz, double Thk) {
            ColorBlend colorBlend = new ColorBlend();
            double fWidth, fHeight;
            fWidth = fHeight = ImgAfterUnitOutDia * Magnification;
            double fX = canvas.Width / 2 - fWidth / 2;
            double fY = canvas.Height / 2 - fHeight / 2;
            Pen pen;

            if (csz.ProcColor[0] == null) {
                HatchBrush hb = new HatchBrush(HatchStyle.Percent70, Color.White, Color.Lime);
                pen = new Pen(hb, (float)(Thk * Magnification));
                g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                g.FillEllipse(hb, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
            } else {
                colorBlend = csz.ProcColor[0] as ColorBlend;
                if (colorBlend.Colors[0] == Color.Black) {
                    HatchBrush hb = new HatchBrush(HatchStyle.Percent70, Color.White, Color.Lime);
                    pen = new Pen(hb, (float)(Thk * Magnification));
                    g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                    g.FillEllipse(hb, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                } else {
                    int iColorCnt = colorBlend.Colors.Length;
                    int iStartAngle = 0;
                    int iSweepAngle = 20;
                    iStartAngle -= (iSweepAngle * iColorCnt + iSweepAngle) / 2 + 90;
                    pen = new Pen(colorBlend.Colors[0], (float)(Thk * Magnification));
                    g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                    if (iColorCnt > 1) {
                        for (int k = 1; k < iColorCnt; k++) {
                            pen = new Pen(colorBlend.Colors[k], (float)(Thk * Magnification));
                            iStartAngle += iSweepAngle;
                            g.DrawArc(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight, (float)iStartAngle, (float)iSweepAngle);
                        }
                    }
                    // Filling after stroking paints over the inner half of the ring and its
                    // stripes, leaving only their outer half visible. With Thk 0, as passed for
                    // UF, the pen width is 0, which GDI+ draws one pixel thick.
                    g.FillEllipse(new SolidBrush(colorBlend.Colors[0]), (float)fX, (float)fY, (float)fWidth, (float)fHeight);
                }
            }

            if (colorBlend.Colors[0] == Color.Black) {
                pen = new Pen(Color.Yellow, (float)(0.1f * Magnification));
            } else {
                pen = new Pen(Color.Black, (float)(0.1f * Magnification));
            }
            g.DrawEllipse(pen, (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)(canvas.Width / 2 - ImgAfterUnitOutDiaOutLine * Magnification / 2), (float)ImgAfterUnitOutDiaOutLine * Magnification, (float)ImgAfterUnitOutDiaOutLine * Magnification);
        }

        /// <summary>
        /// Fills the centre gap of the bundle with a dim grey disc of UnitCenterDia × Magnification
        /// pixels. It runs before the cores, which are then drawn over it.
        /// </summary>
        private static void UnitFillingMat(Graphics g, Bitmap canvas, double UnitCenterDia) {
            double fWidth, fHeight;
            fWidth = fHeight = UnitCenterDia * Magnification;
            double fX = canvas.Width / 2 - fWidth / 2;
            double fY = canvas.Height / 2 - fHeight / 2;
            g.FillEllipse(Brushes.DimGray, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
        }

        /// <summary>
        /// Draws one core at angle ToTal_Angle by replaying, in process order, every process whose
        /// iCondIdx matches the entry index iCoreCnt. dImgTotalCondDia (mid line of the newest
        /// layer) and dImgTotalCondDiaOutline (its outer edge) carry from layer to layer through
        /// ref, so the caller resets both to 0 before each core. fMultiple scales the conductor
        /// size and the layer thicknesses.
        /// </summary>
        private static void Drawing_Conductor(ref Graphics g, double UnitOutDia, double dImgCondTotalDia, ref double dImgTotalCondDia, ref double dImgTotalCondDiaOutline, double ToTal_Angle, double fstartX, double fstartY, int iCoreCnt, int iCoreTmp, double fMultiple) {
            for (int i = 0; i < ProcIdx; i++) {
                csZCable cable = zCableClassMake(i, objFildData);
                // A process belongs to a core entry when its iCondIdx equals the entry index, so
                // each entry's layers are drawn only on that entry's cores.
                if (iCoreCnt != cable.iCondIdx)
                    continue;

                double dAngle = ToTal_Angle * Math.PI / 180;
                double dThk = 0;
                double fWWidth = 0;
                double fX = 0;
                double fY = 0;

                switch (cable.sProcCode) {
                    case "C":
                    case "C2":
                        // The conductor sets both diameters to the nominal conductor size times
                        // fMultiple and draws the strands from the entry's WireNumbers. A layer
                        // placed before the conductor in process order would start from 0 instead.
                        dImgTotalCondDia = fCoreDia * fMultiple;
                        dImgTotalCondDiaOutline = fCoreDia * fMultiple;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        CrossSection_Drawing_Strand((float)fWWidth, (int)MoMain.ZCable[iCoreCnt].WireNumbers, ref g, (float)fX, (float)fY);
                        break;
                    case "CA":
                    case "S":
                    case "SS1":
                    case "SB":
                        dThk = TapeThks * fMultiple;
                        // dThk already includes fMultiple and is multiplied by it again here. With
                        // fMultiple 1 and a 16-unit outline, the mid line is 18 and the outline
                        // 20; at 0.5, a 2-unit tape adds 0.5 per side.
                        dImgTotalCondDia = dImgTotalCondDiaOutline + dThk * fMultiple;
                        dImgTotalCondDiaOutline = dImgTotalCondDiaOutline + dThk * 2 * fMultiple;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        ImgBeforeUnitTapingDrowing(g, dImgTotalCondDia, dImgTotalCondDiaOutline, iCoreTmp, fWWidth, fX, fY, cable, dThk);
                        break;
                    case "I":
                        dThk = InsThks * fMultiple;
                        dImgTotalCondDia = dImgTotalCondDiaOutline + InsThks * fMultiple;
                        dImgTotalCondDiaOutline = dImgTotalCondDiaOutline + InsThks * 2 * fMultiple;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        ImgBeforeUnitInsDrowing(g, dImgTotalCondDia, dImgTotalCondDiaOutline, i, iCoreTmp, MoMain.ZCable[iCoreCnt].CoreNbrs, fWWidth, fX, fY, dThk);
                        break;
                    case "ST":
                        dThk = ShieldThks * fMultiple;
                        dImgTotalCondDia = dImgTotalCondDiaOutline + ShieldThks * fMultiple;
                        dImgTotalCondDiaOutline = dImgTotalCondDiaOutline + ShieldThks * 2 * fMultiple;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        ImgBeforeUnitShieldDrowing(g, dImgTotalCondDia, dImgTotalCondDiaOutline, fWWidth, fX, fY, cable, dThk);
                        break;
                    case "SI":
                        dThk = TapeThks * fMultiple;
                        dImgTotalCondDia = dImgTotalCondDiaOutline + TapeThks * fMultiple;
                        dImgTotalCondDiaOutline = dImgTotalCondDiaOutline + TapeThks * 2 * fMultiple;
                        ColorBlend colorBlend = new ColorBlend();
                        // Every core of an SI layer is forced to plain yellow by replacing
                        // ProcColor with one yellow ColorBlend per core. zCableClassMake rebuilds
                        // the cable object on each loop pass, so this does not carry over to other
                        // processes.
                        colorBlend.Colors = new Color[] { Color.Yellow };
                        object[] procColor = new object[cable.CoreNbrs];
                        for (int k = 0; k < cable.CoreNbrs; k++) {
                            procColor[k] = colorBlend;
                        }
                        cable.ProcColor = procColor;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        ImgBeforeUnitTapingDrowing(g, dImgTotalCondDia, dImgTotalCondDiaOutline, iCoreTmp, fWWidth, fX, fY, cable, dThk);
                        break;
                    case "SS2":
                        dThk = SheathThks * fMultiple;
                        dImgTotalCondDia = dImgTotalCondDiaOutline + SheathThks * fMultiple;
                        dImgTotalCondDiaOutline = dImgTotalCondDiaOutline + SheathThks * 2 * fMultiple;
                        ImgCenterAndXY(UnitOutDia, dImgTotalCondDia, dImgCondTotalDia, fstartX, fstartY, dAngle, out fWWidth, out fX, out fY);
                        ImgBeforeUnitSheathDrowing(g, dImgTotalCondDia, dImgTotalCondDiaOutline, i, iCoreTmp, MoMain.ZCable[iCoreCnt].CoreNbrs, fWWidth, fX, fY, cable, dThk);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Draws a per-core shield: a light grey ring as wide as the layer, a dashed black line
        /// over it, six small round wires whose diameter equals the layer thickness, and then the
        /// outer border.
        /// </summary>
        private static void ImgBeforeUnitShieldDrowing(Graphics g, double dImgTotalCondDia, double dImgTotalCondDiaOutline, double fWWidth, double fX, double fY, csZCable cszcable, double Thk) {
            double fInX = fX - dImgTotalCondDia / 2 * Magnification;
            double fInY = fY - dImgTotalCondDia / 2 * Magnification;
            double fOutX = fX - dImgTotalCondDiaOutline / 2 * Magnification;
            double fOutY = fY - dImgTotalCondDiaOutline / 2 * Magnification;
            double dWireDia = Thk;

            Pen pen = new Pen(Color.LightGray, (float)(Thk * Magnification));
            g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);
            pen = new Pen(Color.Black, (float)(0.6f * Magnification));
            pen.DashStyle = DashStyle.Dash;
            g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);

            double dAngleStep = 20;
            // There are eighteen candidate positions, 20° apart on the ring's mid line. Only k =
            // 17, 0 and 1 (340°, 0° and 20° around the top) and k = 8, 9 and 10 (160° to 200°
            // around the bottom) are drawn, giving two groups of three wires.
            for (int k = 0; k < 18; k++) {
                double dAngle = dAngleStep * k;
                double dRad = dAngle * Math.PI / 180;
                double dRadius = fWWidth / 2;
                double fWireX = fX - dWireDia / 2 * Magnification + dRadius * Math.Sin(dRad);
                double fWireY = fY - dWireDia / 2 * Magnification - dRadius * Math.Cos(dRad);

                if (k == 17 || k == 0 || k == 1 || k == 9 || k == 8 || k == 10) {
                    HatchBrush hb = new HatchBrush(HatchStyle.Percent25, Color.White, Color.FromArgb(134, 55, 25));
                    g.FillEllipse(hb, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);
                    pen = new Pen(Color.Black, (float)(0.08f * Magnification));
                    g.DrawEllipse(pen, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);
                }
            }

            double dOutline = dImgTotalCondDiaOutline * Magnification;
            pen = new Pen(Color.Black, 0.1f * Magnification);
            g.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dOutline, (float)dOutline);
        }

        /// <summary>
        /// Draws the armour applied after cabling: a light grey ring, a 7.5-pixel dashed line,
        /// three wires at the top and three at the bottom, and a border at the outline diameter.
        /// </summary>
        private static void ImgAfterUnitShieldDrowing(Graphics g, Bitmap canvas, double dImgTotalCondDia, double dImgTotalCondDiaOutline, csZCable cszcable, double Thk) {
            double fWidth, fHeight;
            fWidth = fHeight = dImgTotalCondDia * Magnification;
            double dOutline = dImgTotalCondDiaOutline * Magnification;
            double dThk = Thk * Magnification;
            double fX = canvas.Width / 2 - fWidth / 2;
            double fY = canvas.Height / 2 - fHeight / 2;
            double fOutX = canvas.Width / 2 - dOutline / 2;
            double fOutY = canvas.Height / 2 - dOutline / 2;
            double dWireDia = Thk;

            Pen pen = new Pen(Color.LightGray, (float)(Thk * Magnification));
            g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);
            pen = new Pen(Color.Black, (float)(0.3f * Magnification));
            pen.DashStyle = DashStyle.Dash;
            g.DrawEllipse(pen, (float)fX, (float)fY, (float)fWidth, (float)fHeight);

            // 와이어 한 개가 차지하는 각도
            double dHalfThk = dThk / 2;
            // Angular width of one wire of diameter dThk on a circle of radius dRadius; half of it
            // equals asin((dThk/2)/dRadius), computed through acos of the adjacent side. Example:
            // a 60-unit outline at rate 1 gives dThk 75 px and dRadius 712.5 px, so the half angle
            // is about 3.02° and the wire angle about 6.03°, and neighbouring wires just touch.
            double dRadius = (dOutline - dThk) / 2;
            double dSide = Math.Sqrt(Math.Pow(dRadius, 2) - Math.Pow(dHalfThk, 2));
            double dHalfAngle = Math.Acos(dSide / dRadius);
            double dWireAngle = 180 * dHalfAngle / Math.PI * 2;
            double dWireRadius = fWidth / 2;

            // Angles -w, 0 and +w centre three touching wires on the top, and adding 180° mirrors
            // them at the bottom. dWireRadius equals dRadius, since both are the armour's mid
            // line.
            for (int k = 0; k < 3; k++) {
                double dAngle = dWireAngle * k - dWireAngle;
                double dRad = dAngle * Math.PI / 180;
                double fWireX = canvas.Width / 2 - dWireDia / 2 * Magnification + dWireRadius * Math.Sin(dRad);
                double fWireY = canvas.Width / 2 - dWireDia / 2 * Magnification - dWireRadius * Math.Cos(dRad);
                pen = new Pen(Color.Black, (float)(0.08 * Magnification));
                HatchBrush hb = new HatchBrush(HatchStyle.Percent50, Color.LightSkyBlue, Color.LightSkyBlue);
                g.FillEllipse(hb, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);
                g.DrawEllipse(pen, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);

                dAngle = dWireAngle * k - dWireAngle + 180;
                dRad = dAngle * Math.PI / 180;
                fWireX = canvas.Width / 2 - dWireDia / 2 * Magnification + dWireRadius * Math.Sin(dRad);
                fWireY = canvas.Width / 2 - dWireDia / 2 * Magnification - dWireRadius * Math.Cos(dRad);
                g.FillEllipse(hb, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);
                g.DrawEllipse(pen, (float)fWireX, (float)fWireY, (float)dWireDia * Magnification, (float)dWireDia * Magnification);
            }

            pen = new Pen(Color.Black, 0.1f * Magnification);
            g.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dOutline, (float)dOutline);
        }

        /// <summary>
        /// Draws a core's insulation as a black ring as wide as the layer, with a 5-pixel
        /// light-yellow line along its outer edge.
        /// </summary>
        private static void ImgBeforeUnitInsDrowing(Graphics g, double dImgTotalCondDia, double dImgTotalCondDiaOutline, int pidx, int iCoreTmp, int iCoreNum, double fWWidth, double fX, double fY, double Thk) {
            double fInX = fX - dImgTotalCondDia / 2 * Magnification;
            double fInY = fY - dImgTotalCondDia / 2 * Magnification;
            double fOutX = fX - dImgTotalCondDiaOutline / 2 * Magnification;
            double fOutY = fY - dImgTotalCondDiaOutline / 2 * Magnification;

            Pen pen = new Pen(Color.Black, (float)(Thk * Magnification));
            g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);

            double dOutline = dImgTotalCondDiaOutline * Magnification;
            pen = new Pen(Color.LightYellow, 0.2f * Magnification);
            g.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dOutline, (float)dOutline);
        }

        /// <summary>
        /// Draws a per-core tape in the colours of core iCoreTmp, with the same stripe and border
        /// rules as UnitAfterTape. A missing colour gives a 50% black-and-white hatch.
        /// </summary>
        private static void ImgBeforeUnitTapingDrowing(Graphics g, double dImgTotalCondDia, double dImgTotalCondDiaOutline, int iCoreTmp, double fWWidth, double fX, double fY, csZCable cszcable, double Thk) {
            ColorBlend colorBlend = new ColorBlend();
            double fInX = fX - dImgTotalCondDia / 2 * Magnification;
            double fInY = fY - dImgTotalCondDia / 2 * Magnification;
            double fOutX = fX - dImgTotalCondDiaOutline / 2 * Magnification;
            double fOutY = fY - dImgTotalCondDiaOutline / 2 * Magnification;
            Pen pen;

            // ProcColor comes from ColorList with one entry per core, so iCoreTmp, being 1-based,
            // must run from 1 to the process's CoreNbrs.
            if (cszcable.ProcColor[iCoreTmp - 1] == null) {
                HatchBrush hb = new HatchBrush(HatchStyle.Percent50, Color.White, Color.Black);
                pen = new Pen(hb, (float)(Thk * Magnification));
                g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);
            } else {
                colorBlend = cszcable.ProcColor[iCoreTmp - 1] as ColorBlend;
                int iColorCnt = colorBlend.Colors.Length;
                int iStartAngle = 0;
                int iSweepAngle = 20;
                iStartAngle -= (iSweepAngle * iColorCnt + iSweepAngle) / 2 + 90;
                pen = new Pen(colorBlend.Colors[0], (float)(Thk * Magnification));
                g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);
                if (iColorCnt > 1) {
                    for (int k = 1; k < iColorCnt; k++) {
                        pen = new Pen(colorBlend.Colors[k], (float)(Thk * Magnification));
                        iStartAngle += iSweepAngle;
                        g.DrawArc(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth, (float)iStartAngle, (float)iSweepAngle);
                    }
                }
            }

            double dOutline = dImgTotalCondDiaOutline * Magnification;
            if (colorBlend.Colors[0] == Color.Black) {
                pen = new Pen(Color.Yellow, 0.1f * Magnification);
            } else {
                pen = new Pen(Color.Black, 0.1f * Magnification);
            }
            g.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dOutline, (float)dOutline);
        }

        /// <summary>
        /// Per-core sheath: hatched when the first colour entry is null, otherwise striped in the
        /// colours of core iCoreTmp, followed by the contrasting border.
        /// </summary>
        private static void ImgBeforeUnitSheathDrowing(Graphics g, double dImgTotalCondDia, double dImgTotalCondDiaOutline, int pidx, int iCoreTmp, int iCoreNum, double fWWidth, double fX, double fY, csZCable cszcable, double Thk) {
            double fInX = fX - dImgTotalCondDia / 2 * Magnification;
            double fInY = fY - dImgTotalCondDia / 2 * Magnification;
            double fOutX = fX - dImgTotalCondDiaOutline / 2 * Magnification;
            double fOutY = fY - dImgTotalCondDiaOutline / 2 * Magnification;
            Pen pen;
            ColorBlend colorBlend = new ColorBlend();

            if (cszcable.ProcColor[0] == null) {
                HatchBrush hb = new HatchBrush(HatchStyle.Percent50, Color.White, Color.Black);
                pen = new Pen(hb, (float)(Thk * Magnification));
                g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);
            } else {
                colorBlend = cszcable.ProcColor[iCoreTmp - 1] as ColorBlend;
                int iColorCnt = colorBlend.Colors.Length;
                int iStartAngle = 0;
                int iSweepAngle = 20;
                iStartAngle -= (iSweepAngle * iColorCnt + iSweepAngle) / 2 + 90;
                pen = new Pen(colorBlend.Colors[0], (float)(Thk * Magnification));
                g.DrawEllipse(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth);
                if (iColorCnt > 1) {
                    for (int k = 1; k < iColorCnt; k++) {
                        pen = new Pen(colorBlend.Colors[k], (float)(Thk * Magnification));
                        iStartAngle += iSweepAngle;
                        g.DrawArc(pen, (float)fInX, (float)fInY, (float)fWWidth, (float)fWWidth, (float)iStartAngle, (float)iSweepAngle);
                    }
                }
            }

            double dOutline = dImgTotalCondDiaOutline * Magnification;
            if (colorBlend.Colors[0] == Color.Black) {
                pen = new Pen(Color.Yellow, 0.1f * Magnification);
            } else {
                pen = new Pen(Color.Black, 0.1f * Magnification);
            }
            g.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dOutline, (float)dOutline);
        }

        /// <summary>
        /// Converts a core's placement into pixels. fWWidth is the mid-line diameter times
        /// Magnification, and (fX, fY) is the core centre on a circle around (fstartX, fstartY) at
        /// angle Pitmp in radians, with 0 at the top and turning clockwise on screen.
        /// </summary>
        private static void ImgCenterAndXY(double UnitOutDia, double dImgTotalCondDia, double dImgTotalCondOutDia, double fstartX, double fstartY, double Pitmp, out double fWWidth, out double fX, out double fY) {
            fWWidth = dImgTotalCondDia * Magnification;
            // The centre radius is half of the layer diameter minus the core's full diameter, so
            // the core touches the layer's outer circle: a 50-unit layer and a 20-unit core give
            // (50 - 20)/2 × 25 = 375 pixels.
            double dRadius = (UnitOutDia - dImgTotalCondOutDia) / 2 * Magnification;
            fX = fstartX + dRadius * Math.Sin(Pitmp);
            fY = fstartY - dRadius * Math.Cos(Pitmp);
        }

        /// <summary>
        /// Draws a plainer cross-section from the entries' real dimensions instead of nominal
        /// process sizes: aqua circles with strands at 50 pixels per unit, with no layers. It does
        /// not test objFilds.
        /// </summary>
        public static void CrossSection_Drawing_Core20201109() {
            int iMagnification = 50;
            csUnit unit = new csUnit(0);
            double dCoreDia = MoMain.ZCable[0].CoreDia;
            int iCoreNbrs = MoMain.ZCable[0].CoreNbrs;
            int iCoreN = MoMain.ZCable[0].CoreN;
            int iCoreCont = iCoreNbrs;
            // Gap size for the first entry's ring, clamped to 0. It is recomputed whenever a
            // type-2 entry enlarges the ring, so later entries are tested against the larger
            // ring's gap.
            double dSideDia = MoMain.ew.UnitSideDiaConstant(iCoreNbrs) * dCoreDia;
            if (dSideDia <= 0) {
                dSideDia = 0;
            }
            int iEmtpyCount = (iCoreNbrs == 1) ? 0 : iCoreNbrs;

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                if (MoMain.ZCable[i].iCondType == 2) {
                    if (MoMain.ZCable[i].OuterDia > dSideDia || iEmtpyCount < MoMain.ZCable[i].CoreNbrs) {
                        MoMain.ZCable[i].blUnitDiaChang = true;
                        iCoreCont += MoMain.ZCable[i].CoreNbrs;
                        dSideDia = MoMain.ew.UnitSideDiaConstant(iCoreCont) * dCoreDia;
                        iEmtpyCount += MoMain.ZCable[i].CoreNbrs;
                    } else {
                        MoMain.ZCable[i].blEmtpyUnitDiaChang = true;
                        iEmtpyCount -= MoMain.ZCable[i].CoreNbrs;
                    }
                }
            }

            // As in the other routines, the expression reduces to UnitOuterDiaConstant(iCoreCont)
            // × CoreDia, here using the first entry's real core diameter.
            double dAfterOuterDia = Math.Round(MoMain.ew.UnitOuterDiaConstant(iCoreCont) * (iCoreCont * dCoreDia) / iCoreCont, 6);
            double dRadius = 0;
            double dAngle = 0;
            double dAngleStep = 360 / iCoreCont;
            double dEmptyStartAngle = dAngleStep / 2;
            double dImgSize = dAfterOuterDia * iMagnification;

            // The bitmap is exactly the bundle diameter, with no margin, so anything drawn beyond
            // it is clipped.
            Bitmap bitmap = new Bitmap((int)dImgSize, (int)dImgSize);
            Graphics graphics = Graphics.FromImage(bitmap);
            pbCrossSectionTmp.Image = bitmap;
            double dCenterX = bitmap.Width / 2;
            double dCenterY = bitmap.Height / 2;
            int iEmptyDrawn = 0;
            double dEmptyAngle = 0;
            pbCrossSectionTmp.SizeMode = PictureBoxSizeMode.StretchImage;
            Pen pen = new Pen(Color.Aqua, (float)(dImgSize * 0.05));

            int iCableIdx = 0;
            int iCoreNo = 1;
            int iUnitCoreNo = 1;
            for (int k = 0; k < iCoreN; k++) {
                // A position beyond the current entry's core count is skipped without advancing to
                // the next entry.
                if (iCoreNo > MoMain.ZCable[iCableIdx].CoreNbrs)
                    continue;

                if (MoMain.ZCable[iCableIdx].iCondType == 1) {
                    double dWidth = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dHeight = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dHalfDia = MoMain.ZCable[iCableIdx].OuterDia * iMagnification / 2f;
                    // Half the diameter plus the gap reduces to (bundle - core)/2, so each core
                    // touches the bundle outline; the angles are dAngleStep × k.
                    double dGap = (dAfterOuterDia * iMagnification - MoMain.ZCable[iCableIdx].OuterDia * 2f * iMagnification) / 2;
                    dAngle = dAngleStep * k;
                    double dRad = dAngle * Math.PI / 180;
                    double fX = dCenterX + (dHalfDia + dGap) * Math.Sin(dRad);
                    double fY = dCenterY - (dHalfDia + dGap) * Math.Cos(dRad);
                    fX -= dWidth / 2;
                    fY -= dHeight / 2;
                    graphics.DrawEllipse(pen, (float)fX, (float)fY, (float)dWidth, (float)dHeight);
                    CrossSection_Drawing_Strand((float)dWidth, (int)MoMain.ZCable[iCableIdx].WireNumbers, ref graphics, (float)fX, (float)fY);

                    if (MoMain.ZCable[iCableIdx].CoreNbrs == iCoreNo) {
                        iCableIdx++;
                        iCoreNo = 1;
                    } else {
                        iCoreNo++;
                    }
                } else {
                    double dWidth = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dHeight = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dRad = 0;
                    // A ring-enlarging core takes the step after the current angle, on the
                    // touching radius computed from the first entry's CoreDia.
                    if (MoMain.ZCable[iCableIdx].blUnitDiaChang) {
                        double dUnitAngle = dAngle + dAngleStep;
                        dAngle += dAngleStep;
                        dRad = dUnitAngle * Math.PI / 180;
                        dRadius = ((dAfterOuterDia - dCoreDia * 2) / 2 + dCoreDia / 2) * iMagnification;
                    } else if (MoMain.ZCable[iCableIdx].blEmtpyUnitDiaChang) {
                        // Gap fillers start half a step in and advance one step each, on radius
                        // (bundle - gap size)/2.
                        if (iEmptyDrawn == 0) {
                            dEmptyAngle = dEmptyStartAngle;
                        } else if (iEmptyDrawn > 0) {
                            dEmptyAngle += dAngleStep;
                        }
                        iEmptyDrawn++;
                        dRad = dEmptyAngle * Math.PI / 180;
                        dRadius = (dAfterOuterDia - dSideDia) * iMagnification / 2;
                    }
                    double fX = dCenterX + dRadius * Math.Sin(dRad);
                    double fY = dCenterY - dRadius * Math.Cos(dRad);
                    fX -= dWidth / 2;
                    fY -= dHeight / 2;
                    graphics.DrawEllipse(pen, (float)fX, (float)fY, (float)dWidth, (float)dHeight);
                    CrossSection_Drawing_Strand((float)dWidth, (int)MoMain.ZCable[iCableIdx].WireNumbers, ref graphics, (float)fX, (float)fY);

                    // Type-1 entries and other entries count cores with separate 1-based counters,
                    // iCoreNo and iUnitCoreNo.
                    if (MoMain.ZCable[iCableIdx].CoreNbrs == iUnitCoreNo) {
                        iCableIdx++;
                        iUnitCoreNo = 1;
                    } else {
                        iUnitCoreNo++;
                    }
                }
            }
            graphics.Dispose();
        }

        /// <summary>
        /// Sketches the cores as red circles drawn straight onto the picture box surface through
        /// CreateGraphics, at 5 pixels per unit. Nothing is stored in Image, so the sketch is gone
        /// after the control next repaints, and StretchImage does not apply to it.
        /// </summary>
        public static void CrossSection_Drawing_Core_tmp() {
            int iMagnification = 5;
            csUnit unit = new csUnit(0);
            double dCoreDia = MoMain.ZCable[0].CoreDia;
            int iCoreNbrs = MoMain.ZCable[0].CoreNbrs;
            int iCoreN = MoMain.ZCable[0].CoreN;
            int iECoreNum = 0;
            double dECoreDia = 0;
            double dEmptyTotalDia = 0;

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                if (MoMain.ZCable[i].iCondType == 2) {
                    iECoreNum = MoMain.ZCable[0].iECoreNum;
                    dECoreDia = MoMain.ZCable[0].EcoreDia;
                    dEmptyTotalDia += iECoreNum * dECoreDia;
                }
            }

            // Bundle diameter from the sum of all core and filler diameters, averaged over iCoreN
            // positions and scaled by UnitOuterDiaConstant(iCoreN).
            double dAfterOuterDia = Math.Round(MoMain.ew.UnitOuterDiaConstant(iCoreN) * (iCoreNbrs * dCoreDia + dEmptyTotalDia) / iCoreN, 6);
            double dEmptyRadius = 0;
            double dEmptyAngleTotal = 0;   //빈 공간 코어가 차지하는 총 각도

            for (int i = 0; i < MoMain.ZCable.Length; i++) {
                if (MoMain.ZCable[i].iCondType == 2) {
                    // Angle a filler takes on the ring: with its centre at radius r and half-width
                    // h, twice acos(r/√(r² + h²)) equals twice atan(h/r), so r = 40 and h = 10
                    // give about 28.1°. These angles are summed and taken out of the 360° that the
                    // ordinary cores share.
                    dEmptyRadius = (dAfterOuterDia * iMagnification - dECoreDia * iMagnification) / 2;
                    double dHalfDia = dECoreDia * iMagnification / 2;
                    double dHypot = Math.Sqrt(Math.Pow(dEmptyRadius, 2) + Math.Pow(dHalfDia, 2));
                    double dRadAngle = Math.Acos(dEmptyRadius / dHypot) * 2;
                    dEmptyAngleTotal += 180 * dRadAngle / Math.PI;
                }
            }

            double dAngle = 0;
            int iCoreCount = iCoreN;
            double dImgSize = dAfterOuterDia * iMagnification;
            Graphics graphics = pbCrossSectionTmp.CreateGraphics();
            // The centre is the middle of the control itself, so the sketch is laid out in control
            // pixels rather than in a bitmap.
            double dCenterX = pbCrossSectionTmp.Width / 2;
            double dCenterY = pbCrossSectionTmp.Height / 2;
            pbCrossSectionTmp.SizeMode = PictureBoxSizeMode.StretchImage;
            Pen pen = new Pen(Color.Red, (float)(dImgSize * 0.01));

            int iCableIdx = 0;
            int iCoreNo = 1;
            for (int k = 0; k < iCoreCount; k++) {
                if (iCoreNo > MoMain.ZCable[iCableIdx].CoreNbrs)
                    continue;

                if (MoMain.ZCable[iCableIdx].iCondType == 1) {
                    double dWidth = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dHeight = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dDia = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dGap = dAfterOuterDia * iMagnification - MoMain.ZCable[iCableIdx].OuterDia * iMagnification * 2f;
                    // Ordinary cores share what the fillers leave: 4 cores with 60° of fillers are
                    // 75° apart.
                    dAngle = (360 - dEmptyAngleTotal) / iCoreNbrs * k;
                    double dRad = k * ((360 - dEmptyAngleTotal) / iCoreNbrs) * Math.PI / 180;
                    double fX = dCenterX + (dDia + dGap) / 2 * Math.Sin(dRad);
                    double fY = dCenterY - (dDia + dGap) / 2 * Math.Cos(dRad);
                    fX -= dWidth / 2;
                    fY -= dHeight / 2;
                    graphics.DrawEllipse(pen, (float)fX, (float)fY, (float)dWidth, (float)dHeight);
                } else {
                    double dWidth = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    double dHeight = MoMain.ZCable[iCableIdx].OuterDia * iMagnification;
                    dECoreDia = MoMain.ZCable[iCableIdx].CoreDia;
                    dEmptyRadius = (dAfterOuterDia * iMagnification - dECoreDia * iMagnification) / 2;
                    // A filler sits past the last ordinary core's angle by half a core step plus
                    // half the total filler angle.
                    double dRad = (dAngle + (360 - dEmptyAngleTotal) / iCoreNbrs / 2 + dEmptyAngleTotal / 2) * Math.PI / 180;
                    double fX = dCenterX + dEmptyRadius * Math.Sin(dRad);
                    double fY = dCenterY - dEmptyRadius * Math.Cos(dRad);
                    fX -= dWidth / 2;
                    fY -= dHeight / 2;
                    graphics.DrawEllipse(pen, (float)fX, (float)fY, (float)dWidth, (float)dHeight);
                }

                if (MoMain.ZCable[iCableIdx].CoreNbrs == iCoreNo) {
                    iCableIdx++;
                    iCoreNo = 1;
                } else {
                    iCoreNo++;
                }
            }

            double fOutX = pbCrossSectionTmp.Width / 2 - dImgSize / 2;
            double fOutY = pbCrossSectionTmp.Height / 2 - dImgSize / 2;
            if (iCoreCount > 1) {
                pen = new Pen(Color.Black, (float)(dImgSize * 0.01));
                graphics.DrawEllipse(pen, (float)fOutX, (float)fOutY, (float)dImgSize, (float)dImgSize);
            }
            graphics.Dispose();
        }

        #endregion

        #region Common Method 
        /// <summary>
        /// Maps a numbered process code to a display label that holds English and Korean text
        /// joined by //. Codes not listed give an empty string.
        /// </summary>
        public static string ProcNameCheck(string sProcCode) {
            string sProcName = string.Empty;
            switch (sProcCode) {
                case "I01":
                case "I02":
                case "I03":
                    sProcName = "Insulation//절연";
                    break;
                case "S01":
                case "SI1":
                case "ST1":
                case "SB1":
                case "SS1":
                case "SS2":
                    sProcName = "Shield//차폐";
                    break;
                case "UF1":
                case "UFS1":
                case "UI2":
                case "UB1":
                case "UC1":
                    sProcName = "Unit//연합";
                    break;
                case "AR1":
                case "AM1":
                case "ACT1":
                case "ACM1":
                case "AB1":
                case "AST1":
                case "ASS1":
                    sProcName = "Armouring//외장";
                    break;
                case "SH1":
                    sProcName = "Sheath//피복";
                    break;
            }
            return sProcName;
        }
        /// <summary>
        /// CheckedChanged handler for colour check boxes. A ticked box adds its Text to ltColor
        /// unless the list already holds iMaxCount items, in which case it warns and unticks the
        /// box; an unticked box removes its Text if present.
        /// </summary>
        public static void ColorCheckBox_CheckedChange(int iMaxCount, object sender, ref ListBox ltColor) {

            CheckBox chkBox = sender as CheckBox;
            if (chkBox == null) return;

            if (chkBox.Checked) {
                if (ltColor.Items.Count < iMaxCount) {
                    ltColor.Items.Add(chkBox.Text);
                } else {
                    System.Windows.Forms.MessageBox.Show("더이상 추가할수없습니다.");
                    // When this method is the box's handler, unticking runs it again; that second
                    // run takes the else branch, finds the text absent and does nothing.
                    chkBox.Checked = false;
                }
            } else {
                if (ltColor.Items.Contains(chkBox.Text)) {
                    ltColor.Items.Remove(chkBox.Text);
                }
            }
        }

        /// <summary>
        /// Removes the selected colour from the list and unticks the matching box among the four
        /// given, chosen by the tokens that ColorList maps to black, white, red and green. Other
        /// colours only leave the list, and nothing happens without a selection.
        /// </summary>
        public static void ColorListDel(ref ListBox ltColor, ref CheckBox ckbBlack, ref CheckBox ckbWhite, ref CheckBox ckbRed, ref CheckBox ckbGreen) {
            string strTmp;
            int iSeletedIdx;

            if (ltColor.SelectedIndex < 0)
                return;

            strTmp = ltColor.SelectedItem.ToString();
            iSeletedIdx = ltColor.SelectedIndex;
            ltColor.Items.RemoveAt(iSeletedIdx);
            // The item is removed before any box is unticked, so a CheckedChanged handler that
            // removes by text finds nothing left to remove.
            switch (strTmp) {
                case "흑":
                    ckbBlack.Checked = false;
                    break;

                case "백":
                    ckbWhite.Checked = false;
                    break;

                case "적":
                    ckbRed.Checked = false;
                    break;

                case "녹":
                    ckbGreen.Checked = false;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a typed colour, throwing when the list already holds iMaxCount items or the same
        /// text. For the four tokens tied to the given boxes it only ticks the box, and the text
        /// reaches the list only if that box's CheckedChanged handler adds it; any other text goes
        /// straight into the list. The text box is cleared afterwards, but not when an exception is
        /// thrown.
        /// </summary>
        public static void ColorListAdd(int iMaxCount, ref ListBox ltColor, ref TextBox tbColor, ref CheckBox ckbBlack, ref CheckBox ckbWhite, ref CheckBox ckbRed, ref CheckBox ckbGreen) {
            Hashtable htemp = new Hashtable();
            if (ltColor.Items.Count >= iMaxCount) {
                throw new Exception("더이상 추가할수없습니다.");
            }

            if (ltColor.Items.Contains(tbColor.Text)) {
                throw new Exception("같은색상이 추가되어있습니다.");
            }

            switch (tbColor.Text) {
                case "흑":
                    ckbBlack.Checked = true;
                    break;
                case "백":
                    ckbWhite.Checked = true;
                    break;
                case "적":
                    ckbRed.Checked = true;
                    break;
                case "녹":
                    ckbGreen.Checked = true;
                    break;
                default:
                    ltColor.Items.Add(tbColor.Text);
                    break;
            }
            tbColor.Text = string.Empty;
        }

        /// <summary>
        /// Joins the list items with commas in list order. An empty list gives an empty string, and
        /// items a, b and c give "a,b,c".
        /// </summary>
        public static string ColorListCheck(ListBox ltColor) {
            int iCount = ltColor.Items.Count;
            string stmp = string.Empty;
            for (int i = 0; i < iCount; i++) {
                if (i == 0) {
                    stmp = ltColor.Items[i].ToString();
                } else {
                    stmp += "," + ltColor.Items[i].ToString();
                }
            }
            return stmp;
        }

        /// <summary>
        /// Ticks or unticks the check box for one colour, as blAddDel says, or adds or removes the
        /// colour text in lbox when no box covers that colour. It first rebinds the cached box
        /// fields from ckbs by each box's Tag, then matches sColor against Korean colour tokens or
        /// English names.
        /// </summary>
        public static void ColorCheckTF(string sColor, CheckBox[] ckbs, bool blAddDel, ref ListBox lbox) {
            _cbOriginalColor = null;
            _ckbBlack = null;
            _ckbBlue = null;
            _ckbBrown = null;
            _ckbGray = null;
            _ckbGreen = null;
            _ckbIndigo = null;
            _ckbPurple = null;
            _ckbRed = null;
            _ckbYellow = null;
            _ckbWhite = null;
            // Every box in ckbs must have a non-null Tag, because Tag.ToString() is called on each
            // one; when two boxes share a tag, the later one wins.
            for (int i = 0; i < ckbs.Length; i++) {
                switch (ckbs[i].Tag.ToString()) {
                    case "흑":
                        _ckbBlack = ckbs[i];
                        break;
                    case "회":
                        _ckbGray = ckbs[i];
                        break;
                    case "갈":
                        _ckbBrown = ckbs[i];
                        break;
                    case "백":
                        _ckbWhite = ckbs[i];
                        break;
                    case "무":
                        _cbOriginalColor = ckbs[i];
                        break;
                    case "빨":
                    case "적":
                        _ckbRed = ckbs[i];
                        break;
                    case "주":
                        _ckbOrange = ckbs[i];
                        break;
                    case "노":
                    case "황":
                        _ckbYellow = ckbs[i];
                        break;
                    case "초":
                    case "녹":
                        _ckbGreen = ckbs[i];
                        break;
                    case "청":
                    case "파":
                        _ckbBlue = ckbs[i];
                        break;
                    case "남":
                        _ckbIndigo = ckbs[i];
                        break;
                    case "보":
                        _ckbPurple = ckbs[i];
                        break;
                    case "금":
                        _ckbGold = ckbs[i];
                        break;
                    case "아":
                        _ckbIvory = ckbs[i];
                        break;
                }
            }
            // ToUpper lets English names match in any letter case and leaves the Korean tokens
            // unchanged. A colour whose box was not among ckbs leaves that field null, and setting
            // Checked then throws NullReferenceException.
            switch (sColor.ToUpper()) {
                case "흑":
                case "BLACK":
                    _ckbBlack.Checked = blAddDel;
                    break;

                case "회":
                case "GRAY":
                    _ckbGray.Checked = blAddDel;
                    break;

                case "갈":
                case "BROWN":
                    _ckbBrown.Checked = blAddDel;
                    break;

                case "백":
                case "WHITE":
                    _ckbWhite.Checked = blAddDel;
                    break;

                case "무":
                    _cbOriginalColor.Checked = blAddDel;
                    break;

                case "빨":
                case "적":
                case "RED":
                    _ckbRed.Checked = blAddDel;
                    break;

                case "주":
                case "ORANGE":
                    _ckbOrange.Checked = blAddDel;
                    break;

                case "노":
                case "황":
                case "YELLOW":
                    _ckbYellow.Checked = blAddDel;
                    break;

                case "초":
                case "녹":
                case "GREEN":
                    _ckbGreen.Checked = blAddDel;
                    break;

                case "청":
                case "파":
                case "BLUE":
                    _ckbBlue.Checked = blAddDel;
                    break;

                case "남":
                case "INDIGO":
                    _ckbIndigo.Checked = blAddDel;
                    break;

                case "보":
                case "PURPLE":
                    _ckbPurple.Checked = blAddDel;
                    break;

                case "금":
                case "GOLD":
                    _ckbGold.Checked = blAddDel;
                    break;

                case "아":
                case "IBORY":
                    _ckbIvory.Checked = blAddDel;
                    break;

                // Colours with no box, such as free-typed ones, are kept in the list box instead.
                // Removing an item that is not there leaves the list unchanged.
                default:
                    if (blAddDel) {
                        lbox.Items.Add(sColor);
                    } else {
                        lbox.Items.Remove(sColor);
                    }
                    break;
            }
        }
       
        /// <summary>
        /// Turns a colour text into one ColorBlend per core: commas separate cores, and '/'
        /// separates stripes within a core. Each ColorBlend gets only its Colors array, one colour
        /// per stripe.
        /// </summary>
        public static object[] ColorList(string strColor, int iCoreCont) {

            string[] sLine = strColor.Split(',');
            object[] iColor = new object[iCoreCont];

            // Resize pads missing cores with null, which becomes "" below, or drops extra ones, so
            // the result always has iCoreCont entries; a negative count throws. Example with 3
            // cores: "흑/백,적" gives [Black, White], [Red] and [Black] for the padded core.
            Array.Resize<string>(ref sLine, iCoreCont);
            for (int i = 0; i < iCoreCont; i++) {
                if (sLine[i] == null) sLine[i] = "";
                string[] sColorLine = sLine[i].Split('/');
                ColorBlend colorBlend = new ColorBlend();
                colorBlend.Colors = new Color[sColorLine.Length];
                for (int k = 0; k < sColorLine.Length; k++) {
                    switch (sColorLine[k].ToString()) {
                        case "흑":
                            colorBlend.Colors[k] = Color.Black;
                            break;
                        case "회":
                            colorBlend.Colors[k] = Color.Gray;
                            break;
                        case "갈":
                            colorBlend.Colors[k] = Color.Brown;
                            break;
                        case "백":
                        case "무":
                            colorBlend.Colors[k] = Color.White;
                            break;
                        case "빨":
                        case "적":
                            colorBlend.Colors[k] = Color.Red;
                            break;
                        case "주":
                            colorBlend.Colors[k] = Color.Orange;
                            break;
                        case "노":
                        case "황":
                            colorBlend.Colors[k] = Color.Yellow;
                            break;
                        case "초":
                        case "녹":
                            colorBlend.Colors[k] = Color.Green;
                            break;
                        case "청":
                        case "파":
                            colorBlend.Colors[k] = Color.Blue;
                            break;
                        case "남":
                            colorBlend.Colors[k] = Color.Indigo;
                            break;
                        case "보":
                            colorBlend.Colors[k] = Color.Purple;
                            break;
                        case "금":
                            colorBlend.Colors[k] = Color.Gold;
                            break;
                        case "아":
                            colorBlend.Colors[k] = Color.Ivory;
                            break;
                        // Unknown or empty tokens become black, so every stripe slot receives a
                        // colour.
                        default:
                            colorBlend.Colors[k] = Color.Black;
                            break;
                    }
                }
                iColor[i] = colorBlend;
            }
            return iColor;
        }

        /// <summary>
        /// Reverse lookup in the process-code dictionary: it returns the key whose value equals
        /// sValue, or an empty string when none does. With duplicate values, the first key in
        /// enumeration order is returned.
        /// </summary>
        public static string ProcCodeCheck(string sValue) {
            Dictionary<string, string> dicProcCode = new Dictionary<string, string>();
            dicProcCode = HardCoding.GetProcCode();

            string strTmp = string.Empty;

            if (dicProcCode.ContainsValue(sValue)) {
                strTmp = dicProcCode.FirstOrDefault(xKey => xKey.Value == sValue).Key.ToString();
            }
            return strTmp;
        }

        /// <summary>
        /// Opens the help form at the anchor for a process index: 5 becomes P05, 12 stays P12, and
        /// values of 100 or more keep all their digits. An already open FmUse form is restored,
        /// navigated and activated; otherwise a new one is created, navigated and shown centred on
        /// the screen.
        /// </summary>
        public static void HelpPage(int ProcIdx) {
            string strTmp = "P00";
            strTmp = "P" + ProcIdx.ToString().PadLeft(2, '0');

            // Application.OpenForms is searched by the form's Name, and the cast gives null when
            // no form has that name.
            Form form1 = Application.OpenForms["FmUse"];
            FmUse frmFmUse = (FmUse)form1;

            if (frmFmUse != null) {
                frmFmUse.Visible = true;
                frmFmUse.WindowState = FormWindowState.Normal;
                frmFmUse.webBrowser1.Navigate("http://www.manual.example/cablefix/manV1011.htm" + "#" + strTmp);
                frmFmUse.Activate();
            } else {
                FmUse frmFmUseTmp = new FmUse();
                frmFmUseTmp.webBrowser1.Navigate("http://www.manual.example/cablefix/manV1011.htm" + "#" + strTmp);
                frmFmUseTmp.StartPosition = FormStartPosition.CenterScreen;
                frmFmUseTmp.Show();
            }
        }

        /// <summary>
        /// KeyPress filter that lets through digits, Backspace and '.'; any other typed character
        /// is marked handled, so it never reaches the text box.
        /// </summary>
        public static void KeyCheck(KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.') {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the first row's SEQ, ITEM_NAME, UNIT_PRICE, THICK and DENSITY as strings into a
        /// new Hashtable, leaving out empty or DBNull values, whose ToString is empty. An empty
        /// table gives an empty Hashtable, and all five columns must exist, or the row indexer
        /// throws.
        /// </summary>
        public static Hashtable UnitPrice(DataSet dsUnitPrice, int idsCnt) {
            Hashtable htTmp = new Hashtable();
            if (dsUnitPrice.Tables[idsCnt].Rows.Count > 0) {

                if (!string.IsNullOrEmpty(dsUnitPrice.Tables[idsCnt].Rows[0]["SEQ"].ToString()))
                {
                    htTmp.Add("SEQ", dsUnitPrice.Tables[idsCnt].Rows[0]["SEQ"].ToString());
                }
                if (!string.IsNullOrEmpty(dsUnitPrice.Tables[idsCnt].Rows[0]["ITEM_NAME"].ToString())) {
                    htTmp.Add("ITEM_NAME", dsUnitPrice.Tables[idsCnt].Rows[0]["ITEM_NAME"].ToString());
                }
                if (!string.IsNullOrEmpty(dsUnitPrice.Tables[idsCnt].Rows[0]["UNIT_PRICE"].ToString()))
                {
                    htTmp.Add("UNIT_PRICE", dsUnitPrice.Tables[idsCnt].Rows[0]["UNIT_PRICE"].ToString());
                }
                if (!string.IsNullOrEmpty(dsUnitPrice.Tables[idsCnt].Rows[0]["THICK"].ToString())) {
                    htTmp.Add("THICK", dsUnitPrice.Tables[idsCnt].Rows[0]["THICK"].ToString());
                }
                if (!string.IsNullOrEmpty(dsUnitPrice.Tables[idsCnt].Rows[0]["DENSITY"].ToString())) {
                    htTmp.Add("DENSITY", dsUnitPrice.Tables[idsCnt].Rows[0]["DENSITY"].ToString());
                }

                return htTmp;
            } else {
                return htTmp; ;
            }
        }
        //조합설정불러오기
        public static Hashtable UnitPrice(string sId, string sSeq, DataTable dtItemListTable)
        {
            // Looks up a material's name, sequence and price in an in-memory item table. sSeq
            // values of -1, 0 or empty return an empty Hashtable without searching.
            Hashtable htTmp = new Hashtable();

            if (sSeq != "-1" && sSeq != "0" & sSeq != "")
            {
                // Single quotes are doubled so that a value containing ' stays one literal inside
                // the DataTable.Select filter, and null ids or sequences become empty strings.
                string sFilter = "ID = '" + (sId ?? "").Replace("'", "''") + "' AND SEQ = '" + (sSeq ?? "").Replace("'", "''") + "'";
                //BAS_ITEM 목록(getSearch_Material)에는 ID가 없다 : 사용자 자재는 순번(sId), 기본 자재(sId = "")는 품목명(sSeq)으로 찾는다
                if (!dtItemListTable.Columns.Contains("ID"))
                    sFilter = sId == "" ? "ITEM_NAME = '" + sSeq.Replace("'", "''") + "'" : "SEQ = '" + sId.Replace("'", "''") + "'";
                DataRow[] drSearch = dtItemListTable.Select(sFilter);

                if (drSearch.Length != 0)
                {
                    double dTmp = 0;
                    htTmp.Add("ITEM_NAME", drSearch[0]["ITEM_NAME"].ToString());
                    htTmp.Add("SEQ", drSearch[0]["SEQ"].ToString());
                    // Only the first matching row is used. An unparsable UNIT_PRICE is stored as
                    // 0, and the price is stored as a double rather than as text.
                    double.TryParse(drSearch[0]["UNIT_PRICE"].ToString() , out dTmp);
                    htTmp.Add("UNIT_PRICE",  dTmp);
                }
            }
            return htTmp;
        }
        //자재단가
        public static Hashtable UnitPrice(string sValue, string sValueName) {
           
            // Looks up one item by sequence through the database layer and returns its name, code,
            // spec, sequence and price. An sValue of -1, 0 or empty returns only ITEM_NAME.
            Hashtable htTmp = new Hashtable();

            if(sValue != "-1" && sValue != "0" && sValue != "")
            {
                InterfaceDBConnect clDB = new clDBConnect();
                clDB.OLEdbCon();
                DataSet dsTmp = new DataSet();
                dsTmp.Tables.Add();

                if (sValue != "")
                {
                    htTmp.Add("자재종류", sValueName);
                    htTmp.Add("순번", sValue);
                }
                else {
                    htTmp.Add("품목명", sValueName);
                    htTmp.Add("시스템유무", "Y");
                }
                
                // The search criteria go in under the Korean keys set above. The same variable is
                // then replaced by a fresh Hashtable for the result, so the criteria never appear
                // in what is returned.
                clDB.getSearch_BAS_ITEM(htTmp, dsTmp, 0);
                htTmp = new Hashtable();
                // The result is filled only when the search returns exactly one row, so none or
                // several give an empty Hashtable. UNIT_PRICE falls back to 0 when it does not
                // parse.
                if (dsTmp.Tables[0].Rows.Count == 1) {
                    double dTmp = 0d;
                    htTmp.Add("ITEM_NAME", sValueName);
                    htTmp.Add("ITEM_CODE", dsTmp.Tables[0].Rows[0]["ITEM_CODE"].ToString());
                    htTmp.Add("SPEC", dsTmp.Tables[0].Rows[0]["SPEC"].ToString());
                    if (sValue == "") {
                        htTmp.Add("SEQ", dsTmp.Tables[0].Rows[0]["SEQ"].ToString());
                    } else {
                        htTmp.Add("SEQ", sValue);
                    }
                    double.TryParse(dsTmp.Tables[0].Rows[0]["UNIT_PRICE"].ToString(), out dTmp);
                    htTmp.Add("UNIT_PRICE", dTmp);
                }
            }
            else {
                htTmp.Add("ITEM_NAME", sValueName);
            }
            return htTmp;            
        }
        /// <summary>
        /// Checks each named column in every row and stops at the first cell whose value is null or
        /// empty. It then shows an error naming the column header, moves the current cell there and
        /// returns false. Every name in sColumnName must be a column of the grid, or the cell
        /// indexer throws.
        /// </summary>
        public static bool GridCulumEmptyCheck(QuickDataGridView dgvTmp, string[] sColumnName) {
            for (int i = 0; i < dgvTmp.Rows.Count; i++) {
                for (int j = 0; j < sColumnName.Length; j++) {
                    if (string.IsNullOrEmpty(Convert.ToString(dgvTmp.Rows[i].Cells[sColumnName[j]].Value))) {
                        MessageBox.Show(dgvTmp.Columns[sColumnName[j]].HeaderText + "는(은) 입력이 되지 않았습니다.", "저장오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvTmp.CurrentCell = dgvTmp.Rows[i].Cells[sColumnName[j]];
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same check for a plain DataGridView, with the same stop-at-first-empty rule and message.
        /// </summary>
        public static bool GridCulumEmptyCheck(DataGridView dgvTmp, string[] sColumnName) {
            for (int i = 0; i < dgvTmp.Rows.Count; i++) {
                for (int j = 0; j < sColumnName.Length; j++) {
                    if (string.IsNullOrEmpty(Convert.ToString(dgvTmp.Rows[i].Cells[sColumnName[j]].Value))) {
                        MessageBox.Show(dgvTmp.Columns[sColumnName[j]].HeaderText + "는(은) 입력이 되지 않았습니다.", "저장오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvTmp.CurrentCell = dgvTmp.Rows[i].Cells[sColumnName[j]];
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Replaces iLenth characters at idx with sChangeTxt: "ABCDEF" with idx 2, length 2 and
        /// "xy" gives "AB" + "xy" + "EF" = "ABxyEF". idx + iLenth must not exceed the text length,
        /// or Remove throws ArgumentOutOfRangeException.
        /// </summary>
        public static string StringChange(string sOriginalTxt, int idx, int iLenth, string sChangeTxt) {
            string First = sOriginalTxt.Remove(idx);
            string Last = sOriginalTxt.Remove(0, idx + iLenth);

            string oTxt = First + sChangeTxt + Last;
            return oTxt;
        }

        //다양한 형태의 Ip주소 가져오는 함수
        public static string GetLocalIp(int index)
        {
            // Resolves the local host name and returns the address at index as text. The list can
            // mix IPv4 and IPv6 addresses, and an index outside it throws.
            return Dns.GetHostEntry(Dns.GetHostName()).AddressList[index].ToString();
        }
        public static string GetLocalIp()
        {
            return GetLocalIp(0);
        }
        /// <summary>
        /// Queries WMI for IP-enabled network adapters and returns the MAC address of the first
        /// adapter whose first listed IP equals ip exactly, or an empty string when none matches.
        /// Only the first address of each adapter is compared.
        /// </summary>
        public static string GetMacAddress(string ip)
        {
            string rntVal = string.Empty;
            ObjectQuery oquery = new ObjectQuery("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled='TRUE'");
            ManagementObjectSearcher query1 = new ManagementObjectSearcher(oquery);
            foreach (ManagementObject mo in query1.Get())
            {
                string[] address = (string[])mo["IPAddress"];
                if (address[0] == ip && mo["MACAddress"] != null)
                {
                    rntVal = mo["MACAddress"].ToString();
                    break;
                }
            }
            return rntVal;
        }
        public static string GetFirstIPv4()
        {
            // Matches text made of four dot-separated numbers, each from 0 to 255, so IPv6 text
            // never matches.
            Regex ipChk = new Regex(@"^(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
            @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
            @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
            @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])$");

            // Returns the first matching address, in the order the resolver lists them.
            foreach (IPAddress ipa in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ipChk.IsMatch(ipa.ToString()))
                {
                    return ipa.ToString();
                }
            }
            // Null when the host has no address in that form, so callers must handle a null
            // result.
            return null;
        }
        #endregion

    }
}
