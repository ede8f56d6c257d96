using CableBuilder.Properties;
using System.Windows.Forms;

namespace CableBuilder
{
    partial class FmPowerCable
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPowerCable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.btnTestReport = new System.Windows.Forms.Button();
            this.LaZCableDia = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsProcCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDesignSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtnDesign = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmnubtnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuRevAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmnuDesignDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuCostView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmnubtnCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnPreferences = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUnitPrice = new System.Windows.Forms.ToolStripButton();
            this.tsbErpCon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbtnInfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuRemote = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuUpdateInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuUse = new System.Windows.Forms.ToolStripMenuItem();
            this.문의하기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUserManage = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbCableName = new System.Windows.Forms.TextBox();
            this.tbCableSpec = new System.Windows.Forms.TextBox();
            this.tbDesignNo = new System.Windows.Forms.TextBox();
            this.tbCableCode = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tbCableNum = new System.Windows.Forms.TextBox();
            this.tbRev = new System.Windows.Forms.TextBox();
            this.tbOrderSpec = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbOrder = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbBaseSpec = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbDesigner = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.mskDesignDate = new System.Windows.Forms.MaskedTextBox();
            this.mskDueDate = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.dgvDesign = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picDesignImg = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.dataSetDesign = new System.Data.DataSet();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.bsDesign = new System.Windows.Forms.BindingSource(this.components);
            this.tsmServerSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.GpSystem = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_0 = new CableBuilder.ccAddButton();
            this.BtnSystemOK = new System.Windows.Forms.Button();
            this.cmbKV = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbSpec = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.GpUnit = new CableBuilder.clGroupBox_ccw();
            this.cbInstersticeType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnHelp_6 = new CableBuilder.ccAddButton();
            this.BtnPitch = new System.Windows.Forms.Button();
            this.btnUnitCancel = new System.Windows.Forms.Button();
            this.lbUnitBinder = new System.Windows.Forms.Label();
            this.btnMath = new System.Windows.Forms.Button();
            this.cmbCommonShield = new System.Windows.Forms.ComboBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.cmbUnitBinder = new System.Windows.Forms.ComboBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.BtnUnitOK = new System.Windows.Forms.Button();
            this.GpConductor = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_1 = new CableBuilder.ccAddButton();
            this.BtnCondMainOK = new System.Windows.Forms.Button();
            this.cmbWaterBlock = new System.Windows.Forms.ComboBox();
            this.cmbCores = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbCondMaterial = new System.Windows.Forms.ComboBox();
            this.cmbCondSubGroups = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.GpTape = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_2 = new CableBuilder.ccAddButton();
            this.cmbCondBinder = new System.Windows.Forms.ComboBox();
            this.lbConText = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.btnCondCancel = new System.Windows.Forms.Button();
            this.btnCondAuxOK = new System.Windows.Forms.Button();
            this.GpShield = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_4 = new CableBuilder.ccAddButton();
            this.btnShieldCancel = new System.Windows.Forms.Button();
            this.lbShieldStyle = new System.Windows.Forms.Label();
            this.lbShieldBedding = new System.Windows.Forms.Label();
            this.cmbShieldBed = new System.Windows.Forms.ComboBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.BtnShieldOK = new System.Windows.Forms.Button();
            this.cmbShield = new System.Windows.Forms.ComboBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.GpShieldAux = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_5 = new CableBuilder.ccAddButton();
            this.btnGpShieldAuxCancel = new System.Windows.Forms.Button();
            this.lbShieldServing = new System.Windows.Forms.Label();
            this.lbShieldAdd = new System.Windows.Forms.Label();
            this.cmbShieldBind = new System.Windows.Forms.ComboBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.cmbShieldServ = new System.Windows.Forms.ComboBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.BtnShieldAux = new System.Windows.Forms.Button();
            this.btnCableCodeMake = new CableBuilder.ccButton();
            this.GpSheath = new CableBuilder.clGroupBox_ccw();
            this.cmbSthMainGroup = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnHelp_9 = new CableBuilder.ccAddButton();
            this.btnSthOK = new System.Windows.Forms.Button();
            this.GpArmour = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_7 = new CableBuilder.ccAddButton();
            this.btnArmour = new System.Windows.Forms.Button();
            this.lbArmStyle = new System.Windows.Forms.Label();
            this.cmbArmBed = new System.Windows.Forms.ComboBox();
            this.lbArmBed = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.BtnArmOK = new System.Windows.Forms.Button();
            this.cmbArmStyle = new System.Windows.Forms.ComboBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.GpArmAux = new CableBuilder.clGroupBox_ccw();
            this.btnHelp_8 = new CableBuilder.ccAddButton();
            this.lbArmServ = new System.Windows.Forms.Label();
            this.lbArmBind = new System.Windows.Forms.Label();
            this.btnArmourAdditionaCancel = new System.Windows.Forms.Button();
            this.cmbArmBind = new System.Windows.Forms.ComboBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.cmbArmServ = new System.Windows.Forms.ComboBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.BtnArmAuxOK = new System.Windows.Forms.Button();
            this.GpInsulation = new CableBuilder.clGroupBox_ccw();
            this.cmbInsMainGroup = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.btnHelp_3 = new CableBuilder.ccAddButton();
            this.BtnInsOK = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDesignImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDesign)).BeginInit();
            this.GpSystem.SuspendLayout();
            this.GpUnit.SuspendLayout();
            this.GpConductor.SuspendLayout();
            this.GpTape.SuspendLayout();
            this.GpShield.SuspendLayout();
            this.GpShieldAux.SuspendLayout();
            this.GpSheath.SuspendLayout();
            this.GpArmour.SuspendLayout();
            this.GpArmAux.SuspendLayout();
            this.GpInsulation.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button3
            // 
            this.Button3.ForeColor = System.Drawing.Color.Crimson;
            this.Button3.Location = new System.Drawing.Point(793, 745);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(157, 31);
            this.Button3.TabIndex = 56;
            this.Button3.Tag = "확 인";
            this.Button3.Text = "Show Design Sheet";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Visible = false;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button1
            // 
            this.Button1.ForeColor = System.Drawing.Color.Crimson;
            this.Button1.Location = new System.Drawing.Point(661, 745);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(93, 31);
            this.Button1.TabIndex = 62;
            this.Button1.Tag = "확 인";
            this.Button1.Text = "Test";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // btnTestReport
            // 
            this.btnTestReport.Enabled = false;
            this.btnTestReport.Location = new System.Drawing.Point(1049, 707);
            this.btnTestReport.Name = "btnTestReport";
            this.btnTestReport.Size = new System.Drawing.Size(136, 23);
            this.btnTestReport.TabIndex = 53;
            this.btnTestReport.Tag = "시험 성적서";
            this.btnTestReport.Text = "Test Report";
            this.btnTestReport.UseVisualStyleBackColor = true;
            this.btnTestReport.Visible = false;
            this.btnTestReport.Click += new System.EventHandler(this.btnTestReport_Click);
            // 
            // LaZCableDia
            // 
            this.LaZCableDia.AutoSize = true;
            this.LaZCableDia.Location = new System.Drawing.Point(456, 803);
            this.LaZCableDia.Name = "LaZCableDia";
            this.LaZCableDia.Size = new System.Drawing.Size(48, 12);
            this.LaZCableDia.TabIndex = 63;
            this.LaZCableDia.Text = "Label33";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 313F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 313F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GpSystem, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GpUnit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.GpConductor, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.GpTape, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.GpShield, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.GpShieldAux, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvDesign, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.GpSheath, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.GpArmour, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.GpArmAux, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.GpInsulation, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1293, 677);
            this.tableLayoutPanel1.TabIndex = 66;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1287, 59);
            this.panel1.TabIndex = 65;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(142)))), ((int)(((byte)(170)))));
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(200)))), ((int)(((byte)(250)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(215)))), ((int)(((byte)(243)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1169, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(0, 0, 10, 5);
            this.btnClose.Size = new System.Drawing.Size(97, 38);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫    기";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.button4_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1107, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 26);
            this.button2.TabIndex = 1;
            this.button2.Text = "테스트(공정데이터저장)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(142)))), ((int)(((byte)(170)))));
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(50, 50);
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(1287, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.toolStrip2.Size = new System.Drawing.Size(0, 59);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(142)))), ((int)(((byte)(170)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(50, 50);
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsbtnNew,
            this.tsProcCancel,
            this.tsbtnDesignSave,
            this.toolStripSeparator3,
            this.tsddbtnDesign,
            this.tsbtnPreferences,
            this.tsbtnUnitPrice,
            this.tsbErpCon,
            this.toolStripSeparator4,
            this.tsddbtnInfo});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(1287, 59);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.BackgroundImage = global::CableBuilder.Properties.Resources.NewCablebuilder;
            this.toolStripLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(20, 4, 20, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(90, 50);
            this.toolStripLabel1.Click += new System.EventHandler(this.mnuUpdate_Click);
            this.toolStripLabel1.MouseEnter += new System.EventHandler(this.toolStripLabel1_MouseEnter);
            this.toolStripLabel1.MouseLeave += new System.EventHandler(this.toolStripLabel1_MouseLeave);
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbtnNew.ForeColor = System.Drawing.Color.White;
            this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
            this.tsbtnNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNew.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(91, 36);
            this.tsbtnNew.Text = "신규설계";
            this.tsbtnNew.Click += new System.EventHandler(this.btnRedesign_Click);
            // 
            // tsProcCancel
            // 
            this.tsProcCancel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsProcCancel.ForeColor = System.Drawing.Color.White;
            this.tsProcCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsProcCancel.Image")));
            this.tsProcCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsProcCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsProcCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsProcCancel.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsProcCancel.Name = "tsProcCancel";
            this.tsProcCancel.Size = new System.Drawing.Size(91, 36);
            this.tsProcCancel.Text = "공정취소";
            this.tsProcCancel.Click += new System.EventHandler(this.btnProcCancel_Click);
            // 
            // tsbtnDesignSave
            // 
            this.tsbtnDesignSave.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbtnDesignSave.ForeColor = System.Drawing.Color.White;
            this.tsbtnDesignSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDesignSave.Image")));
            this.tsbtnDesignSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbtnDesignSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDesignSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDesignSave.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsbtnDesignSave.Name = "tsbtnDesignSave";
            this.tsbtnDesignSave.Size = new System.Drawing.Size(67, 36);
            this.tsbtnDesignSave.Text = "저장";
            this.tsbtnDesignSave.ToolTipText = "저장";
            this.tsbtnDesignSave.Click += new System.EventHandler(this.tsbtnDesignSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // tsddbtnDesign
            // 
            this.tsddbtnDesign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsddbtnDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnubtnSave,
            this.tsmnuLoad,
            this.tsmnuSave,
            this.tsmnuRevAdd,
            this.toolStripSeparator1,
            this.tsmnuDesignDetail,
            this.tsmnuCostView,
            this.toolStripSeparator2,
            this.tsmnubtnCalculator,
            this.tsmnuClose});
            this.tsddbtnDesign.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsddbtnDesign.ForeColor = System.Drawing.Color.White;
            this.tsddbtnDesign.Image = ((System.Drawing.Image)(resources.GetObject("tsddbtnDesign.Image")));
            this.tsddbtnDesign.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbtnDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnDesign.Margin = new System.Windows.Forms.Padding(15, 10, 15, 2);
            this.tsddbtnDesign.Name = "tsddbtnDesign";
            this.tsddbtnDesign.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.tsddbtnDesign.Size = new System.Drawing.Size(76, 36);
            this.tsddbtnDesign.Text = "설계";
            this.tsddbtnDesign.DropDownClosed += new System.EventHandler(this.tsddbtnDesign_DropDownClosed);
            this.tsddbtnDesign.DropDownOpening += new System.EventHandler(this.tsddbtnDesign_DropDownOpening);
            // 
            // tsmnubtnSave
            // 
            this.tsmnubtnSave.Name = "tsmnubtnSave";
            this.tsmnubtnSave.Size = new System.Drawing.Size(174, 22);
            this.tsmnubtnSave.Text = "엑셀로 저장";
            this.tsmnubtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // tsmnuLoad
            // 
            this.tsmnuLoad.Name = "tsmnuLoad";
            this.tsmnuLoad.Size = new System.Drawing.Size(174, 22);
            this.tsmnuLoad.Text = "불러오기";
            this.tsmnuLoad.ToolTipText = "불러오기";
            this.tsmnuLoad.Click += new System.EventHandler(this.subtsmnuLoad_Click);
            // 
            // tsmnuSave
            // 
            this.tsmnuSave.Name = "tsmnuSave";
            this.tsmnuSave.Size = new System.Drawing.Size(174, 22);
            this.tsmnuSave.Text = "저장";
            this.tsmnuSave.Click += new System.EventHandler(this.tsmnuSave_Click);
            // 
            // tsmnuRevAdd
            // 
            this.tsmnuRevAdd.Name = "tsmnuRevAdd";
            this.tsmnuRevAdd.Size = new System.Drawing.Size(174, 22);
            this.tsmnuRevAdd.Text = "Rev. 추가";
            this.tsmnuRevAdd.ToolTipText = "Rev. 추가";
            this.tsmnuRevAdd.Click += new System.EventHandler(this.submnuRevAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmnuDesignDetail
            // 
            this.tsmnuDesignDetail.Name = "tsmnuDesignDetail";
            this.tsmnuDesignDetail.Size = new System.Drawing.Size(174, 22);
            this.tsmnuDesignDetail.Text = "설계상세내역 관리";
            this.tsmnuDesignDetail.Click += new System.EventHandler(this.tsmnuDesignDetail_Click);
            // 
            // tsmnuCostView
            // 
            this.tsmnuCostView.Name = "tsmnuCostView";
            this.tsmnuCostView.Size = new System.Drawing.Size(174, 22);
            this.tsmnuCostView.Text = "원가계산";
            this.tsmnuCostView.Click += new System.EventHandler(this.tsmnuCostView_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
            // 
            // tsmnubtnCalculator
            // 
            this.tsmnubtnCalculator.Name = "tsmnubtnCalculator";
            this.tsmnubtnCalculator.Size = new System.Drawing.Size(174, 22);
            this.tsmnubtnCalculator.Text = "계산기";
            this.tsmnubtnCalculator.Click += new System.EventHandler(this.mnuCalculator_Click);
            // 
            // tsmnuClose
            // 
            this.tsmnuClose.Name = "tsmnuClose";
            this.tsmnuClose.Size = new System.Drawing.Size(174, 22);
            this.tsmnuClose.Text = "끝내기";
            this.tsmnuClose.Click += new System.EventHandler(this.tsmnuClose_Click);
            // 
            // tsbtnPreferences
            // 
            this.tsbtnPreferences.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbtnPreferences.ForeColor = System.Drawing.Color.White;
            this.tsbtnPreferences.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPreferences.Image")));
            this.tsbtnPreferences.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnPreferences.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPreferences.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsbtnPreferences.Name = "tsbtnPreferences";
            this.tsbtnPreferences.Size = new System.Drawing.Size(91, 36);
            this.tsbtnPreferences.Text = "설계설정";
            this.tsbtnPreferences.Click += new System.EventHandler(this.tsbtnPreferences_Click);
            // 
            // tsbtnUnitPrice
            // 
            this.tsbtnUnitPrice.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbtnUnitPrice.ForeColor = System.Drawing.Color.White;
            this.tsbtnUnitPrice.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUnitPrice.Image")));
            this.tsbtnUnitPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUnitPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnitPrice.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsbtnUnitPrice.Name = "tsbtnUnitPrice";
            this.tsbtnUnitPrice.Size = new System.Drawing.Size(91, 36);
            this.tsbtnUnitPrice.Text = "원가계산";
            this.tsbtnUnitPrice.Click += new System.EventHandler(this.tsmnuCostView_Click);
            // 
            // tsbErpCon
            // 
            this.tsbErpCon.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsbErpCon.ForeColor = System.Drawing.Color.White;
            this.tsbErpCon.Image = ((System.Drawing.Image)(resources.GetObject("tsbErpCon.Image")));
            this.tsbErpCon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbErpCon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbErpCon.Margin = new System.Windows.Forms.Padding(3, 10, 15, 2);
            this.tsbErpCon.Name = "tsbErpCon";
            this.tsbErpCon.Size = new System.Drawing.Size(92, 36);
            this.tsbErpCon.Tag = "ERP 연동";
            this.tsbErpCon.Text = "ERP 연동";
            this.tsbErpCon.Click += new System.EventHandler(this.tsbErpCon_Click);
            this.tsbErpCon.EnabledChanged += new System.EventHandler(this.toolStripButton2_EnabledChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
            // 
            // tsddbtnInfo
            // 
            this.tsddbtnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsddbtnInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuUpdate,
            this.tsmnuRemote,
            this.tsmnuInfo,
            this.tsmnuUpdateInfo,
            this.tsmnuUse,
            this.문의하기ToolStripMenuItem,
            this.tsmnuHelp,
            this.toolStripSeparator5,
            this.tsmUserManage,
            this.tsmServerSetup});
            this.tsddbtnInfo.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsddbtnInfo.ForeColor = System.Drawing.Color.White;
            this.tsddbtnInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsddbtnInfo.Image")));
            this.tsddbtnInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbtnInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbtnInfo.Margin = new System.Windows.Forms.Padding(15, 10, 15, 2);
            this.tsddbtnInfo.Name = "tsddbtnInfo";
            this.tsddbtnInfo.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.tsddbtnInfo.Size = new System.Drawing.Size(100, 36);
            this.tsddbtnInfo.Text = "고객지원";
            this.tsddbtnInfo.ToolTipText = "옵션";
            this.tsddbtnInfo.DropDownClosed += new System.EventHandler(this.tsddbtnDesign_DropDownClosed);
            this.tsddbtnInfo.DropDownOpening += new System.EventHandler(this.tsddbtnDesign_DropDownOpening);
            // 
            // tsmnuUpdate
            // 
            this.tsmnuUpdate.Name = "tsmnuUpdate";
            this.tsmnuUpdate.Size = new System.Drawing.Size(176, 22);
            this.tsmnuUpdate.Text = "최신버젼 다운로드";
            this.tsmnuUpdate.ToolTipText = "업데이트";
            this.tsmnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // tsmnuRemote
            // 
            this.tsmnuRemote.Name = "tsmnuRemote";
            this.tsmnuRemote.Size = new System.Drawing.Size(176, 22);
            this.tsmnuRemote.Text = "원격지원";
            this.tsmnuRemote.Visible = false;
            this.tsmnuRemote.Click += new System.EventHandler(this.mnuRemote_Click);
            // 
            // tsmnuInfo
            // 
            this.tsmnuInfo.Name = "tsmnuInfo";
            this.tsmnuInfo.Size = new System.Drawing.Size(176, 22);
            this.tsmnuInfo.Text = "CableBuilder 정보";
            this.tsmnuInfo.ToolTipText = "CableBuilder 정보";
            this.tsmnuInfo.Click += new System.EventHandler(this.mnuInfo_Click);
            // 
            // tsmnuUpdateInfo
            // 
            this.tsmnuUpdateInfo.Name = "tsmnuUpdateInfo";
            this.tsmnuUpdateInfo.Size = new System.Drawing.Size(176, 22);
            this.tsmnuUpdateInfo.Text = "업데이트 정보";
            this.tsmnuUpdateInfo.Click += new System.EventHandler(this.tsmnuUpdateInfo_Click);
            // 
            // tsmnuUse
            // 
            this.tsmnuUse.Name = "tsmnuUse";
            this.tsmnuUse.Size = new System.Drawing.Size(176, 22);
            this.tsmnuUse.Text = "사용방법";
            this.tsmnuUse.Visible = false;
            this.tsmnuUse.Click += new System.EventHandler(this.tsmnuUse_Click);
            // 
            // 문의하기ToolStripMenuItem
            // 
            this.문의하기ToolStripMenuItem.Name = "문의하기ToolStripMenuItem";
            this.문의하기ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.문의하기ToolStripMenuItem.Text = "문의하기";
            this.문의하기ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnQ_Click);
            // 
            // tsmnuHelp
            // 
            this.tsmnuHelp.Name = "tsmnuHelp";
            this.tsmnuHelp.Size = new System.Drawing.Size(176, 22);
            this.tsmnuHelp.Text = "도움말";
            this.tsmnuHelp.Click += new System.EventHandler(this.tsmnuHelp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            // 
            // tsmUserManage
            // 
            this.tsmUserManage.Name = "tsmUserManage";
            this.tsmUserManage.Size = new System.Drawing.Size(176, 22);
            this.tsmUserManage.Text = "사용자관리";
            this.tsmUserManage.Click += new System.EventHandler(this.tsmUserManage_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label35, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label39, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label37, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbCableName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbCableSpec, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbDesignNo, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbCableCode, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label45, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label46, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.tbCableNum, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.tbRev, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.tbOrderSpec, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.label40, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbOrder, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.label38, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tbBaseSpec, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label42, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.tbDesigner, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label43, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.mskDesignDate, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.mskDueDate, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label41, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.label36, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnCableCodeMake, 4, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(629, 68);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(664, 123);
            this.tableLayoutPanel2.TabIndex = 67;
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Location = new System.Drawing.Point(3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 24);
            this.label34.TabIndex = 0;
            this.label34.Text = "케이블 명칭";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Location = new System.Drawing.Point(3, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 24);
            this.label35.TabIndex = 0;
            this.label35.Text = "케이블 규격";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Location = new System.Drawing.Point(306, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(84, 24);
            this.label39.TabIndex = 0;
            this.label39.Text = "케이블 코드";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Location = new System.Drawing.Point(3, 72);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(92, 23);
            this.label37.TabIndex = 0;
            this.label37.Text = "설계 번호";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCableName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbCableName, 4);
            this.tbCableName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCableName.Location = new System.Drawing.Point(101, 3);
            this.tbCableName.Name = "tbCableName";
            this.tbCableName.Size = new System.Drawing.Size(560, 21);
            this.tbCableName.TabIndex = 0;
            // 
            // tbCableSpec
            // 
            this.tbCableSpec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCableSpec.Location = new System.Drawing.Point(101, 27);
            this.tbCableSpec.Name = "tbCableSpec";
            this.tbCableSpec.Size = new System.Drawing.Size(199, 21);
            this.tbCableSpec.TabIndex = 1;
            // 
            // tbDesignNo
            // 
            this.tbDesignNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDesignNo.Location = new System.Drawing.Point(101, 75);
            this.tbDesignNo.Name = "tbDesignNo";
            this.tbDesignNo.Size = new System.Drawing.Size(199, 21);
            this.tbDesignNo.TabIndex = 6;
            // 
            // tbCableCode
            // 
            this.tbCableCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCableCode.Location = new System.Drawing.Point(396, 27);
            this.tbCableCode.Name = "tbCableCode";
            this.tbCableCode.ReadOnly = true;
            this.tbCableCode.Size = new System.Drawing.Size(186, 21);
            this.tbCableCode.TabIndex = 2;
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Location = new System.Drawing.Point(3, 95);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(92, 25);
            this.label45.TabIndex = 0;
            this.label45.Text = "케이블 번호";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Location = new System.Drawing.Point(306, 95);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(84, 25);
            this.label46.TabIndex = 0;
            this.label46.Text = "리비젼";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCableNum
            // 
            this.tbCableNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCableNum.Location = new System.Drawing.Point(101, 98);
            this.tbCableNum.Name = "tbCableNum";
            this.tbCableNum.ReadOnly = true;
            this.tbCableNum.Size = new System.Drawing.Size(199, 21);
            this.tbCableNum.TabIndex = 1;
            // 
            // tbRev
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbRev, 2);
            this.tbRev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRev.Location = new System.Drawing.Point(396, 98);
            this.tbRev.Name = "tbRev";
            this.tbRev.ReadOnly = true;
            this.tbRev.Size = new System.Drawing.Size(265, 21);
            this.tbRev.TabIndex = 1;
            // 
            // tbOrderSpec
            // 
            this.tbOrderSpec.Location = new System.Drawing.Point(760, 27);
            this.tbOrderSpec.Name = "tbOrderSpec";
            this.tbOrderSpec.Size = new System.Drawing.Size(1, 21);
            this.tbOrderSpec.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(745, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(9, 24);
            this.label40.TabIndex = 0;
            this.label40.Text = "발주 사양";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOrder
            // 
            this.tbOrder.Location = new System.Drawing.Point(760, 51);
            this.tbOrder.Name = "tbOrder";
            this.tbOrder.Size = new System.Drawing.Size(1, 21);
            this.tbOrder.TabIndex = 4;
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Location = new System.Drawing.Point(3, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 24);
            this.label38.TabIndex = 0;
            this.label38.Text = "기준사양";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBaseSpec
            // 
            this.tbBaseSpec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBaseSpec.Location = new System.Drawing.Point(101, 51);
            this.tbBaseSpec.Name = "tbBaseSpec";
            this.tbBaseSpec.ReadOnly = true;
            this.tbBaseSpec.Size = new System.Drawing.Size(199, 21);
            this.tbBaseSpec.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Location = new System.Drawing.Point(306, 48);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 24);
            this.label42.TabIndex = 0;
            this.label42.Text = "설계자";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDesigner
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbDesigner, 2);
            this.tbDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDesigner.Location = new System.Drawing.Point(396, 51);
            this.tbDesigner.Name = "tbDesigner";
            this.tbDesigner.Size = new System.Drawing.Size(265, 21);
            this.tbDesigner.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Location = new System.Drawing.Point(306, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(84, 23);
            this.label43.TabIndex = 0;
            this.label43.Text = "설계 일자";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDesignDate
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.mskDesignDate, 2);
            this.mskDesignDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskDesignDate.Location = new System.Drawing.Point(396, 75);
            this.mskDesignDate.Mask = "0000-00-00";
            this.mskDesignDate.Name = "mskDesignDate";
            this.mskDesignDate.Size = new System.Drawing.Size(265, 21);
            this.mskDesignDate.TabIndex = 9;
            this.mskDesignDate.Text = "20200501";
            this.mskDesignDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDesignDate.ValidatingType = typeof(System.DateTime);
            // 
            // mskDueDate
            // 
            this.mskDueDate.Location = new System.Drawing.Point(745, 3);
            this.mskDueDate.Mask = "0000-00-00";
            this.mskDueDate.Name = "mskDueDate";
            this.mskDueDate.Size = new System.Drawing.Size(1, 21);
            this.mskDueDate.TabIndex = 8;
            this.mskDueDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDueDate.ValidatingType = typeof(System.DateTime);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(760, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(1, 24);
            this.label41.TabIndex = 0;
            this.label41.Text = "납기일자";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(745, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(9, 24);
            this.label36.TabIndex = 0;
            this.label36.Text = "발주처";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvDesign.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDesign.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDesign.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDesign.Location = new System.Drawing.Point(629, 197);
            this.dgvDesign.Name = "dgvDesign";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDesign.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDesign.RowHeadersVisible = false;
            this.tableLayoutPanel1.SetRowSpan(this.dgvDesign, 11);
            this.dgvDesign.RowTemplate.Height = 23;
            this.dgvDesign.RowTemplate.ReadOnly = true;
            this.dgvDesign.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDesign.Size = new System.Drawing.Size(661, 475);
            this.dgvDesign.TabIndex = 83;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picDesignImg);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(316, 477);
            this.panel2.Name = "panel2";
            this.tableLayoutPanel1.SetRowSpan(this.panel2, 5);
            this.panel2.Size = new System.Drawing.Size(307, 195);
            this.panel2.TabIndex = 84;
            // 
            // picDesignImg
            // 
            this.picDesignImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picDesignImg.Location = new System.Drawing.Point(68, 12);
            this.picDesignImg.Name = "picDesignImg";
            this.picDesignImg.Size = new System.Drawing.Size(170, 170);
            this.picDesignImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDesignImg.TabIndex = 10;
            this.picDesignImg.TabStop = false;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("굴림체", 12F);
            this.label33.Location = new System.Drawing.Point(1434, 611);
            this.label33.Name = "label33";
            this.label33.Padding = new System.Windows.Forms.Padding(5);
            this.label33.Size = new System.Drawing.Size(282, 72);
            this.label33.TabIndex = 63;
            this.label33.Text = "고객지원 : 000-0000-0000";
            this.label33.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // dataSetDesign
            // 
            this.dataSetDesign.DataSetName = "NewDataSet";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // tsmServerSetup
            // 
            this.tsmServerSetup.Name = "tsmServerSetup";
            this.tsmServerSetup.Size = new System.Drawing.Size(176, 22);
            this.tsmServerSetup.Text = "서버설정";
            this.tsmServerSetup.Visible = false;
            this.tsmServerSetup.Click += new System.EventHandler(this.tsmServerSetup_Click);
            // 
            // GpSystem
            // 
            this.GpSystem.BackColor = System.Drawing.Color.White;
            this.GpSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GpSystem.BorderColor = System.Drawing.Color.Black;
            this.GpSystem.Controls.Add(this.btnHelp_0);
            this.GpSystem.Controls.Add(this.BtnSystemOK);
            this.GpSystem.Controls.Add(this.cmbKV);
            this.GpSystem.Controls.Add(this.Label8);
            this.GpSystem.Controls.Add(this.cmbSpec);
            this.GpSystem.Controls.Add(this.Label1);
            this.GpSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpSystem.Location = new System.Drawing.Point(10, 68);
            this.GpSystem.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpSystem.Name = "GpSystem";
            this.tableLayoutPanel1.SetRowSpan(this.GpSystem, 3);
            this.GpSystem.Size = new System.Drawing.Size(300, 95);
            this.GpSystem.TabIndex = 58;
            this.GpSystem.TabStop = false;
            this.GpSystem.Tag = "시스템 ";
            this.GpSystem.Text = "System";
            // 
            // btnHelp_0
            // 
            this.btnHelp_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_0.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_0.BackgroundImage")));
            this.btnHelp_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_0.FlatAppearance.BorderSize = 0;
            this.btnHelp_0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_0.Location = new System.Drawing.Point(274, 0);
            this.btnHelp_0.Name = "btnHelp_0";
            this.btnHelp_0.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_0.TabIndex = 167;
            this.btnHelp_0.Tag = "";
            this.btnHelp_0.UseVisualStyleBackColor = false;
            this.btnHelp_0.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_0.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // BtnSystemOK
            // 
            this.BtnSystemOK.BackColor = System.Drawing.Color.White;
            this.BtnSystemOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnSystemOK.BackgroundImage")));
            this.BtnSystemOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSystemOK.FlatAppearance.BorderSize = 0;
            this.BtnSystemOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnSystemOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnSystemOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSystemOK.Location = new System.Drawing.Point(199, 56);
            this.BtnSystemOK.Name = "BtnSystemOK";
            this.BtnSystemOK.Size = new System.Drawing.Size(85, 23);
            this.BtnSystemOK.TabIndex = 42;
            this.BtnSystemOK.Tag = "확인";
            this.BtnSystemOK.Text = "OK";
            this.BtnSystemOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnSystemOK.UseVisualStyleBackColor = false;
            this.BtnSystemOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnSystemOK.Click += new System.EventHandler(this.BtnSystemOK_Click);
            this.BtnSystemOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnSystemOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnSystemOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnSystemOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // cmbKV
            // 
            this.cmbKV.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKV.FormattingEnabled = true;
            this.cmbKV.Location = new System.Drawing.Point(89, 59);
            this.cmbKV.Name = "cmbKV";
            this.cmbKV.Size = new System.Drawing.Size(59, 20);
            this.cmbKV.TabIndex = 41;
            this.cmbKV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKV_KeyPress);
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.White;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(2, 59);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(80, 20);
            this.Label8.TabIndex = 40;
            this.Label8.Tag = "계통전압(kV)";
            this.Label8.Text = "System";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSpec
            // 
            this.cmbSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpec.FormattingEnabled = true;
            this.cmbSpec.Location = new System.Drawing.Point(89, 27);
            this.cmbSpec.Name = "cmbSpec";
            this.cmbSpec.Size = new System.Drawing.Size(195, 20);
            this.cmbSpec.TabIndex = 39;
            this.cmbSpec.SelectedIndexChanged += new System.EventHandler(this.cmbSpec_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.White;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(2, 27);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(79, 20);
            this.Label1.TabIndex = 38;
            this.Label1.Tag = "기본 사양";
            this.Label1.Text = "Base Spec";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GpUnit
            // 
            this.GpUnit.BorderColor = System.Drawing.Color.Black;
            this.GpUnit.Controls.Add(this.cbInstersticeType);
            this.GpUnit.Controls.Add(this.label9);
            this.GpUnit.Controls.Add(this.panel6);
            this.GpUnit.Controls.Add(this.btnHelp_6);
            this.GpUnit.Controls.Add(this.BtnPitch);
            this.GpUnit.Controls.Add(this.btnUnitCancel);
            this.GpUnit.Controls.Add(this.lbUnitBinder);
            this.GpUnit.Controls.Add(this.btnMath);
            this.GpUnit.Controls.Add(this.cmbCommonShield);
            this.GpUnit.Controls.Add(this.Label19);
            this.GpUnit.Controls.Add(this.cmbUnitBinder);
            this.GpUnit.Controls.Add(this.Label18);
            this.GpUnit.Controls.Add(this.BtnUnitOK);
            this.GpUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpUnit.Location = new System.Drawing.Point(316, 68);
            this.GpUnit.Name = "GpUnit";
            this.tableLayoutPanel1.SetRowSpan(this.GpUnit, 5);
            this.GpUnit.Size = new System.Drawing.Size(307, 139);
            this.GpUnit.TabIndex = 54;
            this.GpUnit.TabStop = false;
            this.GpUnit.Tag = "연합 ";
            this.GpUnit.Text = "Unit";
            // 
            // cbInstersticeType
            // 
            this.cbInstersticeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstersticeType.FormattingEnabled = true;
            this.cbInstersticeType.Location = new System.Drawing.Point(89, 24);
            this.cbInstersticeType.Name = "cbInstersticeType";
            this.cbInstersticeType.Size = new System.Drawing.Size(204, 20);
            this.cbInstersticeType.TabIndex = 171;
            this.cbInstersticeType.SelectedIndexChanged += new System.EventHandler(this.cbInstersticeType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(12, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 20);
            this.label9.TabIndex = 170;
            this.label9.Tag = "연합방식";
            this.label9.Text = "Unit Type";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGray;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Location = new System.Drawing.Point(26, 56);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(259, 5);
            this.panel6.TabIndex = 169;
            // 
            // btnHelp_6
            // 
            this.btnHelp_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_6.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_6.BackgroundImage")));
            this.btnHelp_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_6.FlatAppearance.BorderSize = 0;
            this.btnHelp_6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_6.Location = new System.Drawing.Point(281, 0);
            this.btnHelp_6.Name = "btnHelp_6";
            this.btnHelp_6.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_6.TabIndex = 167;
            this.btnHelp_6.UseVisualStyleBackColor = false;
            this.btnHelp_6.Visible = false;
            this.btnHelp_6.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_6.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // BtnPitch
            // 
            this.BtnPitch.Enabled = false;
            this.BtnPitch.Location = new System.Drawing.Point(164, 375);
            this.BtnPitch.Name = "BtnPitch";
            this.BtnPitch.Size = new System.Drawing.Size(128, 27);
            this.BtnPitch.TabIndex = 45;
            this.BtnPitch.Tag = "일괄 적용";
            this.BtnPitch.Text = "Unit Pitch";
            this.BtnPitch.UseVisualStyleBackColor = true;
            this.BtnPitch.Click += new System.EventHandler(this.BtnPitch_Click);
            // 
            // btnUnitCancel
            // 
            this.btnUnitCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUnitCancel.BackgroundImage")));
            this.btnUnitCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnitCancel.FlatAppearance.BorderSize = 0;
            this.btnUnitCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnUnitCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnUnitCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnitCancel.Location = new System.Drawing.Point(53, 369);
            this.btnUnitCancel.Name = "btnUnitCancel";
            this.btnUnitCancel.Size = new System.Drawing.Size(85, 23);
            this.btnUnitCancel.TabIndex = 44;
            this.btnUnitCancel.Tag = "다시 설정";
            this.btnUnitCancel.Text = "다시 설정";
            this.btnUnitCancel.UseVisualStyleBackColor = true;
            this.btnUnitCancel.Visible = false;
            this.btnUnitCancel.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnUnitCancel.Click += new System.EventHandler(this.btnUnitCancel_Click);
            this.btnUnitCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnUnitCancel.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnUnitCancel.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnUnitCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // lbUnitBinder
            // 
            this.lbUnitBinder.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitBinder.Location = new System.Drawing.Point(345, 165);
            this.lbUnitBinder.Name = "lbUnitBinder";
            this.lbUnitBinder.Size = new System.Drawing.Size(26, 20);
            this.lbUnitBinder.TabIndex = 41;
            this.lbUnitBinder.Tag = "";
            this.lbUnitBinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbUnitBinder.Visible = false;
            // 
            // btnMath
            // 
            this.btnMath.Location = new System.Drawing.Point(12, 369);
            this.btnMath.Name = "btnMath";
            this.btnMath.Size = new System.Drawing.Size(60, 23);
            this.btnMath.TabIndex = 42;
            this.btnMath.Tag = "수정";
            this.btnMath.Text = "수정";
            this.btnMath.UseVisualStyleBackColor = true;
            this.btnMath.Visible = false;
            this.btnMath.Click += new System.EventHandler(this.BtnPitch_Click);
            // 
            // cmbCommonShield
            // 
            this.cmbCommonShield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommonShield.Enabled = false;
            this.cmbCommonShield.FormattingEnabled = true;
            this.cmbCommonShield.Location = new System.Drawing.Point(89, 104);
            this.cmbCommonShield.Name = "cmbCommonShield";
            this.cmbCommonShield.Size = new System.Drawing.Size(204, 20);
            this.cmbCommonShield.TabIndex = 31;
            this.cmbCommonShield.SelectedIndexChanged += new System.EventHandler(this.cmbCommonShield_SelectedIndexChanged);
            // 
            // Label19
            // 
            this.Label19.ForeColor = System.Drawing.Color.DimGray;
            this.Label19.Location = new System.Drawing.Point(8, 104);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(66, 20);
            this.Label19.TabIndex = 30;
            this.Label19.Tag = "공통차폐";
            this.Label19.Text = "Common Shield";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUnitBinder
            // 
            this.cmbUnitBinder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitBinder.Enabled = false;
            this.cmbUnitBinder.FormattingEnabled = true;
            this.cmbUnitBinder.Location = new System.Drawing.Point(89, 77);
            this.cmbUnitBinder.Name = "cmbUnitBinder";
            this.cmbUnitBinder.Size = new System.Drawing.Size(204, 20);
            this.cmbUnitBinder.TabIndex = 29;
            this.cmbUnitBinder.SelectedIndexChanged += new System.EventHandler(this.cmbUnitBinder_SelectedIndexChanged);
            // 
            // Label18
            // 
            this.Label18.ForeColor = System.Drawing.Color.DimGray;
            this.Label18.Location = new System.Drawing.Point(8, 77);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(66, 20);
            this.Label18.TabIndex = 28;
            this.Label18.Tag = "외권바인딩";
            this.Label18.Text = "Unit Bind Tape";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnUnitOK
            // 
            this.BtnUnitOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnUnitOK.BackgroundImage")));
            this.BtnUnitOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnUnitOK.FlatAppearance.BorderSize = 0;
            this.BtnUnitOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnUnitOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnUnitOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnUnitOK.Location = new System.Drawing.Point(144, 372);
            this.BtnUnitOK.Name = "BtnUnitOK";
            this.BtnUnitOK.Size = new System.Drawing.Size(85, 23);
            this.BtnUnitOK.TabIndex = 27;
            this.BtnUnitOK.Tag = "확인";
            this.BtnUnitOK.Text = "OK";
            this.BtnUnitOK.UseVisualStyleBackColor = true;
            this.BtnUnitOK.Visible = false;
            this.BtnUnitOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnUnitOK.Click += new System.EventHandler(this.BtnUnitOK_Click);
            this.BtnUnitOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnUnitOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnUnitOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnUnitOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // GpConductor
            // 
            this.GpConductor.BorderColor = System.Drawing.Color.Black;
            this.GpConductor.Controls.Add(this.btnHelp_1);
            this.GpConductor.Controls.Add(this.BtnCondMainOK);
            this.GpConductor.Controls.Add(this.cmbWaterBlock);
            this.GpConductor.Controls.Add(this.cmbCores);
            this.GpConductor.Controls.Add(this.Label2);
            this.GpConductor.Controls.Add(this.cmbSize);
            this.GpConductor.Controls.Add(this.Label4);
            this.GpConductor.Controls.Add(this.Label16);
            this.GpConductor.Controls.Add(this.Label3);
            this.GpConductor.Controls.Add(this.cmbCondMaterial);
            this.GpConductor.Controls.Add(this.cmbCondSubGroups);
            this.GpConductor.Controls.Add(this.Label6);
            this.GpConductor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpConductor.Location = new System.Drawing.Point(10, 169);
            this.GpConductor.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpConductor.Name = "GpConductor";
            this.tableLayoutPanel1.SetRowSpan(this.GpConductor, 4);
            this.GpConductor.Size = new System.Drawing.Size(300, 169);
            this.GpConductor.TabIndex = 48;
            this.GpConductor.TabStop = false;
            this.GpConductor.Tag = "도체 ";
            this.GpConductor.Text = "Conductor ";
            // 
            // btnHelp_1
            // 
            this.btnHelp_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_1.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_1.BackgroundImage")));
            this.btnHelp_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_1.FlatAppearance.BorderSize = 0;
            this.btnHelp_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_1.Location = new System.Drawing.Point(274, -1);
            this.btnHelp_1.Name = "btnHelp_1";
            this.btnHelp_1.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_1.TabIndex = 167;
            this.btnHelp_1.Tag = "";
            this.btnHelp_1.UseVisualStyleBackColor = false;
            this.btnHelp_1.Visible = false;
            this.btnHelp_1.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_1.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // BtnCondMainOK
            // 
            this.BtnCondMainOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCondMainOK.BackgroundImage")));
            this.BtnCondMainOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCondMainOK.FlatAppearance.BorderSize = 0;
            this.BtnCondMainOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnCondMainOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnCondMainOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCondMainOK.Location = new System.Drawing.Point(199, 132);
            this.BtnCondMainOK.Name = "BtnCondMainOK";
            this.BtnCondMainOK.Size = new System.Drawing.Size(85, 23);
            this.BtnCondMainOK.TabIndex = 30;
            this.BtnCondMainOK.Tag = "도체 설정";
            this.BtnCondMainOK.Text = "Setup";
            this.BtnCondMainOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCondMainOK.UseVisualStyleBackColor = true;
            this.BtnCondMainOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnCondMainOK.Click += new System.EventHandler(this.BtnCondMainOK_Click);
            this.BtnCondMainOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnCondMainOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnCondMainOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnCondMainOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // cmbWaterBlock
            // 
            this.cmbWaterBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaterBlock.FormattingEnabled = true;
            this.cmbWaterBlock.Location = new System.Drawing.Point(89, 81);
            this.cmbWaterBlock.Name = "cmbWaterBlock";
            this.cmbWaterBlock.Size = new System.Drawing.Size(195, 20);
            this.cmbWaterBlock.TabIndex = 38;
            this.cmbWaterBlock.SelectedIndexChanged += new System.EventHandler(this.cmbWaterBlock_SelectedIndexChanged);
            // 
            // cmbCores
            // 
            this.cmbCores.FormattingEnabled = true;
            this.cmbCores.Location = new System.Drawing.Point(89, 108);
            this.cmbCores.Name = "cmbCores";
            this.cmbCores.Size = new System.Drawing.Size(88, 20);
            this.cmbCores.TabIndex = 24;
            this.cmbCores.SelectedIndexChanged += new System.EventHandler(this.cmbCores_SelectedIndexChanged);
            this.cmbCores.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKV_KeyPress);
            this.cmbCores.Leave += new System.EventHandler(this.cmbCores_Leave);
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.White;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(5, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 20);
            this.Label2.TabIndex = 12;
            this.Label2.Tag = "도체 종류";
            this.Label2.Text = "Material";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSize
            // 
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(89, 134);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(88, 20);
            this.cmbSize.TabIndex = 17;
            this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
            this.cmbSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbKV_KeyPress);
            // 
            // Label4
            // 
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(6, 134);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(70, 20);
            this.Label4.TabIndex = 16;
            this.Label4.Tag = "규격(㎟)";
            this.Label4.Text = "Size";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label16
            // 
            this.Label16.ForeColor = System.Drawing.Color.DimGray;
            this.Label16.Location = new System.Drawing.Point(6, 108);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(70, 20);
            this.Label16.TabIndex = 23;
            this.Label16.Tag = "선심수";
            this.Label16.Text = "Cores";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(5, 55);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(72, 20);
            this.Label3.TabIndex = 14;
            this.Label3.Tag = "구조 형태";
            this.Label3.Text = "Construction Style";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCondMaterial
            // 
            this.cmbCondMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondMaterial.FormattingEnabled = true;
            this.cmbCondMaterial.Location = new System.Drawing.Point(89, 29);
            this.cmbCondMaterial.Name = "cmbCondMaterial";
            this.cmbCondMaterial.Size = new System.Drawing.Size(195, 20);
            this.cmbCondMaterial.TabIndex = 13;
            this.cmbCondMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbCondMaterial_SelectedIndexChanged);
            // 
            // cmbCondSubGroups
            // 
            this.cmbCondSubGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondSubGroups.FormattingEnabled = true;
            this.cmbCondSubGroups.Location = new System.Drawing.Point(89, 55);
            this.cmbCondSubGroups.Name = "cmbCondSubGroups";
            this.cmbCondSubGroups.Size = new System.Drawing.Size(195, 20);
            this.cmbCondSubGroups.TabIndex = 15;
            this.cmbCondSubGroups.SelectedIndexChanged += new System.EventHandler(this.cmbCondSubGroups_SelectedIndexChanged);
            // 
            // Label6
            // 
            this.Label6.ForeColor = System.Drawing.Color.DimGray;
            this.Label6.Location = new System.Drawing.Point(5, 81);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(72, 20);
            this.Label6.TabIndex = 37;
            this.Label6.Tag = "방수 도체";
            this.Label6.Text = "Water Blocking";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GpTape
            // 
            this.GpTape.BorderColor = System.Drawing.Color.Black;
            this.GpTape.Controls.Add(this.btnHelp_2);
            this.GpTape.Controls.Add(this.cmbCondBinder);
            this.GpTape.Controls.Add(this.lbConText);
            this.GpTape.Controls.Add(this.Label15);
            this.GpTape.Controls.Add(this.btnCondCancel);
            this.GpTape.Controls.Add(this.btnCondAuxOK);
            this.GpTape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpTape.Location = new System.Drawing.Point(10, 344);
            this.GpTape.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpTape.Name = "GpTape";
            this.GpTape.Size = new System.Drawing.Size(300, 59);
            this.GpTape.TabIndex = 57;
            this.GpTape.TabStop = false;
            this.GpTape.Tag = "테이핑 ";
            this.GpTape.Text = "Tape";
            // 
            // btnHelp_2
            // 
            this.btnHelp_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_2.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_2.BackgroundImage")));
            this.btnHelp_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_2.FlatAppearance.BorderSize = 0;
            this.btnHelp_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_2.Location = new System.Drawing.Point(274, 0);
            this.btnHelp_2.Name = "btnHelp_2";
            this.btnHelp_2.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_2.TabIndex = 167;
            this.btnHelp_2.Tag = "";
            this.btnHelp_2.UseVisualStyleBackColor = false;
            this.btnHelp_2.Visible = false;
            this.btnHelp_2.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_2.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // cmbCondBinder
            // 
            this.cmbCondBinder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondBinder.FormattingEnabled = true;
            this.cmbCondBinder.Location = new System.Drawing.Point(89, 26);
            this.cmbCondBinder.Name = "cmbCondBinder";
            this.cmbCondBinder.Size = new System.Drawing.Size(195, 20);
            this.cmbCondBinder.TabIndex = 35;
            this.cmbCondBinder.SelectedIndexChanged += new System.EventHandler(this.cmbCondBinder_SelectedIndexChanged);
            // 
            // lbConText
            // 
            this.lbConText.ForeColor = System.Drawing.Color.DimGray;
            this.lbConText.Location = new System.Drawing.Point(214, 77);
            this.lbConText.Name = "lbConText";
            this.lbConText.Size = new System.Drawing.Size(124, 20);
            this.lbConText.TabIndex = 29;
            this.lbConText.Tag = "";
            this.lbConText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbConText.Visible = false;
            // 
            // Label15
            // 
            this.Label15.ForeColor = System.Drawing.Color.DimGray;
            this.Label15.Location = new System.Drawing.Point(9, 26);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(72, 20);
            this.Label15.TabIndex = 29;
            this.Label15.Tag = "테이핑";
            this.Label15.Text = "Taping";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCondCancel
            // 
            this.btnCondCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCondCancel.BackgroundImage")));
            this.btnCondCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCondCancel.FlatAppearance.BorderSize = 0;
            this.btnCondCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnCondCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnCondCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCondCancel.Location = new System.Drawing.Point(91, 74);
            this.btnCondCancel.Name = "btnCondCancel";
            this.btnCondCancel.Size = new System.Drawing.Size(85, 23);
            this.btnCondCancel.TabIndex = 27;
            this.btnCondCancel.Tag = "다시 설정";
            this.btnCondCancel.Text = "다시 설정";
            this.btnCondCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCondCancel.UseVisualStyleBackColor = true;
            this.btnCondCancel.Visible = false;
            this.btnCondCancel.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnCondCancel.Click += new System.EventHandler(this.btnCondCancel_Click);
            this.btnCondCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnCondCancel.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnCondCancel.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnCondCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // btnCondAuxOK
            // 
            this.btnCondAuxOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCondAuxOK.BackgroundImage")));
            this.btnCondAuxOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCondAuxOK.FlatAppearance.BorderSize = 0;
            this.btnCondAuxOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnCondAuxOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnCondAuxOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCondAuxOK.Location = new System.Drawing.Point(255, 75);
            this.btnCondAuxOK.Name = "btnCondAuxOK";
            this.btnCondAuxOK.Size = new System.Drawing.Size(85, 23);
            this.btnCondAuxOK.TabIndex = 27;
            this.btnCondAuxOK.Tag = "확인";
            this.btnCondAuxOK.Text = "OK";
            this.btnCondAuxOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCondAuxOK.UseVisualStyleBackColor = true;
            this.btnCondAuxOK.Visible = false;
            this.btnCondAuxOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnCondAuxOK.Click += new System.EventHandler(this.btnCondAuxOK_Click);
            this.btnCondAuxOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnCondAuxOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnCondAuxOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnCondAuxOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // GpShield
            // 
            this.GpShield.BorderColor = System.Drawing.Color.Black;
            this.GpShield.Controls.Add(this.btnHelp_4);
            this.GpShield.Controls.Add(this.btnShieldCancel);
            this.GpShield.Controls.Add(this.lbShieldStyle);
            this.GpShield.Controls.Add(this.lbShieldBedding);
            this.GpShield.Controls.Add(this.cmbShieldBed);
            this.GpShield.Controls.Add(this.Label26);
            this.GpShield.Controls.Add(this.BtnShieldOK);
            this.GpShield.Controls.Add(this.cmbShield);
            this.GpShield.Controls.Add(this.Label24);
            this.GpShield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpShield.Location = new System.Drawing.Point(10, 477);
            this.GpShield.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpShield.Name = "GpShield";
            this.tableLayoutPanel1.SetRowSpan(this.GpShield, 3);
            this.GpShield.Size = new System.Drawing.Size(300, 90);
            this.GpShield.TabIndex = 55;
            this.GpShield.TabStop = false;
            this.GpShield.Tag = "차폐 ";
            this.GpShield.Text = "Shield";
            // 
            // btnHelp_4
            // 
            this.btnHelp_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_4.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_4.BackgroundImage")));
            this.btnHelp_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_4.FlatAppearance.BorderSize = 0;
            this.btnHelp_4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_4.Location = new System.Drawing.Point(274, 0);
            this.btnHelp_4.Name = "btnHelp_4";
            this.btnHelp_4.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_4.TabIndex = 167;
            this.btnHelp_4.UseVisualStyleBackColor = false;
            this.btnHelp_4.Visible = false;
            this.btnHelp_4.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_4.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // btnShieldCancel
            // 
            this.btnShieldCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShieldCancel.BackgroundImage")));
            this.btnShieldCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShieldCancel.FlatAppearance.BorderSize = 0;
            this.btnShieldCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnShieldCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnShieldCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShieldCancel.Location = new System.Drawing.Point(91, 84);
            this.btnShieldCancel.Name = "btnShieldCancel";
            this.btnShieldCancel.Size = new System.Drawing.Size(85, 23);
            this.btnShieldCancel.TabIndex = 43;
            this.btnShieldCancel.Tag = "다시 설정";
            this.btnShieldCancel.Text = "다시 설정";
            this.btnShieldCancel.UseVisualStyleBackColor = true;
            this.btnShieldCancel.Visible = false;
            this.btnShieldCancel.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnShieldCancel.Click += new System.EventHandler(this.btnShieldCancel_Click);
            this.btnShieldCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnShieldCancel.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnShieldCancel.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnShieldCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // lbShieldStyle
            // 
            this.lbShieldStyle.ForeColor = System.Drawing.Color.DimGray;
            this.lbShieldStyle.Location = new System.Drawing.Point(248, 140);
            this.lbShieldStyle.Name = "lbShieldStyle";
            this.lbShieldStyle.Size = new System.Drawing.Size(81, 20);
            this.lbShieldStyle.TabIndex = 42;
            this.lbShieldStyle.Tag = "";
            this.lbShieldStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShieldStyle.Visible = false;
            // 
            // lbShieldBedding
            // 
            this.lbShieldBedding.ForeColor = System.Drawing.Color.DimGray;
            this.lbShieldBedding.Location = new System.Drawing.Point(248, 111);
            this.lbShieldBedding.Name = "lbShieldBedding";
            this.lbShieldBedding.Size = new System.Drawing.Size(81, 20);
            this.lbShieldBedding.TabIndex = 42;
            this.lbShieldBedding.Tag = "";
            this.lbShieldBedding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShieldBedding.Visible = false;
            // 
            // cmbShieldBed
            // 
            this.cmbShieldBed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShieldBed.FormattingEnabled = true;
            this.cmbShieldBed.Location = new System.Drawing.Point(89, 27);
            this.cmbShieldBed.Name = "cmbShieldBed";
            this.cmbShieldBed.Size = new System.Drawing.Size(195, 20);
            this.cmbShieldBed.TabIndex = 32;
            this.cmbShieldBed.SelectedIndexChanged += new System.EventHandler(this.cmbShieldBed_SelectedIndexChanged);
            // 
            // Label26
            // 
            this.Label26.ForeColor = System.Drawing.Color.DimGray;
            this.Label26.Location = new System.Drawing.Point(10, 27);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(68, 20);
            this.Label26.TabIndex = 31;
            this.Label26.Tag = "차폐 베딩";
            this.Label26.Text = "Shield Bedding";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnShieldOK
            // 
            this.BtnShieldOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnShieldOK.BackgroundImage")));
            this.BtnShieldOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnShieldOK.FlatAppearance.BorderSize = 0;
            this.BtnShieldOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnShieldOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnShieldOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnShieldOK.Location = new System.Drawing.Point(255, 107);
            this.BtnShieldOK.Name = "BtnShieldOK";
            this.BtnShieldOK.Size = new System.Drawing.Size(79, 23);
            this.BtnShieldOK.TabIndex = 27;
            this.BtnShieldOK.Tag = "확인";
            this.BtnShieldOK.Text = "OK";
            this.BtnShieldOK.UseVisualStyleBackColor = true;
            this.BtnShieldOK.Visible = false;
            this.BtnShieldOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnShieldOK.Click += new System.EventHandler(this.BtnShieldOK_Click);
            this.BtnShieldOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnShieldOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnShieldOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnShieldOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // cmbShield
            // 
            this.cmbShield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShield.Enabled = false;
            this.cmbShield.FormattingEnabled = true;
            this.cmbShield.Location = new System.Drawing.Point(89, 58);
            this.cmbShield.Name = "cmbShield";
            this.cmbShield.Size = new System.Drawing.Size(195, 20);
            this.cmbShield.TabIndex = 22;
            this.cmbShield.SelectedIndexChanged += new System.EventHandler(this.cmbShield_SelectedIndexChanged);
            // 
            // Label24
            // 
            this.Label24.ForeColor = System.Drawing.Color.DimGray;
            this.Label24.Location = new System.Drawing.Point(10, 58);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(68, 20);
            this.Label24.TabIndex = 21;
            this.Label24.Tag = "차폐 방법";
            this.Label24.Text = "Shield Style";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GpShieldAux
            // 
            this.GpShieldAux.BorderColor = System.Drawing.Color.Black;
            this.GpShieldAux.Controls.Add(this.btnHelp_5);
            this.GpShieldAux.Controls.Add(this.btnGpShieldAuxCancel);
            this.GpShieldAux.Controls.Add(this.lbShieldServing);
            this.GpShieldAux.Controls.Add(this.lbShieldAdd);
            this.GpShieldAux.Controls.Add(this.cmbShieldBind);
            this.GpShieldAux.Controls.Add(this.Label28);
            this.GpShieldAux.Controls.Add(this.cmbShieldServ);
            this.GpShieldAux.Controls.Add(this.Label27);
            this.GpShieldAux.Controls.Add(this.BtnShieldAux);
            this.GpShieldAux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpShieldAux.Location = new System.Drawing.Point(10, 573);
            this.GpShieldAux.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpShieldAux.Name = "GpShieldAux";
            this.tableLayoutPanel1.SetRowSpan(this.GpShieldAux, 2);
            this.GpShieldAux.Size = new System.Drawing.Size(300, 99);
            this.GpShieldAux.TabIndex = 59;
            this.GpShieldAux.TabStop = false;
            this.GpShieldAux.Tag = "차폐 바인딩 ";
            this.GpShieldAux.Text = "Shield Additional";
            // 
            // btnHelp_5
            // 
            this.btnHelp_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_5.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_5.BackgroundImage")));
            this.btnHelp_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_5.FlatAppearance.BorderSize = 0;
            this.btnHelp_5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_5.Location = new System.Drawing.Point(274, 0);
            this.btnHelp_5.Name = "btnHelp_5";
            this.btnHelp_5.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_5.TabIndex = 167;
            this.btnHelp_5.UseVisualStyleBackColor = false;
            this.btnHelp_5.Visible = false;
            this.btnHelp_5.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_5.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // btnGpShieldAuxCancel
            // 
            this.btnGpShieldAuxCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpShieldAuxCancel.BackgroundImage")));
            this.btnGpShieldAuxCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpShieldAuxCancel.FlatAppearance.BorderSize = 0;
            this.btnGpShieldAuxCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnGpShieldAuxCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnGpShieldAuxCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGpShieldAuxCancel.Location = new System.Drawing.Point(98, 115);
            this.btnGpShieldAuxCancel.Name = "btnGpShieldAuxCancel";
            this.btnGpShieldAuxCancel.Size = new System.Drawing.Size(85, 23);
            this.btnGpShieldAuxCancel.TabIndex = 44;
            this.btnGpShieldAuxCancel.Tag = "다시 설정";
            this.btnGpShieldAuxCancel.Text = "다시 설정";
            this.btnGpShieldAuxCancel.UseVisualStyleBackColor = true;
            this.btnGpShieldAuxCancel.Visible = false;
            this.btnGpShieldAuxCancel.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnGpShieldAuxCancel.Click += new System.EventHandler(this.btnGpShieldAuxCancel_Click);
            this.btnGpShieldAuxCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnGpShieldAuxCancel.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnGpShieldAuxCancel.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnGpShieldAuxCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // lbShieldServing
            // 
            this.lbShieldServing.ForeColor = System.Drawing.Color.DimGray;
            this.lbShieldServing.Location = new System.Drawing.Point(255, 133);
            this.lbShieldServing.Name = "lbShieldServing";
            this.lbShieldServing.Size = new System.Drawing.Size(81, 20);
            this.lbShieldServing.TabIndex = 41;
            this.lbShieldServing.Tag = "";
            this.lbShieldServing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShieldServing.Visible = false;
            // 
            // lbShieldAdd
            // 
            this.lbShieldAdd.ForeColor = System.Drawing.Color.DimGray;
            this.lbShieldAdd.Location = new System.Drawing.Point(255, 104);
            this.lbShieldAdd.Name = "lbShieldAdd";
            this.lbShieldAdd.Size = new System.Drawing.Size(81, 20);
            this.lbShieldAdd.TabIndex = 41;
            this.lbShieldAdd.Tag = "";
            this.lbShieldAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShieldAdd.Visible = false;
            // 
            // cmbShieldBind
            // 
            this.cmbShieldBind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShieldBind.Enabled = false;
            this.cmbShieldBind.FormattingEnabled = true;
            this.cmbShieldBind.Location = new System.Drawing.Point(89, 28);
            this.cmbShieldBind.Name = "cmbShieldBind";
            this.cmbShieldBind.Size = new System.Drawing.Size(195, 20);
            this.cmbShieldBind.TabIndex = 40;
            this.cmbShieldBind.SelectedIndexChanged += new System.EventHandler(this.cmbShieldBind_SelectedIndexChanged);
            // 
            // Label28
            // 
            this.Label28.ForeColor = System.Drawing.Color.DimGray;
            this.Label28.Location = new System.Drawing.Point(9, 28);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(72, 20);
            this.Label28.TabIndex = 39;
            this.Label28.Tag = "차폐 바인딩";
            this.Label28.Text = "Shield Binder";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShieldServ
            // 
            this.cmbShieldServ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShieldServ.Enabled = false;
            this.cmbShieldServ.FormattingEnabled = true;
            this.cmbShieldServ.Location = new System.Drawing.Point(89, 63);
            this.cmbShieldServ.Name = "cmbShieldServ";
            this.cmbShieldServ.Size = new System.Drawing.Size(195, 20);
            this.cmbShieldServ.TabIndex = 38;
            this.cmbShieldServ.SelectedIndexChanged += new System.EventHandler(this.cmbShieldServ_SelectedIndexChanged);
            // 
            // Label27
            // 
            this.Label27.ForeColor = System.Drawing.Color.DimGray;
            this.Label27.Location = new System.Drawing.Point(9, 63);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(72, 20);
            this.Label27.TabIndex = 37;
            this.Label27.Tag = "차폐 써빙";
            this.Label27.Text = "Shield Serving";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnShieldAux
            // 
            this.BtnShieldAux.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnShieldAux.BackgroundImage")));
            this.BtnShieldAux.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnShieldAux.FlatAppearance.BorderSize = 0;
            this.BtnShieldAux.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnShieldAux.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnShieldAux.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnShieldAux.Location = new System.Drawing.Point(251, 117);
            this.BtnShieldAux.Name = "BtnShieldAux";
            this.BtnShieldAux.Size = new System.Drawing.Size(85, 23);
            this.BtnShieldAux.TabIndex = 27;
            this.BtnShieldAux.Tag = "확인";
            this.BtnShieldAux.Text = "OK";
            this.BtnShieldAux.UseVisualStyleBackColor = true;
            this.BtnShieldAux.Visible = false;
            this.BtnShieldAux.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnShieldAux.Click += new System.EventHandler(this.BtnShieldAux_Click);
            this.BtnShieldAux.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnShieldAux.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnShieldAux.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnShieldAux.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // btnCableCodeMake
            // 
            this.btnCableCodeMake.BackColor = System.Drawing.Color.Transparent;
            this.btnCableCodeMake.BackgroundImage = global::CableBuilder.Properties.Resources.button_down_4;
            this.btnCableCodeMake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCableCodeMake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCableCodeMake.FlatAppearance.BorderSize = 0;
            this.btnCableCodeMake.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCableCodeMake.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCableCodeMake.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCableCodeMake.Location = new System.Drawing.Point(585, 24);
            this.btnCableCodeMake.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCableCodeMake.Name = "btnCableCodeMake";
            this.btnCableCodeMake.Padding = new System.Windows.Forms.Padding(0);
            this.btnCableCodeMake.Size = new System.Drawing.Size(74, 24);
            this.btnCableCodeMake.TabIndex = 10;
            this.btnCableCodeMake.Tag = "생성";
            this.btnCableCodeMake.Text = "Make";
            this.btnCableCodeMake.UseVisualStyleBackColor = false;
            this.btnCableCodeMake.Click += new System.EventHandler(this.btnCableCodeMake_Click);
            // 
            // GpSheath
            // 
            this.GpSheath.BorderColor = System.Drawing.Color.Black;
            this.GpSheath.Controls.Add(this.cmbSthMainGroup);
            this.GpSheath.Controls.Add(this.label5);
            this.GpSheath.Controls.Add(this.btnHelp_9);
            this.GpSheath.Controls.Add(this.btnSthOK);
            this.GpSheath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpSheath.Location = new System.Drawing.Point(316, 409);
            this.GpSheath.Name = "GpSheath";
            this.tableLayoutPanel1.SetRowSpan(this.GpSheath, 2);
            this.GpSheath.Size = new System.Drawing.Size(307, 62);
            this.GpSheath.TabIndex = 50;
            this.GpSheath.TabStop = false;
            this.GpSheath.Tag = "피복 ";
            this.GpSheath.Text = "Sheath";
            // 
            // cmbSthMainGroup
            // 
            this.cmbSthMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthMainGroup.FormattingEnabled = true;
            this.cmbSthMainGroup.Location = new System.Drawing.Point(89, 26);
            this.cmbSthMainGroup.Name = "cmbSthMainGroup";
            this.cmbSthMainGroup.Size = new System.Drawing.Size(204, 20);
            this.cmbSthMainGroup.TabIndex = 169;
            this.cmbSthMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSthMainGroup_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(9, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 20);
            this.label5.TabIndex = 168;
            this.label5.Tag = "재료 종류";
            this.label5.Text = "Material";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp_9
            // 
            this.btnHelp_9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_9.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_9.BackgroundImage")));
            this.btnHelp_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_9.FlatAppearance.BorderSize = 0;
            this.btnHelp_9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_9.Location = new System.Drawing.Point(281, 0);
            this.btnHelp_9.Name = "btnHelp_9";
            this.btnHelp_9.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_9.TabIndex = 167;
            this.btnHelp_9.UseVisualStyleBackColor = false;
            this.btnHelp_9.Visible = false;
            this.btnHelp_9.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_9.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // btnSthOK
            // 
            this.btnSthOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSthOK.BackgroundImage")));
            this.btnSthOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSthOK.FlatAppearance.BorderSize = 0;
            this.btnSthOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnSthOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSthOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSthOK.Location = new System.Drawing.Point(165, 70);
            this.btnSthOK.Name = "btnSthOK";
            this.btnSthOK.Size = new System.Drawing.Size(85, 23);
            this.btnSthOK.TabIndex = 27;
            this.btnSthOK.Tag = "확인";
            this.btnSthOK.Text = "OK";
            this.btnSthOK.UseVisualStyleBackColor = true;
            this.btnSthOK.Visible = false;
            this.btnSthOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnSthOK.Click += new System.EventHandler(this.btnSthOK_Click);
            this.btnSthOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnSthOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnSthOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnSthOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // GpArmour
            // 
            this.GpArmour.BorderColor = System.Drawing.Color.Black;
            this.GpArmour.Controls.Add(this.btnHelp_7);
            this.GpArmour.Controls.Add(this.btnArmour);
            this.GpArmour.Controls.Add(this.lbArmStyle);
            this.GpArmour.Controls.Add(this.cmbArmBed);
            this.GpArmour.Controls.Add(this.lbArmBed);
            this.GpArmour.Controls.Add(this.Label20);
            this.GpArmour.Controls.Add(this.BtnArmOK);
            this.GpArmour.Controls.Add(this.cmbArmStyle);
            this.GpArmour.Controls.Add(this.Label29);
            this.GpArmour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpArmour.Location = new System.Drawing.Point(316, 213);
            this.GpArmour.Name = "GpArmour";
            this.GpArmour.Size = new System.Drawing.Size(307, 87);
            this.GpArmour.TabIndex = 60;
            this.GpArmour.TabStop = false;
            this.GpArmour.Tag = "외장 ";
            this.GpArmour.Text = "Armouring";
            // 
            // btnHelp_7
            // 
            this.btnHelp_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_7.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_7.BackgroundImage")));
            this.btnHelp_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_7.FlatAppearance.BorderSize = 0;
            this.btnHelp_7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_7.Location = new System.Drawing.Point(281, 0);
            this.btnHelp_7.Name = "btnHelp_7";
            this.btnHelp_7.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_7.TabIndex = 167;
            this.btnHelp_7.UseVisualStyleBackColor = false;
            this.btnHelp_7.Visible = false;
            this.btnHelp_7.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_7.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // btnArmour
            // 
            this.btnArmour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArmour.BackgroundImage")));
            this.btnArmour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArmour.FlatAppearance.BorderSize = 0;
            this.btnArmour.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnArmour.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnArmour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArmour.Location = new System.Drawing.Point(94, 115);
            this.btnArmour.Name = "btnArmour";
            this.btnArmour.Size = new System.Drawing.Size(85, 23);
            this.btnArmour.TabIndex = 44;
            this.btnArmour.Tag = "다시 설정";
            this.btnArmour.Text = "다시 설정";
            this.btnArmour.UseVisualStyleBackColor = true;
            this.btnArmour.Visible = false;
            this.btnArmour.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnArmour.Click += new System.EventHandler(this.btnArmour_Click);
            this.btnArmour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnArmour.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnArmour.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnArmour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // lbArmStyle
            // 
            this.lbArmStyle.ForeColor = System.Drawing.Color.DimGray;
            this.lbArmStyle.Location = new System.Drawing.Point(350, 41);
            this.lbArmStyle.Name = "lbArmStyle";
            this.lbArmStyle.Size = new System.Drawing.Size(54, 20);
            this.lbArmStyle.TabIndex = 42;
            this.lbArmStyle.Tag = "";
            this.lbArmStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbArmStyle.Visible = false;
            // 
            // cmbArmBed
            // 
            this.cmbArmBed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArmBed.FormattingEnabled = true;
            this.cmbArmBed.Location = new System.Drawing.Point(89, 25);
            this.cmbArmBed.Name = "cmbArmBed";
            this.cmbArmBed.Size = new System.Drawing.Size(204, 20);
            this.cmbArmBed.TabIndex = 32;
            this.cmbArmBed.SelectedIndexChanged += new System.EventHandler(this.cmbArmBed_SelectedIndexChanged);
            // 
            // lbArmBed
            // 
            this.lbArmBed.ForeColor = System.Drawing.Color.DimGray;
            this.lbArmBed.Location = new System.Drawing.Point(354, 15);
            this.lbArmBed.Name = "lbArmBed";
            this.lbArmBed.Size = new System.Drawing.Size(50, 20);
            this.lbArmBed.TabIndex = 42;
            this.lbArmBed.Tag = "";
            this.lbArmBed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbArmBed.Visible = false;
            // 
            // Label20
            // 
            this.Label20.ForeColor = System.Drawing.Color.DimGray;
            this.Label20.Location = new System.Drawing.Point(6, 25);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(72, 20);
            this.Label20.TabIndex = 31;
            this.Label20.Tag = "외장 베딩";
            this.Label20.Text = "Armour Bedding";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnArmOK
            // 
            this.BtnArmOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnArmOK.BackgroundImage")));
            this.BtnArmOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnArmOK.FlatAppearance.BorderSize = 0;
            this.BtnArmOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnArmOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnArmOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnArmOK.Location = new System.Drawing.Point(251, 115);
            this.BtnArmOK.Name = "BtnArmOK";
            this.BtnArmOK.Size = new System.Drawing.Size(85, 23);
            this.BtnArmOK.TabIndex = 27;
            this.BtnArmOK.Tag = "확인";
            this.BtnArmOK.Text = "OK";
            this.BtnArmOK.UseVisualStyleBackColor = true;
            this.BtnArmOK.Visible = false;
            this.BtnArmOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnArmOK.Click += new System.EventHandler(this.BtnArmOK_Click);
            this.BtnArmOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnArmOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnArmOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnArmOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // cmbArmStyle
            // 
            this.cmbArmStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArmStyle.FormattingEnabled = true;
            this.cmbArmStyle.Location = new System.Drawing.Point(89, 56);
            this.cmbArmStyle.Name = "cmbArmStyle";
            this.cmbArmStyle.Size = new System.Drawing.Size(204, 20);
            this.cmbArmStyle.TabIndex = 22;
            this.cmbArmStyle.SelectedIndexChanged += new System.EventHandler(this.cmbArmStyle_SelectedIndexChanged);
            // 
            // Label29
            // 
            this.Label29.ForeColor = System.Drawing.Color.DimGray;
            this.Label29.Location = new System.Drawing.Point(7, 56);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(72, 20);
            this.Label29.TabIndex = 21;
            this.Label29.Tag = "외장 방법";
            this.Label29.Text = "Armour Style";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GpArmAux
            // 
            this.GpArmAux.BorderColor = System.Drawing.Color.Black;
            this.GpArmAux.Controls.Add(this.btnHelp_8);
            this.GpArmAux.Controls.Add(this.lbArmServ);
            this.GpArmAux.Controls.Add(this.lbArmBind);
            this.GpArmAux.Controls.Add(this.btnArmourAdditionaCancel);
            this.GpArmAux.Controls.Add(this.cmbArmBind);
            this.GpArmAux.Controls.Add(this.Label30);
            this.GpArmAux.Controls.Add(this.cmbArmServ);
            this.GpArmAux.Controls.Add(this.Label31);
            this.GpArmAux.Controls.Add(this.BtnArmAuxOK);
            this.GpArmAux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpArmAux.Location = new System.Drawing.Point(316, 306);
            this.GpArmAux.Name = "GpArmAux";
            this.tableLayoutPanel1.SetRowSpan(this.GpArmAux, 2);
            this.GpArmAux.Size = new System.Drawing.Size(307, 97);
            this.GpArmAux.TabIndex = 61;
            this.GpArmAux.TabStop = false;
            this.GpArmAux.Tag = "외장 바인딩 ";
            this.GpArmAux.Text = "Armour Additional";
            // 
            // btnHelp_8
            // 
            this.btnHelp_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_8.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_8.BackgroundImage")));
            this.btnHelp_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_8.FlatAppearance.BorderSize = 0;
            this.btnHelp_8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_8.Location = new System.Drawing.Point(281, 0);
            this.btnHelp_8.Name = "btnHelp_8";
            this.btnHelp_8.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_8.TabIndex = 167;
            this.btnHelp_8.UseVisualStyleBackColor = false;
            this.btnHelp_8.Visible = false;
            this.btnHelp_8.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_8.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // lbArmServ
            // 
            this.lbArmServ.ForeColor = System.Drawing.Color.DimGray;
            this.lbArmServ.Location = new System.Drawing.Point(350, 44);
            this.lbArmServ.Name = "lbArmServ";
            this.lbArmServ.Size = new System.Drawing.Size(54, 20);
            this.lbArmServ.TabIndex = 46;
            this.lbArmServ.Tag = "";
            this.lbArmServ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbArmServ.Visible = false;
            // 
            // lbArmBind
            // 
            this.lbArmBind.ForeColor = System.Drawing.Color.DimGray;
            this.lbArmBind.Location = new System.Drawing.Point(350, 17);
            this.lbArmBind.Name = "lbArmBind";
            this.lbArmBind.Size = new System.Drawing.Size(54, 20);
            this.lbArmBind.TabIndex = 47;
            this.lbArmBind.Tag = "";
            this.lbArmBind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbArmBind.Visible = false;
            // 
            // btnArmourAdditionaCancel
            // 
            this.btnArmourAdditionaCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArmourAdditionaCancel.BackgroundImage")));
            this.btnArmourAdditionaCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArmourAdditionaCancel.FlatAppearance.BorderSize = 0;
            this.btnArmourAdditionaCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnArmourAdditionaCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnArmourAdditionaCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArmourAdditionaCancel.Location = new System.Drawing.Point(94, 113);
            this.btnArmourAdditionaCancel.Name = "btnArmourAdditionaCancel";
            this.btnArmourAdditionaCancel.Size = new System.Drawing.Size(85, 23);
            this.btnArmourAdditionaCancel.TabIndex = 45;
            this.btnArmourAdditionaCancel.Tag = "다시 설정";
            this.btnArmourAdditionaCancel.Text = "다시 설정";
            this.btnArmourAdditionaCancel.UseVisualStyleBackColor = true;
            this.btnArmourAdditionaCancel.Visible = false;
            this.btnArmourAdditionaCancel.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.btnArmourAdditionaCancel.Click += new System.EventHandler(this.btnArmourAdditionaCancel_Click);
            this.btnArmourAdditionaCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.btnArmourAdditionaCancel.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.btnArmourAdditionaCancel.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.btnArmourAdditionaCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // cmbArmBind
            // 
            this.cmbArmBind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArmBind.FormattingEnabled = true;
            this.cmbArmBind.Location = new System.Drawing.Point(89, 28);
            this.cmbArmBind.Name = "cmbArmBind";
            this.cmbArmBind.Size = new System.Drawing.Size(204, 20);
            this.cmbArmBind.TabIndex = 40;
            this.cmbArmBind.SelectedIndexChanged += new System.EventHandler(this.cmbArmBind_SelectedIndexChanged);
            // 
            // Label30
            // 
            this.Label30.ForeColor = System.Drawing.Color.DimGray;
            this.Label30.Location = new System.Drawing.Point(9, 28);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(72, 20);
            this.Label30.TabIndex = 39;
            this.Label30.Tag = "외장 바인딩";
            this.Label30.Text = "Armour Binder";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbArmServ
            // 
            this.cmbArmServ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArmServ.FormattingEnabled = true;
            this.cmbArmServ.Location = new System.Drawing.Point(89, 61);
            this.cmbArmServ.Name = "cmbArmServ";
            this.cmbArmServ.Size = new System.Drawing.Size(204, 20);
            this.cmbArmServ.TabIndex = 38;
            this.cmbArmServ.SelectedIndexChanged += new System.EventHandler(this.cmbArmServ_SelectedIndexChanged);
            // 
            // Label31
            // 
            this.Label31.ForeColor = System.Drawing.Color.DimGray;
            this.Label31.Location = new System.Drawing.Point(9, 61);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(72, 20);
            this.Label31.TabIndex = 37;
            this.Label31.Tag = "외장 써빙";
            this.Label31.Text = "Armour Serving";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BtnArmAuxOK
            // 
            this.BtnArmAuxOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnArmAuxOK.BackgroundImage")));
            this.BtnArmAuxOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnArmAuxOK.FlatAppearance.BorderSize = 0;
            this.BtnArmAuxOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnArmAuxOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnArmAuxOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnArmAuxOK.Location = new System.Drawing.Point(251, 113);
            this.BtnArmAuxOK.Name = "BtnArmAuxOK";
            this.BtnArmAuxOK.Size = new System.Drawing.Size(85, 23);
            this.BtnArmAuxOK.TabIndex = 27;
            this.BtnArmAuxOK.Tag = "확인";
            this.BtnArmAuxOK.Text = "OK";
            this.BtnArmAuxOK.UseVisualStyleBackColor = true;
            this.BtnArmAuxOK.Visible = false;
            this.BtnArmAuxOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnArmAuxOK.Click += new System.EventHandler(this.BtnArmAuxOK_Click);
            this.BtnArmAuxOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnArmAuxOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnArmAuxOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnArmAuxOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // GpInsulation
            // 
            this.GpInsulation.BorderColor = System.Drawing.Color.Black;
            this.GpInsulation.Controls.Add(this.cmbInsMainGroup);
            this.GpInsulation.Controls.Add(this.Label7);
            this.GpInsulation.Controls.Add(this.btnHelp_3);
            this.GpInsulation.Controls.Add(this.BtnInsOK);
            this.GpInsulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GpInsulation.Location = new System.Drawing.Point(10, 409);
            this.GpInsulation.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GpInsulation.Name = "GpInsulation";
            this.tableLayoutPanel1.SetRowSpan(this.GpInsulation, 2);
            this.GpInsulation.Size = new System.Drawing.Size(300, 62);
            this.GpInsulation.TabIndex = 49;
            this.GpInsulation.TabStop = false;
            this.GpInsulation.Tag = "절연체 ";
            this.GpInsulation.Text = "Insulation";
            // 
            // cmbInsMainGroup
            // 
            this.cmbInsMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsMainGroup.FormattingEnabled = true;
            this.cmbInsMainGroup.Location = new System.Drawing.Point(89, 25);
            this.cmbInsMainGroup.Name = "cmbInsMainGroup";
            this.cmbInsMainGroup.Size = new System.Drawing.Size(195, 20);
            this.cmbInsMainGroup.TabIndex = 169;
            this.cmbInsMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbInsMainGroup_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.Color.White;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(9, 25);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 20);
            this.Label7.TabIndex = 168;
            this.Label7.Tag = "자재 종류";
            this.Label7.Text = "Material";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp_3
            // 
            this.btnHelp_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp_3.BackColor = System.Drawing.Color.Azure;
            this.btnHelp_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp_3.BackgroundImage")));
            this.btnHelp_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp_3.FlatAppearance.BorderSize = 0;
            this.btnHelp_3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.btnHelp_3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnHelp_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp_3.Location = new System.Drawing.Point(274, 0);
            this.btnHelp_3.Name = "btnHelp_3";
            this.btnHelp_3.Size = new System.Drawing.Size(15, 15);
            this.btnHelp_3.TabIndex = 167;
            this.btnHelp_3.Tag = "";
            this.btnHelp_3.UseVisualStyleBackColor = false;
            this.btnHelp_3.Visible = false;
            this.btnHelp_3.EnabledChanged += new System.EventHandler(this.ccAddButton1_EnabledChanged);
            this.btnHelp_3.Click += new System.EventHandler(this.ccAddButton1_Click);
            // 
            // BtnInsOK
            // 
            this.BtnInsOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnInsOK.BackgroundImage")));
            this.BtnInsOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnInsOK.FlatAppearance.BorderSize = 0;
            this.BtnInsOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnInsOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnInsOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInsOK.Location = new System.Drawing.Point(197, 73);
            this.BtnInsOK.Name = "BtnInsOK";
            this.BtnInsOK.Size = new System.Drawing.Size(87, 23);
            this.BtnInsOK.TabIndex = 27;
            this.BtnInsOK.Tag = "설계";
            this.BtnInsOK.Text = "Disign";
            this.BtnInsOK.UseVisualStyleBackColor = true;
            this.BtnInsOK.EnabledChanged += new System.EventHandler(this.BtnSystemOK_EnabledChanged);
            this.BtnInsOK.Click += new System.EventHandler(this.BtnInsOK_Click);
            this.BtnInsOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseDown);
            this.BtnInsOK.MouseEnter += new System.EventHandler(this.BtnSystemOK_MouseEnter);
            this.BtnInsOK.MouseLeave += new System.EventHandler(this.BtnSystemOK_MouseLeave);
            this.BtnInsOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSystemOK_MouseUp);
            // 
            // FmPowerCable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1293, 677);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.btnTestReport);
            this.Controls.Add(this.LaZCableDia);
            this.Controls.Add(this.label33);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FmPowerCable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "전력케이블 [평가판] - 샘플 솔루션 : 000-0000-0000";
            this.Text = "전력케이블 [평가판] - 샘플 솔루션 : 000-0000-0000";
            this.Activated += new System.EventHandler(this.FmPowerCable_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmPowerCable_FormClosed);
            this.Load += new System.EventHandler(this.FmPowerCable_Load);
            this.Shown += new System.EventHandler(this.FmPowerCable_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmPowerCable_KeyDown);
            this.Move += new System.EventHandler(this.FmPowerCable_Move);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDesignImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDesign)).EndInit();
            this.GpSystem.ResumeLayout(false);
            this.GpUnit.ResumeLayout(false);
            this.GpConductor.ResumeLayout(false);
            this.GpTape.ResumeLayout(false);
            this.GpShield.ResumeLayout(false);
            this.GpShieldAux.ResumeLayout(false);
            this.GpSheath.ResumeLayout(false);
            this.GpArmour.ResumeLayout(false);
            this.GpArmAux.ResumeLayout(false);
            this.GpInsulation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
