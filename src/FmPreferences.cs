/*
 * Settings menu whose seven image buttons each open a modal setup dialog owned by this form. The
 * count given to the constructor is kept and handed to the dialogs whose constructors take it.
 * SetupMenuButton gives every button the same flat look and its background image from resources.
 * It also attaches its own click handler and the shared handlers, which swap images on press,
 * release and enable changes and switch the form cursor on hover.
 */
using CableBuilder.Forms.Setup;
using CableBuilder.Forms;
using CableBuilder.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
	public class FmPreferences : Form
	{
		internal Button btnFormulaParamSetup;
		internal Button btnFormulaSetup;
		internal Button btnExlFormulaSetup;
		internal Button btnBasCodeADd;
		internal Button btnBasCostSetup;
		internal Button btnMatCostSetup;
		internal Button btnErpSetup;
        /// <summary>
        /// Passed to FmBasCode, FmFormulaSetup, FmItemSetup and FmExcFormulaSetup; the ERP,
        /// standard cost and unit price dialogs are opened without it.
        /// </summary>
        private int iConCnt = 0;
		private IContainer components = null;

        public FmPreferences(int iConCnts)
		{
			InitializeComponent();
            iConCnt = iConCnts;
        }

		private void btnErpSetup_Click(object sender, EventArgs e)
		{
			FmErpsetup f = new FmErpsetup();
			f.ShowDialog(this);
		}

		private void btnBasCodeADd_Click(object sender, EventArgs e)
		{
			FmBasCode f = new FmBasCode(iConCnt);
			f.ShowDialog(this);
		}

		private void BtnSystemOK_MouseDown(object sender, MouseEventArgs e)
		{
			// sender is the button that raised the event; these handlers are attached only through
			// SetupMenuButton, so it is a Button.
			var Targets = sender as Button;
			Targets.BackgroundImage = Resources.button_down_4_2;
		}

		private void BtnSystemOK_MouseEnter(object sender, EventArgs e)
		{
			// Sets the form's cursor, not the button's, so it has to be reset on leave.
			Cursor = Cursors.Hand;
		}

		private void BtnSystemOK_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void BtnSystemOK_MouseUp(object sender, MouseEventArgs e)
		{
			// Restores the normal image, or the disabled one if the button was disabled in the
			// meantime, matching EnabledChanged.
			var Targets = sender as Button;
			if (Targets.Enabled)
			{
				Targets.BackgroundImage = Resources.button_down_4;
			}
			else
			{
				Targets.BackgroundImage = Resources.button_down_4_3;
			}
		}

		private void BtnSystemOK_EnabledChanged(object sender, EventArgs e)
		{
			var Targets = sender as Button;
			if (Targets.Enabled)
			{
				Targets.BackgroundImage = Resources.button_down_4;
			}
			else
			{
				Targets.BackgroundImage = Resources.button_down_4_3;
			}
		}

		private void btnFormulaSetup_Click(object sender, EventArgs e)
		{
			FmFormulaSetup f = new FmFormulaSetup(iConCnt, "BAS_FORMULA", "");
			f.ShowDialog(this);
		}

		private void btnFormulaParamSetup_Click(object sender, EventArgs e)
		{
			// Same dialog as the basic formula setup, but with the parameter table name and the
			// two-argument constructor.
			FmFormulaSetup f = new FmFormulaSetup(iConCnt, "BAS_FORMULA_PARAM");
			f.ShowDialog(this);
		}

		private void btnItemSetup_Click(object sender, EventArgs e)
		{
			FmItemSetup f = new FmItemSetup(iConCnt, "BAS_ITEM", "");
			f.ShowDialog(this);
		}

		private void btnExlFormulaSetup_Click(object sender, EventArgs e)
		{
			FmExcFormulaSetup f = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", "");
			f.ShowDialog(this);
		}

		private void btnBasCostSetup_Click(object sender, EventArgs e)
		{
			FmStandardCost f = new FmStandardCost(new object[] { "S" });
			f.ShowDialog(this);
		}

		private void btnMatCostSetup_Click(object sender, EventArgs e)
		{
			FmUnitPriceSetup f = new FmUnitPriceSetup();
			f.ShowDialog(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The background image is looked up under name + ".BackgroundImage", so name must match a
		/// resource key. Transparent down and hover colors with a zero border leave the image as
		/// the only visual feedback.
		/// </summary>
		private void SetupMenuButton(ComponentResourceManager resources, Button button, string name, Point location, int tabIndex, string text, bool useVisualStyleBackColor, EventHandler click)
		{
			button.BackColor = Color.Transparent;
			button.BackgroundImage = (Image)resources.GetObject(name + ".BackgroundImage");
			button.BackgroundImageLayout = ImageLayout.Stretch;
			button.FlatAppearance.BorderSize = 0;
			button.FlatAppearance.MouseDownBackColor = Color.Transparent;
			button.FlatAppearance.MouseOverBackColor = Color.Transparent;
			button.FlatStyle = FlatStyle.Flat;
			button.Location = location;
			button.Name = name;
			button.Padding = new Padding(0, 5, 0, 0);
			button.Size = new Size(147, 49);
			button.TabIndex = tabIndex;
			button.Tag = "";
			button.Text = text;
			button.UseVisualStyleBackColor = useVisualStyleBackColor;
			button.EnabledChanged += new EventHandler(this.BtnSystemOK_EnabledChanged);
			button.Click += click;
			button.MouseDown += new MouseEventHandler(this.BtnSystemOK_MouseDown);
			button.MouseEnter += new EventHandler(this.BtnSystemOK_MouseEnter);
			button.MouseLeave += new EventHandler(this.BtnSystemOK_MouseLeave);
			button.MouseUp += new MouseEventHandler(this.BtnSystemOK_MouseUp);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FmPreferences));
			this.btnFormulaParamSetup = new Button();
			this.btnFormulaSetup = new Button();
			this.btnExlFormulaSetup = new Button();
			this.btnBasCodeADd = new Button();
			this.btnBasCostSetup = new Button();
			this.btnMatCostSetup = new Button();
			this.btnErpSetup = new Button();
			this.SuspendLayout();
			SetupMenuButton(resources, this.btnFormulaParamSetup, "btnFormulaParamSetup", new Point(39, 148), 43, "계산식 기준정보 등록", false, new EventHandler(this.btnFormulaParamSetup_Click));
			SetupMenuButton(resources, this.btnFormulaSetup, "btnFormulaSetup", new Point(203, 82), 43, "기본 계산식 설정", false, new EventHandler(this.btnFormulaSetup_Click));
			SetupMenuButton(resources, this.btnExlFormulaSetup, "btnExlFormulaSetup", new Point(203, 148), 43, "함수 계산식 설정\r\n(엑셀함수)", false, new EventHandler(this.btnExlFormulaSetup_Click));
			SetupMenuButton(resources, this.btnBasCodeADd, "btnBasCodeADd", new Point(203, 18), 44, "공통코드등록", true, new EventHandler(this.btnBasCodeADd_Click));
			SetupMenuButton(resources, this.btnBasCostSetup, "btnBasCostSetup", new Point(39, 18), 44, "기준원가설정", true, new EventHandler(this.btnBasCostSetup_Click));
			SetupMenuButton(resources, this.btnMatCostSetup, "btnMatCostSetup", new Point(39, 82), 45, "자재등록", true, new EventHandler(this.btnMatCostSetup_Click));
			SetupMenuButton(resources, this.btnErpSetup, "btnErpSetup", new Point(39, 216), 43, "ERP 연동 서버 설정", false, new EventHandler(this.btnErpSetup_Click));
			// 
			// FmPreferences
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BackgroundImage = Resources.메뉴배경;
			this.ClientSize = new Size(393, 282);
			this.Controls.Add(this.btnMatCostSetup);
			this.Controls.Add(this.btnBasCostSetup);
			this.Controls.Add(this.btnBasCodeADd);
			this.Controls.Add(this.btnExlFormulaSetup);
			this.Controls.Add(this.btnFormulaSetup);
			this.Controls.Add(this.btnErpSetup);
			this.Controls.Add(this.btnFormulaParamSetup);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FmPreferences";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "설계설정";
			this.ResumeLayout(false);
		}
	}
}
