/*
 * Modal dialog for editing one pitch setting: the specified pitch text, a numeric design pitch, a
 * pitch base and a direction. Callers set the public fields, Load copies them into the controls, a
 * valid OK copies them back, and PitchText formats the fields as one string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
	public class FmPitch : Form
	{
		public string PitchSpecified;
		public float DesignPitch;
		internal Button BtnCancel;
		internal Button btnOK;
		internal Label Label8;
		internal ComboBox cmbDir;
		internal Label Label4;
		internal ComboBox cmbPitchbase;
		internal Label Label2;
		internal TextBox tbDesignPitch;
		internal Label Label1;
		internal TextBox tbPitchSpecified;
		public string PitchBase = "OD";
		public string Direction = "S";
		private IContainer components = null;

		public FmPitch()
		{
			InitializeComponent();
		}

		private void FmPitch_Load(object sender, EventArgs e)
		{
            MoMain.CheckLanguageMode(this);

			// 피치기준 추가
			this.cmbPitchbase.Items.AddRange(new object[] { "OD", "CD", "ID" });

			this.tbPitchSpecified.Text = PitchSpecified;
			this.tbDesignPitch.Text = DesignPitch.ToString();
			// This selection works only because the base items were added just above.
			this.cmbPitchbase.SelectedItem = PitchBase;
			this.cmbDir.SelectedItem = Direction;
		}

		public string PitchText()
		{
			string str = "";
			// An empty PitchSpecified leaves out the S(...) part. With DesignPitch 12.5 and
			// Direction "S" the result is "Pitch=/D(12.5)-S"; with PitchSpecified "10" and base
			// "OD" it is "Pitch=S(10)OD/D(12.5)-S".
			if (PitchSpecified == "")
			{
				str = str + "/D(" + this.DesignPitch.ToString() + ")" + "-" + this.Direction;
			}
			else
			{
				str = "S(" + this.PitchSpecified + ")" + this.PitchBase;
				str = str + "/D(" + this.DesignPitch.ToString() + ")" + "-" + this.Direction;
			}
			str = "Pitch=" + str;
			return str;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			float designPitch;
			if (!float.TryParse(this.tbDesignPitch.Text, out designPitch))
			{
				// btnOK's DialogResult is OK, so the form would close after this click. Resetting
				// it to None keeps the dialog open with focus on the bad design pitch, and leaves
				// the fields unchanged.
				this.DialogResult = DialogResult.None;
				this.tbDesignPitch.Focus();
				return;
			}
			this.PitchSpecified = this.tbPitchSpecified.Text;
			this.DesignPitch = designPitch;
			this.PitchBase = this.cmbPitchbase.SelectedItem.ToString();
			this.Direction = this.cmbDir.SelectedItem.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FmPitch));
			this.BtnCancel = new Button();
			this.btnOK = new Button();
			this.Label8 = new Label();
			this.cmbDir = new ComboBox();
			this.Label4 = new Label();
			this.cmbPitchbase = new ComboBox();
			this.Label2 = new Label();
			this.tbDesignPitch = new TextBox();
			this.Label1 = new Label();
			this.tbPitchSpecified = new TextBox();
			this.SuspendLayout();
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = DialogResult.Cancel;
			this.BtnCancel.Location = new Point(16, 71);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new Size(100, 23);
			this.BtnCancel.TabIndex = 107;
			this.BtnCancel.Tag = "취 소";
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(233, 71);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 23);
			this.btnOK.TabIndex = 106;
			this.btnOK.Tag = "확인";
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.ForeColor = Color.DimGray;
			this.Label8.Location = new Point(279, 14);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(24, 12);
			this.Label8.TabIndex = 105;
			this.Label8.Tag = "방향";
			this.Label8.Text = "Dir.";
			// 
			// cmbDir
			// 
			this.cmbDir.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDir.FormattingEnabled = true;
			this.cmbDir.Items.AddRange(new object[] { "S", "Z" });
			this.cmbDir.Location = new Point(281, 29);
			this.cmbDir.Name = "cmbDir";
			this.cmbDir.Size = new Size(52, 20);
			this.cmbDir.TabIndex = 104;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.ForeColor = Color.DimGray;
			this.Label4.Location = new Point(151, 15);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(48, 12);
			this.Label4.TabIndex = 103;
			this.Label4.Tag = "피치기준";
			this.Label4.Text = "P-Base";
			// 
			// cmbPitchbase
			// 
			this.cmbPitchbase.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPitchbase.FormattingEnabled = true;
			this.cmbPitchbase.Location = new Point(153, 30);
			this.cmbPitchbase.Name = "cmbPitchbase";
			this.cmbPitchbase.Size = new Size(61, 20);
			this.cmbPitchbase.TabIndex = 102;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = Color.DimGray;
			this.Label2.Location = new Point(216, 15);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(44, 12);
			this.Label2.TabIndex = 101;
			this.Label2.Tag = "설계피치";
			this.Label2.Text = "Design";
			// 
			// tbDesignPitch
			// 
			this.tbDesignPitch.Location = new Point(220, 30);
			this.tbDesignPitch.Name = "tbDesignPitch";
			this.tbDesignPitch.Size = new Size(55, 21);
			this.tbDesignPitch.TabIndex = 100;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.ForeColor = Color.DimGray;
			this.Label1.Location = new Point(11, 14);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(89, 12);
			this.Label1.TabIndex = 99;
			this.Label1.Tag = "피치규제";
			this.Label1.Text = "Pitch Specified";
			// 
			// tbPitchSpecified
			// 
			this.tbPitchSpecified.Location = new Point(16, 29);
			this.tbPitchSpecified.Name = "tbPitchSpecified";
			this.tbPitchSpecified.Size = new Size(131, 21);
			this.tbPitchSpecified.TabIndex = 98;
			// 
			// FmPitch
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(344, 108);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.cmbDir);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.cmbPitchbase);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.tbDesignPitch);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.tbPitchSpecified);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FmPitch";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "FmPitch";
			this.Load += new EventHandler(this.FmPitch_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
