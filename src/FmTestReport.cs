/*
 * Builds a test report form. Text boxes hold the header data, and a grid holds numbered test rows.
 * Callers set the header through string properties that read and write the text boxes directly.
 * They add rows through the WriteTest overloads. The coTestData overloads split the data into
 * lines and fields and pass each line to the string overload. That overload numbers rows
 * hierarchically, using counters kept across calls. The constructor chooses Korean or English grid
 * headers from MoMain.UseKorean. The Load handler fills the test date and a report number prefix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CableBuilder
{
	public class FmTestReport : Form
	{
		private csGridWork MyReport;

		/// <summary>
		/// SNA, SNB and SNC count the first, second and third numbering levels. A "#" row raises
		/// SNA and resets the two below it, and a "##" row raises SNB and resets SNC.
		/// </summary>
		private int SNA;

		private int SNB;

		private int SNC;

		/// <summary>
		/// Remembers the last numbering style used, so a call with an empty style repeats it. It
		/// starts as "#", so the first unstyled row is numbered 1.
		/// </summary>
		private string OldSNStyle;

		internal TextBox TbCableSize;

		internal Label Label13;

		internal Label Label12;

		internal TextBox tbProject;

		internal TextBox tbTester;

		internal Label Label10;

		internal TextBox tbTestDate;

		internal Label Label9;

		internal TextBox tbReportNbr;

		internal Label Label8;

		internal TextBox tbCustomerSpec;

		internal Label Label7;

		internal Label Label6;

		internal TextBox tbCustomer;

		internal TextBox tbBaseSpec;

		internal Label Label5;

		internal TextBox tbCableCode;

		internal Label Label2;

		internal Label Label1;

		internal TextBox tbCableName;

		internal DataGridView GridTest;

		private IContainer components = null;

		public string CableName
		{
			get
			{
				return this.tbCableName.Text;
			}
			set
			{
				this.tbCableName.Text = value;
			}
		}

		public string CableSize
		{
			get
			{
				return this.TbCableSize.Text;
			}
			set
			{
				this.TbCableSize.Text = value;
			}
		}

		public string Customer
		{
			get
			{
				return this.tbCustomer.Text;
			}
			set
			{
				this.tbCustomer.Text = value;
			}
		}

		public string ProjectName
		{
			get
			{
				return this.tbProject.Text;
			}
			set
			{
				this.tbProject.Text = value;
			}
		}

		public string CustomerSpec
		{
			get
			{
				return this.tbCustomerSpec.Text;
			}
			set
			{
				this.tbCustomerSpec.Text = value;
			}
		}

		public string CableCode
		{
			get
			{
				return this.tbCableCode.Text;
			}
			set
			{
				this.tbCableCode.Text = value;
			}
		}

		public string BaseSpec
		{
			get
			{
				return this.tbBaseSpec.Text;
			}
			set
			{
				this.tbBaseSpec.Text = value;
			}
		}

		public string ReportNbr
		{
			get
			{
				return this.tbReportNbr.Text;
			}
			set
			{
				this.tbReportNbr.Text = value;
			}
		}

		public string Tester
		{
			get
			{
				return this.tbTester.Text;
			}
			set
			{
				this.tbTester.Text = value;
			}
		}

		public string TestDate
		{
			get
			{
				return this.tbTestDate.Text;
			}
			set
			{
				this.tbTestDate.Text = value;
			}
		}

		public FmTestReport()
		{
			this.InitializeComponent();
			if (MoMain.UseKorean)
			{
				this.MyReport = new csGridWork(this.GridTest, new string[]
				{
					"구분?__3",
					"시험항목?__22",
					"단위?__6",
					"표준치?__6",
					"규제치?__9",
					"측정치?__6",
					"시험조건?__24"
				});
			}
			else
			{
				this.MyReport = new csGridWork(this.GridTest, new string[]
				{
					"SN?__3",
					"Test Items?__22",
					"Unit?__6",
					"Nominal?__6",
					"Specified?__9",
					"Tested?__6",
					"Test Conditions?__24"
				});
			}
			this.SNA = 0;
			this.SNB = 0;
			this.SNC = 0;
			this.OldSNStyle = "#";
		}

		private void FmTestReport_Load(object sender, EventArgs e)
		{
			MoMain.CheckLanguageMode(this);
			// Drops the first two characters of the culture's short date string.
			this.TestDate = DateTime.Today.ToShortDateString().Substring(2);
			// The year offset is padded to three digits. With an offset of 7 and day-of-year 45,
			// the result is "TR-007-045-", and the caller appends the rest.
			int num = DateTime.Today.Year - 2000;
			this.ReportNbr = string.Concat(new string[]
			{
				"TR-",
				num.ToString("000"),
				"-",
				DateTime.Today.DayOfYear.ToString("000"),
				"-"
			});
		}

		public void WriteTest(string SNStyle = "", string TestName = "", string Unit = "", string NomValue = "", string SpecValue = "", string TestValue = "", string Remark = "")
		{
			// An empty style reuses the previous one, so consecutive calls can continue at the
			// same level.
			bool flag = SNStyle == "";
			if (flag)
			{
				SNStyle = this.OldSNStyle;
			}
			// Only the first three characters count, so "####" is treated as "###".
			bool flag2 = SNStyle.Length > 3;
			if (flag2)
			{
				SNStyle = SNStyle.Substring(0, 3);
			}
			// Only the name, unit and specified value pass through MoMain.CS. The nominal value,
			// tested value and remark are written unchanged.
			TestName = MoMain.CS(TestName);
			Unit = MoMain.CS(Unit);
			SpecValue = MoMain.CS(SpecValue);
			string sN = "";
			// A row whose name starts with "- " gets no serial number. It leaves the counters and
			// OldSNStyle untouched.
			bool flag3 = TestName.StartsWith("- ");
			if (flag3)
			{
				sN = "";
			}
			else
			{
				string text = SNStyle;
				// Trace: the styles "#", "##", "##", "###", "#" produce 1, 1.1, 1.2, 1.2.1, 2. Any
				// other style gives an empty serial but is still stored as OldSNStyle below.
				if (!(text == "#"))
				{
					if (!(text == "##"))
					{
						if (text == "###")
						{
							this.SNC++;
							sN = string.Concat(new string[]
							{
								this.SNA.ToString(),
								".",
								this.SNB.ToString(),
								".",
								this.SNC.ToString()
							});
						}
					}
					else
					{
						this.SNB++;
						this.SNC = 0;
						sN = this.SNA.ToString() + "." + this.SNB.ToString();
					}
				}
				else
				{
					this.SNA++;
					this.SNB = 0;
					this.SNC = 0;
					sN = this.SNA.ToString();
				}
				this.OldSNStyle = SNStyle;
			}
			this.MyReport.Write(new object[]
			{
				sN,
				TestName,
				Unit,
				NomValue,
				SpecValue,
				TestValue,
				Remark
			});
		}

		public void WriteTest(string SNStyle, coTestData xData)
		{
			// Input that is blank after trimming writes no rows.
			string trim = xData.Items.Trim();
			bool flag = trim == "";
			if (!flag)
			{
				// Only "\n" separates lines, and each line becomes one grid row.
				string[] array = trim.Split(new string[]
				{
					"\n"
				}, StringSplitOptions.None);
				int num = array.Length - 1;
				for (int i = 0; i <= num; i++)
				{
					string text = "";
					string text2 = "";
					string text3 = "";
					string text4 = "";
					string text5 = "";
					string text6 = "";
					string[] array2 = array[i].Split(new string[]
					{
						xData.Separator
					}, StringSplitOptions.None);
					// The field count picks the columns. With 2 fields, the second goes to Remark;
					// with 3 to 5, fields fill the unit, nominal, specified and tested columns in
					// order. Fields beyond the sixth are ignored.
					int num2 = array2.Length;
					if (num2 != 1)
					{
						if (num2 != 2)
						{
							if (num2 != 3)
							{
								if (num2 != 4)
								{
									if (num2 != 5)
									{
										text = array2[0];
										text2 = array2[1];
										text3 = array2[2];
										text4 = array2[3];
										text5 = array2[4];
										text6 = array2[5];
									}
									else
									{
										text = array2[0];
										text2 = array2[1];
										text3 = array2[2];
										text4 = array2[3];
										text5 = array2[4];
									}
								}
								else
								{
									text = array2[0];
									text2 = array2[1];
									text3 = array2[2];
									text4 = array2[3];
								}
							}
							else
							{
								text = array2[0];
								text2 = array2[1];
								text3 = array2[2];
							}
						}
						else
						{
							text = array2[0];
							text6 = array2[1];
						}
					}
					else
					{
						text = array2[0];
					}
					// Every line uses the same SNStyle. An empty style means each line continues
					// with the previous style.
					this.WriteTest(SNStyle, text, text2, text3, text4, text5, text6);
				}
			}
		}

		/// <summary>
		/// Passes an empty style, so rows keep the numbering level of the last styled row.
		/// </summary>
		public void WriteTest(coTestData xData)
		{
			this.WriteTest("", xData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each label has its English caption in Text and a Korean one in Tag. The Load handler is
		/// attached here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FmTestReport));
			this.TbCableSize = new TextBox();
			this.Label13 = new Label();
			this.Label12 = new Label();
			this.tbProject = new TextBox();
			this.tbTester = new TextBox();
			this.Label10 = new Label();
			this.tbTestDate = new TextBox();
			this.Label9 = new Label();
			this.tbReportNbr = new TextBox();
			this.Label8 = new Label();
			this.tbCustomerSpec = new TextBox();
			this.Label7 = new Label();
			this.Label6 = new Label();
			this.tbCustomer = new TextBox();
			this.tbBaseSpec = new TextBox();
			this.Label5 = new Label();
			this.tbCableCode = new TextBox();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.tbCableName = new TextBox();
			this.GridTest = new DataGridView();
			((ISupportInitialize)this.GridTest).BeginInit();
			this.SuspendLayout();
			this.TbCableSize.Location = new Point(592, 36);
			this.TbCableSize.Name = "TbCableSize";
			this.TbCableSize.Size = new Size(261, 21);
			this.TbCableSize.TabIndex = 123;
			this.Label13.AutoSize = true;
			this.Label13.ForeColor = Color.DimGray;
			this.Label13.Location = new Point(590, 21);
			this.Label13.Name = "Label13";
			this.Label13.Size = new Size(67, 12);
			this.Label13.TabIndex = 122;
			this.Label13.Tag = "케이블 규격";
			this.Label13.Text = "Cable Size";
			this.Label12.AutoSize = true;
			this.Label12.ForeColor = Color.DimGray;
			this.Label12.Location = new Point(211, 67);
			this.Label12.Name = "Label12";
			this.Label12.Size = new Size(82, 12);
			this.Label12.TabIndex = 121;
			this.Label12.Tag = "프로젝트 이름";
			this.Label12.Text = "Project Name";
			this.tbProject.Location = new Point(211, 82);
			this.tbProject.Name = "tbProject";
			this.tbProject.Size = new Size(373, 21);
			this.tbProject.TabIndex = 120;
			this.tbTester.Location = new Point(592, 126);
			this.tbTester.Name = "tbTester";
			this.tbTester.Size = new Size(135, 21);
			this.tbTester.TabIndex = 119;
			this.Label10.AutoSize = true;
			this.Label10.ForeColor = Color.DimGray;
			this.Label10.Location = new Point(590, 111);
			this.Label10.Name = "Label10";
			this.Label10.Size = new Size(79, 12);
			this.Label10.TabIndex = 118;
			this.Label10.Tag = "검사자";
			this.Label10.Text = "Test Charger";
			this.tbTestDate.Location = new Point(734, 126);
			this.tbTestDate.Name = "tbTestDate";
			this.tbTestDate.Size = new Size(120, 21);
			this.tbTestDate.TabIndex = 117;
			this.Label9.AutoSize = true;
			this.Label9.ForeColor = Color.DimGray;
			this.Label9.Location = new Point(732, 111);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(59, 12);
			this.Label9.TabIndex = 116;
			this.Label9.Tag = "감사 일자";
			this.Label9.Text = "Test Date";
			this.tbReportNbr.Location = new Point(439, 126);
			this.tbReportNbr.Name = "tbReportNbr";
			this.tbReportNbr.Size = new Size(145, 21);
			this.tbReportNbr.TabIndex = 115;
			this.Label8.AutoSize = true;
			this.Label8.ForeColor = Color.DimGray;
			this.Label8.Location = new Point(439, 111);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(90, 12);
			this.Label8.TabIndex = 114;
			this.Label8.Tag = "발행 번호";
			this.Label8.Text = "Report Number";
			this.tbCustomerSpec.Location = new Point(592, 82);
			this.tbCustomerSpec.Name = "tbCustomerSpec";
			this.tbCustomerSpec.Size = new Size(135, 21);
			this.tbCustomerSpec.TabIndex = 113;
			this.Label7.AutoSize = true;
			this.Label7.ForeColor = Color.DimGray;
			this.Label7.Location = new Point(590, 67);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(104, 12);
			this.Label7.TabIndex = 112;
			this.Label7.Tag = "발주처 사양";
			this.Label7.Text = "Customer's Spec";
			this.Label6.AutoSize = true;
			this.Label6.ForeColor = Color.DimGray;
			this.Label6.Location = new Point(15, 67);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(60, 12);
			this.Label6.TabIndex = 111;
			this.Label6.Tag = "발주처";
			this.Label6.Text = "Customer";
			this.tbCustomer.Location = new Point(15, 82);
			this.tbCustomer.Name = "tbCustomer";
			this.tbCustomer.Size = new Size(189, 21);
			this.tbCustomer.TabIndex = 110;
			this.tbBaseSpec.Location = new Point(291, 126);
			this.tbBaseSpec.Name = "tbBaseSpec";
			this.tbBaseSpec.Size = new Size(142, 21);
			this.tbBaseSpec.TabIndex = 109;
			this.Label5.AutoSize = true;
			this.Label5.ForeColor = Color.DimGray;
			this.Label5.Location = new Point(289, 111);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(67, 12);
			this.Label5.TabIndex = 108;
			this.Label5.Tag = "기준 사양";
			this.Label5.Text = "Base Spec";
			this.tbCableCode.Location = new Point(15, 126);
			this.tbCableCode.Name = "tbCableCode";
			this.tbCableCode.Size = new Size(267, 21);
			this.tbCableCode.TabIndex = 107;
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = Color.DimGray;
			this.Label2.Location = new Point(12, 111);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(72, 12);
			this.Label2.TabIndex = 106;
			this.Label2.Tag = "케이블 코드 ";
			this.Label2.Text = "Cable Code";
			this.Label1.AutoSize = true;
			this.Label1.ForeColor = Color.DimGray;
			this.Label1.Location = new Point(15, 21);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(105, 12);
			this.Label1.TabIndex = 105;
			this.Label1.Tag = "케이블 명칭";
			this.Label1.Text = "Cable Description";
			this.tbCableName.Location = new Point(15, 36);
			this.tbCableName.Name = "tbCableName";
			this.tbCableName.Size = new Size(569, 21);
			this.tbCableName.TabIndex = 104;
			this.GridTest.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.GridTest.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridTest.Location = new Point(15, 169);
			this.GridTest.Name = "GridTest";
			this.GridTest.RowTemplate.Height = 23;
			this.GridTest.Size = new Size(839, 374);
			this.GridTest.TabIndex = 103;
			this.AutoScaleDimensions = new SizeF(7f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(866, 564);
			this.Controls.Add(this.TbCableSize);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.tbProject);
			this.Controls.Add(this.tbTester);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.tbTestDate);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.tbReportNbr);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.tbCustomerSpec);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.tbCustomer);
			this.Controls.Add(this.tbBaseSpec);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.tbCableCode);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.tbCableName);
			this.Controls.Add(this.GridTest);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FmTestReport";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test Report";
			this.Load += new EventHandler(this.FmTestReport_Load);
			((ISupportInitialize)this.GridTest).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
