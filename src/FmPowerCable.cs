/*
 * Hosts the main power-cable design window. The constructor can connect sub and main users to a
 * shared server, logs the connection through a WCF client, and loads the design database,
 * reporting progress on a bar and label the caller supplies. The Load handler resets the shared
 * MoMain.ZCable array to one fresh entry, fills the base-spec list and binds the design data set
 * to the grid. It then hides the caller's form, and ConnectToGrid styles each grid column from
 * metadata stored on the data table. Title properties rebuild the cable name and size text
 * whenever one part changes, and UnitAfterGroup switches which input groups are active when unit
 * mode is toggled.
 */
using CableBuilder.CableFixCertService;
using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using CableBuilder.Forms.Setup;
using CableBuilder.Forms;

namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        FmUpdateInfo fmupdateinfo = null;
        FmRef fmref = null;
        ProcCancel proccancle = null;
        /// <summary>
        /// Process state for the design; Load sets it back to New every time the form loads.
        /// </summary>
        EmProcCheck emproccheck = EmProcCheck.New;

        private bool blCancle = false;

        /// <summary>
        /// Process index; it is 0 when ProcCancel is built and when the design grid is first shown
        /// in Load.
        /// </summary>
        int iProcIdx = 0;

        /// <summary>
        /// The form passed in by the caller; Load hides it once loading reaches 100.
        /// </summary>
        Form fms;
        /// <summary>
        /// Handed to ifdbCon.DataCon together with dataSetDesign during DataBaseSetup.
        /// </summary>
        object[] objMainParam = new object[999];
        object[] objProcGroup = new object[999];

        /// <summary>
        /// Becomes false when the server setup in the constructor is abandoned. The constructor
        /// then returns before InitializeComponent, so a caller must check this flag before showing
        /// the form.
        /// </summary>
        public bool blSerVerCheck = true;

        CertConfig cc = new CertConfig();

        private int CoreNbrs;
        public csConductor Conductor;
        public csMetalWire MetalWire;
        public csInsulation Insulation;
        public csShield Shield;
        public csUnit CoreUnit;
        public csArmour Armour;
        public csSheath Sheath;
        public string Sheath_MainCode;
        private csGridWork MemoReport;
        private bool HoldUnit;
        private string[] UnitItems;
        private float SystemKV;
        private float Sqmm;
        private float FictiDia;
        private float OuterDia;

        /// <summary>
        /// Win32 mouse_event flags: left button down and up, right button down and up.
        /// </summary>
        const int MOUSEEVENTF_LEFTDOWN = 0x02;

        const int MOUSEEVENTF_LEFTUP = 0x04;

        const int MOUSEEVENTF_RIGHTDOWN = 0x08;

        const int MOUSEEVENTF_RIGHTUP = 0x10;

        /// <summary>
        /// Win32 call that sends a synthetic mouse action built from the flags above.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]

        public static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint cButtons, uint dwExtraInfo);

        /// <summary>
        /// Win32 call that returns the thread that created a window and writes that window's
        /// process id to lpdwProcessId.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Index into MoMain.ZCable for the conductor being edited; Load resets it to 0.
        /// </summary>
        private int iConCnt = 0;

        /// <summary>
        /// Count of conductors as used by Cores and NomSize; those setters treat the value 1 as the
        /// first conductor and read MoMain.ZCable[iCondCount - 1], so it must be at least 1 when
        /// they run.
        /// </summary>
        private int iCondCount = 0;

        /// <summary>
        /// Replaces the reference in pgbar, so every progress update after the assignment goes to
        /// the bar passed in rather than the one created with the field.
        /// </summary>
        public ProgressBar Progbar
        {
            get { return pgbar; }
            set { pgbar = value; }
        }
        #region ---------------- 간편인증 관련 데이터

        private int iMaxCopy = 0;

        private string sCable_code = string.Empty;
        private string sversion = string.Empty;
        private string strEmail = string.Empty;
        private string _sExpDate = string.Empty;

        #endregion

        /// <summary>
        /// Handed to MoMain.DesignSheet as its DesignDataTable in Load.
        /// </summary>
        DataTable dtDgvShow = new DataTable();
        ProgressBar pgbar = new ProgressBar();

        /// <summary>
        /// Same swap as Progbar, for the status label held in lbmainMessage.
        /// </summary>
        public Label lbMainMessage
        {
            get { return lbmainMessage; }
            set { lbmainMessage = value; }
        }
        Label lbmainMessage = new Label();
        CableBuilder.Forms.Setup.FmFormulaProcSetup fps;

        private string _insName = string.Empty;
        private string _SheathName = string.Empty;
        private string _CableName = string.Empty;
        private string TitleCoresName1 = string.Empty;
        private string TitleCoresName2 = string.Empty;
        private string SqmmName1 = string.Empty;
        private string SqmmName2 = string.Empty;

        private bool blProcCancel = false;
        private bool? blCoreUnitInterStice = false;
        private bool? blCoreUnitFiller = false;

        /// <summary>
        /// Used only by the constructor to connect to the shared server with the entered
        /// credentials.
        /// </summary>
        private NetworkConnector share1 = new NetworkConnector();
        private InterfaceDBConnect ifdbCon = new clDBConnect();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only SubUser and MainUser go through the server step. An empty DB_NETWORK setting leaves
        /// the check on, while any other value goes through bool.TryParse, and a value that does
        /// not parse turns the check off. If both SERV_NAME and USER_NAME are set, the user is
        /// asked for a password, and it stays empty when that dialog is not confirmed.
        /// TryConnectNetwork returning 0 counts as success. On any other code, or when either name
        /// is missing, the user may open FmSubUserManage. If that is refused or cancelled,
        /// blSerVerCheck turns false and construction stops early.
        /// </summary>
        public FmPowerCable(string sCableCode, string sVersion, ProgressBar progressbar, Form form, Label lbMessage, string sEmail, string sExpDate, int icopy_max, emMemberType _membertype = emMemberType.Guest)
        {

            if (_membertype == emMemberType.SubUser || _membertype == emMemberType.MainUser)
            {
                bool blNetworkCheck = true;

                if (cc.GetAppConfig("DB_NETWORK").ToString() != "")
                {
                    bool.TryParse(cc.GetAppConfig("DB_NETWORK"), out blNetworkCheck);
                }

                if (blNetworkCheck)
                {
                    HardCoding.sServerName = cc.GetAppConfig("SERV_NAME");
                    HardCoding.sAdminName = cc.GetAppConfig("USER_NAME");
                    if (!string.IsNullOrEmpty(HardCoding.sServerName) && !string.IsNullOrEmpty(HardCoding.sAdminName))
                    {
                        string _sServerName = HardCoding.sServerName;
                        string _sAdmin = HardCoding.sAdminName;
                        string _sPass = string.Empty;

                        FmUserPassWord f2 = new FmUserPassWord();
                        if (f2.ShowDialog() == DialogResult.OK)
                        {
                            _sPass = f2.tbPassword.Text;
                        }

                        // These updates land on the instances created with the fields, because the
                        // caller's bar and label are swapped in only further down.
                        pgbar.Value = 5;
                        lbmainMessage.Text = "서버 접속중...(접속이 원할하지 않는경우 오래걸릴수 있습니다)";
                        lbmainMessage.Refresh();

                        int _networkcheck = share1.TryConnectNetwork(_sServerName, _sAdmin, _sPass);

                        if (_networkcheck == 0)
                        {
                        }
                        else
                        {
                            if (MessageBox.Show("서버접속 에러 코드 : " + _networkcheck.ToString() + "\r\n서버구성을 다시 하시겠습니까?", "에러", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Forms.Setup.FmSubUserManage fms = new Forms.Setup.FmSubUserManage(_membertype);

                                if (fms.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    MessageBox.Show("메인컴퓨터 구성이 올바르지 않아 프로그램을 오픈할수가 없습니다.\r\n메인 컴퓨터 관리자에 문의하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    blSerVerCheck = false;
                                    return;
                                }
                                else
                                {
                                    // After a successful reconfiguration only the stored names are
                                    // reloaded; no new connection attempt is made in this
                                    // constructor.
                                    HardCoding.sServerName = cc.GetAppConfig("SERV_NAME");
                                    HardCoding.sAdminName = cc.GetAppConfig("USER_NAME");
                                }
                            }
                            else
                            {
                                MessageBox.Show("메인컴퓨터 구성이 올바르지 않아 프로그램을 오픈할수가 없습니다.\r\n메인 컴퓨터 관리자에 문의하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                blSerVerCheck = false;
                                return;
                            }
                        }


                    }
                    else
                    {
                        Forms.Setup.FmSubUserManage f2 = new Forms.Setup.FmSubUserManage(_membertype);

                        if (f2.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            MessageBox.Show("메인컴퓨터 구성이 올바르지 않아 프로그램을 오픈할수가 없습니다.\r\n메인 컴퓨터 관리자에 문의하세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            blSerVerCheck = false;
                            return;
                        }
                        else
                        {
                            HardCoding.sServerName = cc.GetAppConfig("SERV_NAME");
                            HardCoding.sAdminName = cc.GetAppConfig("USER_NAME");
                        }
                    }
                }
                
                
                
            }

            #region 간편인증 정보


            // Stored for later use; none of these four values is read within this constructor
            // apart from strEmail, which ServerLogInput sends.
            iMaxCopy = icopy_max;

            _sExpDate = sExpDate;
            strEmail = sEmail;

            #endregion

            // Set only after the server block, so an early return above leaves the member type
            // unchanged; Shown and ConnectToGrid read it later.
            HardCoding.emMemtype = _membertype;
            fms = form;
            sversion = sVersion;


            // From here on, progress values and messages go to the controls supplied by the
            // caller.
            Progbar = progressbar;
            lbMainMessage = lbMessage;


            this.DoubleBuffered = true;


            pgbar.MarqueeAnimationSpeed = 1000;
            pgbar.Refresh();
            pgbar.Maximum = 100;
            pgbar.Value = 15;
            lbmainMessage.Text = "케이블빌더 기본 정보 불러오는중";
            lbmainMessage.Refresh();
            pgbar.Refresh();
            // Builds the form's controls; DataBaseSetup and the picDesignImg assignment below come
            // after it and use designer fields.
            InitializeComponent();

            pgbar.Value = 20;
            lbmainMessage.Text = "기준정보를 설정중입니다. 몇 분 걸릴 수 있습니다.\r\n잠시만 기다려주세요.";
            lbmainMessage.Refresh();
            pgbar.Refresh();
            DataBaseSetup();
            pgbar.Value = 30;
            lbmainMessage.Text = "";
            lbmainMessage.Refresh();
            pgbar.Refresh();
            // Runs after the database setup; any failure inside it is shown in a message box and
            // construction continues.
            ServerLogInput(HardCoding.emMemtype);

            pgbar.Value = 40;
            pgbar.Refresh();
            sCable_code = sCableCode;

            // Shares the design picture box with UserMethod for drawing the cross-section.
            UserMethod.pbCrossSection = picDesignImg;

            pgbar.Value = 50;
        }

        #region 서버 로그 확인
        /// <summary>
        /// Collects the local IP, computer name and MAC address and sends them with strEmail and
        /// the current date and time to ConnectLogSave over a plain BasicHttpBinding. Every
        /// exception is caught and shown together with its stack trace, so logging never stops the
        /// form from opening.
        /// </summary>
        private void ServerLogInput(emMemberType _memtype)
        {
            try
            {

                string _localIp = GetLocalIP();
                string _ComputerName = SystemInformation.ComputerName;
                string _Mac = GetMacAddress();


                BasicHttpBinding binding = new BasicHttpBinding();
                EndpointAddress endpoint = new EndpointAddress("http://erp.vendor.example/CableBuilder/CableFixCert.svc");
                CertInfoClient client = new CertInfoClient(binding, endpoint);

                // The time uses the 12-hour "hh" pattern, so 14:05:09 is sent as 020509, the same
                // as 02:05:09.
                client.ConnectLogSave(strEmail, System.DateTime.Now.ToString("yyyyMMdd"), System.DateTime.Now.ToString("hhmmss"), _localIp, _ComputerName, _Mac);



            }
            catch (Exception ex)
            {
                MessageBox.Show("간편인증 중 오류가 발생하였습니다." + Environment.NewLine + "오류메시지:" + ex.Message + Environment.NewLine + ex.StackTrace);
            }

        }
        #endregion

        #region 타이틀바 하단 케이블 명칭

        /// <summary>
        /// Two-way wrappers over title-bar text boxes; Load clears the cable number and revision.
        /// </summary>
        private string strCableNum
        {
            get { return tbCableNum.Text; }
            set { tbCableNum.Text = value; }
        }

        private string strRever
        {
            get { return tbRev.Text; }
            set { tbRev.Text = value; }
        }

        private string Basespec
        {
            get { return tbBaseSpec.Text; }
            set { tbBaseSpec.Text = value; }
        }

        /// <summary>
        /// Every capital X in the value becomes C before it is stored. The whole cable name is then
        /// rebuilt as "{CableName} kV {InsName}{SheathName}", with each part trimmed.
        /// </summary>
        private string InsName
        {
            get { return _insName; }
            set
            {
                _insName = value;
                _insName = _insName.Replace("X", "C");
                tbCableName.Text = string.Format("{0} kV {1}{2}", CableName.Trim(), InsName.Trim(), SheathName.Trim());
            }
        }

        /// <summary>
        /// Stores the value as given and rebuilds the same combined cable name as InsName.
        /// </summary>
        private string SheathName
        {
            get { return _SheathName; }
            set
            {
                _SheathName = value;
                tbCableName.Text = string.Format("{0} kV {1}{2}", CableName.Trim(), InsName.Trim(), SheathName.Trim());
            }
        }

        /// <summary>
        /// A numeric value is stored as 0.6 times itself, then a slash, then the value: "10" gives
        /// "6/10" and "22.9" gives "13.74/22.9", since the format keeps at most two decimals. Any
        /// other text only has "kV" removed, so "0.6/1kV" is stored as "0.6/1".
        /// </summary>
        private string CableName
        {
            get { return _CableName; }
            set
            {
                float fKv = 0f;
                _CableName = float.TryParse(value, out fKv) ? string.Format("{0:0.##}", fKv * 0.6) + "/" + value.ToString() : value.Replace("kV", "");
                tbCableName.Text = string.Format("{0} kV {1}{2}", CableName.Trim(), InsName.Trim(), SheathName.Trim());
            }
        }

        /// <summary>
        /// The assigned value is not stored; the setter reads cmbCores.Text through the getter. For
        /// a later conductor, TitleCoresName2 is kept but does not reach tbCableSpec here. Only
        /// NomSize adds it, through SqmmName2.
        /// </summary>
        private string Cores
        {
            get { return cmbCores.Text; }
            set
            {
                if (iCondCount - 1 == 0)
                {
                    TitleCoresName1 = Cores;
                }
                else
                {
                    TitleCoresName2 = " + " + Cores;
                    TitleCoresName2 = TitleCoresName2.Replace("1C", "");
                }
                tbCableSpec.Text = TitleCoresName1 + SqmmName1 + SqmmName2;
            }
        }

        /// <summary>
        /// For the first conductor, the size text is rebuilt from scratch, taking the core count
        /// from MoMain.ZCable[0].Cores. For a later conductor, "1C" adds only the size, and any
        /// other core count adds its own core text. Example: first "3C" with size 95, then a "1C"
        /// conductor with size 50, gives "3C X 95SQMM + 50SQMM".
        /// </summary>
        private string NomSize
        {
            get { return cmbSize.Text; }
            set
            {
                if (iCondCount - 1 == 0)
                {
                    SqmmName1 = " X " + value + "SQMM";
                    SqmmName2 = "";
                    TitleCoresName1 = MoMain.ZCable[iCondCount - 1].Cores;
                    TitleCoresName2 = "";
                }
                else
                {
                    // Compares against the current cmbCores text, not the value being set.
                    if (Cores == "1C")
                    {
                        SqmmName2 = " + " + value + "SQMM";
                    }
                    else
                    {
                        TitleCoresName2 = " + " + Cores;
                        SqmmName2 = TitleCoresName2 + " X " + value + "SQMM";
                    }
                }
                tbCableSpec.Text = TitleCoresName1 + SqmmName1 + SqmmName2;
            }
        }

        public string CableCode
        {
            get { return tbCableCode.Text; }
            set { tbCableCode.Text = value; }
        }

        #endregion

        /// <summary>
        /// Admin swaps the bracketed title tag for another. User, SubUser and MainUser have it
        /// removed, and any other type keeps it. SubUser also has the user-management menu hidden,
        /// while MainUser has both it and the server-setup menu shown.
        /// </summary>
        private void FmPowerCable_Shown(object sender, EventArgs e)
        {
            if (HardCoding.emMemtype == emMemberType.Admin)
            {
                this.Text = this.Text.Replace("[평가판]", "[개발자]");
            }
            else if (HardCoding.emMemtype == emMemberType.User ||
                HardCoding.emMemtype == emMemberType.SubUser ||
                HardCoding.emMemtype == emMemberType.MainUser)
            {
                this.Text = this.Text.Replace("[평가판]", "");
                if (HardCoding.emMemtype == emMemberType.SubUser)
                {
                    tsmUserManage.Visible = false;
                }
                else if (HardCoding.emMemtype == emMemberType.MainUser)
                {
                    tsmServerSetup.Visible = tsmUserManage.Visible = true;
                } 
            }
        }

        /// <summary>
        /// Runs the four database steps in this fixed order; DataCon fills dataSetDesign using
        /// objMainParam.
        /// </summary>
        private void DataBaseSetup()
        {
            ifdbCon.CableFixDbCheck();
            ifdbCon.RtfDown();
            ifdbCon.DataCon(dataSetDesign, objMainParam);
            ifdbCon.DataBasePatch();
        }

        /// <summary>
        /// Sets up a new design each time the form loads, raising the progress value from 60 to 100
        /// along the way.
        /// </summary>
        private void FmPowerCable_Load(object sender, EventArgs e)
        {

            // Sets up the design state and group boxes, passing true only for GpSystem.
            MoMain.SqlQryWrite = new FmSqlQry();


            #region Load Event Variable Init

            emproccheck = EmProcCheck.New;
            MoMain.CheckLanguageMode(this);

            strCableNum = string.Empty;
            strRever = string.Empty;

            pgbar.Value = 60;
            #endregion
            GroupBoxColorSet(GpSystem, true);
            GroupBoxColorSet(GpConductor, false);
            GroupBoxColorSet(GpTape, false);
            GroupBoxColorSet(GpInsulation, false);
            GroupBoxColorSet(GpShield, false);
            GroupBoxColorSet(GpShieldAux, false);
            GroupBoxColorSet(GpUnit, false);
            GroupBoxColorSet(GpArmour, false);
            GroupBoxColorSet(GpArmAux, false);
            GroupBoxColorSet(GpSheath, false);

            pgbar.Value = 70;
            MoMain.DB = new csDataBase();

            // Leaves MoMain.ZCable with exactly one slot: it is created when missing and shrunk
            // when longer than one.
            if (MoMain.ZCable == null)
            {
                iConCnt = 0;

                MoMain.ZCable = new csZCable[1];

                MoMain.ZCable[iConCnt] = new csZCable();
            }
            else
            {
                if (MoMain.ZCable.Length > 1)
                {
                    iConCnt = 0;

                    Array.Resize(ref MoMain.ZCable, iConCnt + 1);
                }
            }
            // Slot 0 is always replaced with a fresh cable, which drops any earlier design data,
            // and stamped with the cable code from the constructor.
            MoMain.ZCable[iConCnt] = new csZCable();
            MoMain.ZCable[iConCnt].Cable_Code = sCable_code;

            #region 구성전압값 SETUP
            // Fills cmbSpec with the BaseSpec values from the database.
            string[] strBaseSpec = MoMain.DB.GetDataArray("BaseSpec", "");
            MoMain.ew.Load(cmbSpec, strBaseSpec, 0);
            #endregion

            pgbar.Value = 80;
            RefreshDesignSheet();

            mskDesignDate.Text = DateTime.Now.ToString("yyyyMMdd");

            // Created with the indexes just reset, so both iProcIdx and iConCnt are 0.
            proccancle = new ProcCancel(iProcIdx, iConCnt);

            #region 
            pgbar.Value = 85;
            // Adds a table to the set, but bsDesign binds Tables[0], the first table.
            // ConnectToGrid reads its column metadata from that same table.
            dataSetDesign.Tables.Add();
            bsDesign.DataSource = dataSetDesign.Tables[0];
            #endregion

            pgbar.Value = 90;
            MoMain.DesignSheet.DesignDataSet = dataSetDesign;

            pgbar.Value = 92;
            MoMain.DesignSheet.DesignDataTable = dtDgvShow;

            pgbar.Value = 94;
            MoMain.DesignSheet.dgvShow(iProcIdx);

            // The grid must be bound before ConnectToGrid, which looks up its columns by name and
            // by position.
            dgvDesign.DataSource = bsDesign;
            pgbar.Value = 98;
            ConnectToGrid();

            pgbar.Value = 100;

            fms.Visible = false;
        }





        /// <summary>
        /// GpConductor through GpShieldAux get the opposite of UnitCheck, and GpArmour, GpArmAux
        /// and GpSheath get UnitCheck itself. GpUnit is passed true in both branches. The unit
        /// binder and common shield combos follow UnitCheck, and the interstice combo follows its
        /// opposite.
        /// </summary>
        private void UnitAfterGroup(bool UnitCheck)
        {
            if (UnitCheck)
            {
                GroupBoxColorSet(GpConductor, !UnitCheck);
                GroupBoxColorSet(GpTape, !UnitCheck);
                GroupBoxColorSet(GpInsulation, !UnitCheck);
                GroupBoxColorSet(GpShield, !UnitCheck);
                GroupBoxColorSet(GpShieldAux, !UnitCheck);
                GroupBoxColorSet(GpUnit, UnitCheck);
                GroupBoxColorSet(GpArmour, UnitCheck);
                GroupBoxColorSet(GpArmAux, UnitCheck);
                GroupBoxColorSet(GpSheath, UnitCheck);
            }
            else
            {
                GroupBoxColorSet(GpConductor, !UnitCheck);
                GroupBoxColorSet(GpTape, !UnitCheck);
                GroupBoxColorSet(GpInsulation, !UnitCheck);
                GroupBoxColorSet(GpShield, !UnitCheck);
                GroupBoxColorSet(GpShieldAux, !UnitCheck);
                GroupBoxColorSet(GpUnit, !UnitCheck);
                GroupBoxColorSet(GpArmour, UnitCheck);
                GroupBoxColorSet(GpArmAux, UnitCheck);
                GroupBoxColorSet(GpSheath, UnitCheck);
            }

            cmbUnitBinder.Enabled = cmbCommonShield.Enabled = UnitCheck;

            cbInstersticeType.Enabled = !UnitCheck;
        }

        /// <summary>
        /// Styles dgvDesign after it has been bound to bsDesign. Admin users see the extra button,
        /// the revision and serial columns, and the twelve code and cost columns looked up below;
        /// every other user has them hidden. Each of those names must exist in the grid, because a
        /// missing one yields null and setting Visible then throws.
        /// </summary>
        private void ConnectToGrid()
        {

            dgvDesign.RowHeadersVisible = false;

            dgvDesign.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvDesign.ColumnHeadersDefaultCellStyle.Font = new Font("맑은고딕", 8.0f);
            dgvDesign.DefaultCellStyle.Font = new Font("맑은고딕", 8.0f);

            dgvDesign.AllowUserToAddRows = false;

            int iCol = dataSetDesign.Tables[0].Columns.Count - 1;

            int iWidth;

            string[] arrTemp;
            string strCaption;

            string strDataType;
            string strFormat;
            string strUnit;
            string strAlign;

            bool blAdmCheck = false;

            if (HardCoding.emMemtype == emMemberType.Admin)
            {
                blAdmCheck = true;
            }
            button2.Visible = blAdmCheck;

            dgvDesign.Columns["리비젼"].Visible = dgvDesign.Columns["일련번호"].Visible = blAdmCheck;

            DataGridViewColumn colCorenr     = dgvDesign.Columns["도체인덱스"];
            DataGridViewColumn colProc      = dgvDesign.Columns["공정코드"];
            DataGridViewColumn colMatType   = dgvDesign.Columns["자재종류"];
            DataGridViewColumn colCorenrIdx  = dgvDesign.Columns["도체인덱스순번"];
            DataGridViewColumn colMatIdx    = dgvDesign.Columns["자재순번"];
            DataGridViewColumn colItemCode  = dgvDesign.Columns["품목코드"];
            DataGridViewColumn colPrice     = dgvDesign.Columns["단가"];
            DataGridViewColumn colMatPrice  = dgvDesign.Columns["자재비용"];
            DataGridViewColumn colItemIdx   = dgvDesign.Columns["품목순번"];
            DataGridViewColumn colPriceGbn  = dgvDesign.Columns["단가구분"];
            DataGridViewColumn colProcLoc   = dgvDesign.Columns["공정위치"];
            DataGridViewColumn colCableCode = dgvDesign.Columns["케이블번호"];

            colCableCode.Visible = colProcLoc.Visible = colPriceGbn.Visible =
            colItemIdx.Visible = colMatPrice.Visible = colPrice.Visible = colItemCode.Visible = 
            colMatIdx.Visible = colCorenrIdx.Visible = colMatType.Visible = colProc.Visible = colCorenr.Visible = blAdmCheck;

            
            
            // Grid columns are indexed by the same position as the table columns, so the two must
            // be in the same order. Each table column needs Format, Unit, Width and Align extended
            // properties, and Width must parse as an integer, or the loop throws.
            for (int i = 0; i <= iCol; ++i)
            {
                arrTemp = dataSetDesign.Tables[0].Columns[i].Caption.Split('_');

                strCaption  = dataSetDesign.Tables[0].Columns[i].Caption;
                strDataType = dataSetDesign.Tables[0].Columns[i].DataType.Name;
                strFormat   = dataSetDesign.Tables[0].Columns[i].ExtendedProperties["Format"].ToString();
                strUnit     = dataSetDesign.Tables[0].Columns[i].ExtendedProperties["Unit"].ToString();
                iWidth      = int.Parse(dataSetDesign.Tables[0].Columns[i].ExtendedProperties["Width"].ToString());
                strAlign    = dataSetDesign.Tables[0].Columns[i].ExtendedProperties["Align"].ToString();

                dgvDesign.Columns[i].HeaderText = dataSetDesign.Tables[0].Columns[i].Caption;
                dgvDesign.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                // A width of 0 means the column sizes to its cells, with a minimum of 40. A set
                // width is used as is, except column 1 loses 30 and columns 2 and 8 lose 20; for
                // example 120 becomes 90 or 100.
                if (iWidth == 0)
                {
                    dgvDesign.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvDesign.Columns[i].MinimumWidth = 40;
                }
                else
                {
                    if (i == 2 || i == 8)
                    {
                        dgvDesign.Columns[i].Width = iWidth - 20;
                    }
                    else if (i == 1)
                    {
                        dgvDesign.Columns[i].Width = iWidth - 30;
                    }
                    else
                        dgvDesign.Columns[i].Width = iWidth;
                }

                // String columns take their alignment from Align: R right, C or M centre, anything
                // else left. Every other data type is right-aligned and uses the Format property
                // as its display format.
                switch (strDataType)
                {
                    case "String":
                        switch (strAlign.ToUpper())
                        {
                            case "R":
                                dgvDesign.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                                break;
                            case "C":
                            case "M":
                                dgvDesign.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                                break;
                            default:
                                dgvDesign.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                break;
                        }
                        break;
                    default:
                        dgvDesign.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgvDesign.Columns[i].DefaultCellStyle.Format    = strFormat;
                        break;
                }
            }

            dgvDesign.AutoResizeColumnHeadersHeight();

        }

        /// <summary>
        /// Control fields of the form; the code above reaches several of them directly, for example
        /// cmbCores and cmbSize behind Cores and NomSize, and tbCableName and tbCableSpec for the
        /// title text.
        /// </summary>
        internal Button BtnSystemOK;
        internal ComboBox cmbKV;
        internal Label Label8;
        internal ComboBox cmbSpec;
        internal Label Label1;
        internal clGroupBox_ccw GpTape;
        internal ComboBox cmbCondBinder;
        internal Label Label15;
        internal Button btnCondAuxOK;
        internal Button Button3;
        internal clGroupBox_ccw GpShield;
        internal ComboBox cmbShieldBed;
        internal Label Label26;
        internal Button BtnShieldOK;
        internal ComboBox cmbShield;
        internal Label Label24;
        internal Label Label19;
        internal clGroupBox_ccw GpConductor;
        internal ComboBox cmbWaterBlock;
        internal Label Label6;
        internal Button BtnCondMainOK;
        internal ComboBox cmbCores;
        internal Label Label16;
        internal ComboBox cmbSize;
        internal Label Label4;
        internal ComboBox cmbCondSubGroups;
        internal Label Label3;
        internal ComboBox cmbCondMaterial;
        internal Label Label2;
        internal ComboBox cmbArmBind;
        internal clGroupBox_ccw GpArmAux;
        internal Label Label30;
        internal ComboBox cmbArmServ;
        internal Label Label31;
        internal Button BtnArmAuxOK;
        internal Label Label20;
        internal Button Button1;
        internal ComboBox cmbArmBed;
        internal clGroupBox_ccw GpArmour;
        internal Button BtnArmOK;
        internal ComboBox cmbArmStyle;
        internal Label Label29;
        internal ComboBox cmbShieldBind;
        internal clGroupBox_ccw GpShieldAux;
        internal Label Label28;
        internal ComboBox cmbShieldServ;
        internal Label Label27;
        internal Button BtnShieldAux;
        internal ComboBox cmbCommonShield;
        internal clGroupBox_ccw GpUnit;
        internal ComboBox cmbUnitBinder;
        internal Label Label18;
        internal Button BtnUnitOK;
        internal clGroupBox_ccw GpInsulation;
        internal Button BtnInsOK;
        internal clGroupBox_ccw GpSheath;
        internal Button btnSthOK;
        internal Button btnTestReport;
        internal Label LaZCableDia;
        internal Button btnCondCancel;
        internal Label lbConText;
        internal Label lbShieldServing;
        internal Label lbShieldAdd;
        internal Label lbShieldStyle;
        internal Label lbShieldBedding;
        private Button btnMath;
        internal Button btnShieldCancel;
        internal Button btnGpShieldAuxCancel;
        internal Button btnUnitCancel;
        internal Label lbUnitBinder;
        internal Button btnArmour;
        internal Label lbArmStyle;
        internal Label lbArmBed;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label33;
        internal clGroupBox_ccw GpSystem;
        internal Label lbArmServ;
        internal Label lbArmBind;
        internal Button btnArmourAdditionaCancel;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label39;
        private Label label40;
        private Label label38;
        private Label label41;
        private Label label37;
        private Label label42;
        private Label label43;
        private TextBox tbCableName;
        private TextBox tbCableSpec;
        private TextBox tbOrder;
        private TextBox tbDesignNo;
        private TextBox tbCableCode;
        private TextBox tbOrderSpec;
        private TextBox tbBaseSpec;
        private TextBox tbDesigner;
        private MaskedTextBox mskDesignDate;
        private MaskedTextBox mskDueDate;
        private DataSet dataSetDesign;
        private DataGridView dgvDesign;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tsProcCancel;
        private ToolStripButton tsbErpCon;
        private ToolStripDropDownButton tsddbtnDesign;
        private ToolStripMenuItem tsmnuLoad;
        private ToolStripMenuItem tsmnuRevAdd;
        private ToolStripMenuItem tsmnuClose;
        private ToolStripDropDownButton tsddbtnInfo;
        private ToolStripMenuItem tsmnuUpdate;
        private ToolStripMenuItem tsmnuRemote;
        private ToolStripMenuItem tsmnuInfo;
        private Button button2;
        private ToolStripButton tsbtnNew;
        private ToolStripMenuItem tsmnuUse;
        private ToolStrip toolStrip1;
        private Button btnClose;
        private ToolStripMenuItem tsmnuUpdateInfo;
        private ToolStripMenuItem tsmnuSave;
        private Label label45;
        private Label label46;
        private TextBox tbCableNum;
        private TextBox tbRev;
        private ToolStripButton tsbtnPreferences;
        private PrintDialog printDialog1;
        private Button BtnPitch;
        private ccAddButton btnHelp_0;
        private ccAddButton btnHelp_1;
        private ccAddButton btnHelp_9;
        private ccAddButton btnHelp_8;
        private ccAddButton btnHelp_7;
        private ccAddButton btnHelp_2;
        private ccAddButton btnHelp_3;
        private ccAddButton btnHelp_4;
        private ccAddButton btnHelp_5;
        private ccAddButton btnHelp_6;
        private PictureBox picDesignImg;
        private Panel panel6;
        internal ComboBox cmbInsMainGroup;
        internal Label Label7;
        internal ComboBox cmbSthMainGroup;
        internal Label label5;
        private ComboBox cbInstersticeType;
        internal Label label9;
        private Panel panel2;
        private ToolStripMenuItem tsmnubtnSave;
        private ToolStripMenuItem tsmnubtnCalculator;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmnuDesignDetail;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmnuCostView;
        private ccButton btnCableCodeMake;
        private ToolStripButton tsbtnDesignSave;
        private ToolStripButton tsbtnUnitPrice;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 문의하기ToolStripMenuItem;
        private ToolStripMenuItem tsmnuHelp;
        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsmUserManage;
        private BindingSource bsDesign;
        private ToolStripMenuItem tsmServerSetup;
    }
}
