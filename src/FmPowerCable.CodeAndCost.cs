/*
 * Handles the power cable form's toolbar and menu commands outside the design steps: saving, Excel
 * export, help and settings dialogs, clearing controls, cost editing, cable code generation, ERP
 * transfer and the interstice step of the combined process. Several handlers share form state: the
 * design rows in dataSetDesign.Tables[0], the key pair strCableNum and strRever, and emproccheck,
 * which each database save here sets to Save on success or New on failure. Cable code generation
 * and ERP transfer both go through CableCodeMake, which first runs ItemCodeMapping to fill ERP
 * item codes per row, then shows the code dialog and saves the header through ifdbCon.Save. The
 * question, preferences and help buttons first check blProcCancel, so a set flag swallows one
 * click.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms.VisualStyles;

using System.Windows.Forms;
using System;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using CableBuilder.Forms;
using CableBuilder.Forms.Setup;

using System.Timers;

namespace CableBuilder
{
	public partial class FmPowerCable : Form
	{
		#region ::: 케이블 ID :::

		/// <summary>
		/// Save state of the current design, held in emproccheck. The save paths in this class set
		/// Save after a successful database save and New after a failed one, and DataRevSave sets
		/// Load.
		/// </summary>
		private enum EmProcCheck
		{
			New,
			Save,
			Load
		}

		#endregion

		private void DataRevSave()
		{
			// The state is set to Load before DataSave is called, so DataSave runs with that state
			// instead of the current one.
			emproccheck = EmProcCheck.Load;
			DataSave();
		}

		/// <summary>
		/// The Save menu and the save toolbar button both call DataSave directly, leaving
		/// emproccheck as it is.
		/// </summary>
		private void tsmnuSave_Click(object sender, EventArgs e)
		{
			DataSave();
		}

		private void tsbtnQ_Click(object sender, EventArgs e)
		{
			// When blProcCancel is set, the click only clears the flag and no dialog opens;
			// otherwise the question dialog is shown modally over this form.
			if (blProcCancel == true)
			{
				blProcCancel = false;
			}
			else
			{
				FmQuestion fq = new FmQuestion();
				fq.ShowDialog(this);
			}
		}

		private void btnExcel2_Click(object sender, EventArgs e)
		{
			    // Any exception from the export is shown with its message and stack trace instead
			    // of escaping the click handler.
			    try
			    {
			        ExportDataTabletoExcel2();
			    }
			    catch (Exception ex)
			    {
			        MessageBox.Show("엑셀 내보내기 중 오류가 발생하였습니다." + Environment.NewLine + "오류메시지: " + ex.Message + Environment.NewLine + ex.StackTrace);
			    }
		}

		public void ExportDataTabletoExcel2()
		{
			// Exports the design grid dgvDesign, passing an empty string as the first argument.
			dataGridView_ExportToExcel("", dgvDesign);
		}

		#region ::: 메모리 해제 :::

		/// <summary>
		/// Releases a COM object's runtime wrapper with Marshal.ReleaseComObject, swallows any
		/// exception from that call, and forces a garbage collection in the finally block whether
		/// or not the release succeeded.
		/// </summary>
		private static void releaseObject(object obj)
		{
			try
			{
				Marshal.ReleaseComObject(obj);
				obj = null;
			}
			catch (Exception ex)
			{
				obj = null;
			}
			finally
			{
				GC.Collect();
			}
		}

		#endregion

		#region ::: Control Refresh / Clear :::

		/// <summary>
		/// Resets every design option combo box and label, then the cable information fields, each
		/// through ControlsItemClear; then the design date is refilled and the cross-section view
		/// is cleared through UserMethod.CrossSection_Clear.
		/// </summary>
		private void AllTextBoxClear()
		{
			//모든 텍스트박스 초기화
			ControlsItemClear(cmbSpec);
			ControlsItemClear(cmbKV);
			ControlsItemClear(cmbCondMaterial);
			ControlsItemClear(cmbCondSubGroups);
			ControlsItemClear(cmbWaterBlock);
			ControlsItemClear(cmbCores);
			ControlsItemClear(cmbSize);
			ControlsItemClear(cmbCondBinder);
			ControlsItemClear(cmbShieldBed);
			ControlsItemClear(cmbShield);
			ControlsItemClear(lbShieldBedding);
			ControlsItemClear(lbShieldStyle);
			ControlsItemClear(cmbShieldBind);
			ControlsItemClear(cmbShieldServ);
			ControlsItemClear(lbShieldAdd);
			ControlsItemClear(lbShieldServing);
			ControlsItemClear(cmbUnitBinder);
			ControlsItemClear(cmbCommonShield);
			ControlsItemClear(cmbArmBed);
			ControlsItemClear(cmbArmStyle);
			ControlsItemClear(lbArmBed);
			ControlsItemClear(lbArmStyle);
			ControlsItemClear(cmbArmBind);
			ControlsItemClear(cmbArmServ);
			ControlsItemClear(lbArmBind);
			ControlsItemClear(lbArmServ);

			//케이블 정보 초기화
			ControlsItemClear(tbCableName);
			ControlsItemClear(tbCableSpec);
			ControlsItemClear(tbCableCode);
			ControlsItemClear(tbBaseSpec);
			ControlsItemClear(tbOrder);
			ControlsItemClear(tbOrderSpec);
			ControlsItemClear(tbDesignNo);
			ControlsItemClear(tbDesigner);
			ControlsItemClear(mskDueDate);
			ControlsItemClear(mskDesignDate);

			// The design date is refilled right after being cleared, as today's date in the
			// eight-digit yyyyMMdd pattern.
			mskDesignDate.Text = DateTime.Now.ToString("yyyyMMdd");
			

			UserMethod.CrossSection_Clear();
		}

		private void cmbCores_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void tsbtnPreferences_Click(object sender, EventArgs e)
		{
			// Same blProcCancel gate as the question button; the preferences dialog receives the
			// current cable index iConCnt.
			if (blProcCancel == true)
			{
				blProcCancel = false;
			}
			else
			{
				FmPreferences f = new FmPreferences(iConCnt);
				f.ShowDialog(this);
			}
		}

		/// <summary>
		/// 타입별로 초기화
		/// </summary>
		/// <param name="ctr"></param>
		private void ControlsItemClear(Control ctr)
		{
			// Dispatches on the exact runtime type name, so a control whose class derives from
			// TextBox or ComboBox has a different name, falls to the default case and is left
			// unchanged.
			switch (ctr.GetType().Name.ToString())
			{
				case "MaskedTextBox":
					{
						MaskedTextBox tbText = ctr as MaskedTextBox;
						tbText.Text = "";
						break;
					}
				case "ComboBox":
					{
						ComboBox cbText = ctr as ComboBox;

						// A combo box without a data source has its item list emptied and its text
						// cleared; a bound one keeps its items and only has SelectedValue set to
						// the string "-1".
						if (cbText.DataSource == null)
						{
							cbText.Items.Clear();
							cbText.Text = "";
						}
						else
						{
							cbText.SelectedValue = "-1";
						}
					break;
					}
				case "TextBox":
					{
						TextBox tbText = ctr as TextBox;
						tbText.Text = "";
						break;
					}
				case "Label":
					{
						Label lbText = ctr as Label;
						lbText.Text = "";
						break;
					}
				case "Button":
					{
						Button btn = ctr as Button;
						btn.Text = "";
						break;
					}
				case "NumericUpDown":
					{
						NumericUpDown nupText = ctr as NumericUpDown;
						// Setting Value throws if zero lies outside the control's Minimum to
						// Maximum range.
						nupText.Value = decimal.Zero;
						break;
					}
				default:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Get LocalIP
		/// </summary>
		/// <returns></returns>
		private string GetLocalIP()
		{
			// Returns the first IPv4 address among the host's DNS entries; when none is IPv4, the
			// fallback message text is returned in place of an address.
			string Local = "Not available, please check your network seetings!";
			IPHostEntry ServerIP = Dns.GetHostEntry(Dns.GetHostName());
			foreach (IPAddress Ip in ServerIP.AddressList)
			{
				// InterNetwork is IPv4, so IPv6 entries are skipped.
				if (Ip.AddressFamily == AddressFamily.InterNetwork)
				{
					Local = Ip.ToString();
					break;
				}
			}
			return Local;
		}

		/// <summary>
		/// Get MacAddress
		/// </summary>
		/// <returns></returns>
		private string GetMacAddress()
		{
			string strMac = "00-00-00-00-00-00";

			NetworkInterface[] networkInterface = NetworkInterface.GetAllNetworkInterfaces();
			// Takes the physical address of the first interface in enumeration order;
			// PhysicalAddress.ToString writes it as hex digits with no separators, unlike the
			// dashed initial value.
			strMac = networkInterface[0].GetPhysicalAddress().ToString();

			return strMac;
		}

		#endregion

		#region ::: 수식 세팅 :::

		private void btnFoumulaSetup_Click(object sender, EventArgs e)
		{
			// Opens the formula setup dialog with code I01 for the current cable index and keeps
			// it in the fps field; only an OK result copies the chosen formula text into
			// Insulation.FormulaMain.
			fps = new FmFormulaProcSetup("I01", iConCnt, "");

			if(fps.ShowDialog(this) == DialogResult.OK)
			{
				Insulation.FormulaMain = fps.cbFormula.Text;
			}
		}

		#endregion

		#region ::: 설계 초기화 / 비교 :::

		private void ccAddButton1_Click(object sender, EventArgs e)
		{
			ccAddButton btn = sender as ccAddButton;

			if (btn == null) return;

			int iSender;
			// The help page number is the text after the last underscore in the button's name; for
			// example, a button named ccAddButton1_7 opens page 7, and a non-numeric suffix leaves
			// TryParse's 0.
			int.TryParse(btn.Name.Split('_').Last(), out iSender);

			UserMethod.HelpPage(iSender);
		}

		private void tspHelp_Click(object sender, EventArgs e)
		{
			// As with the other toolbar buttons, a set blProcCancel consumes this click; otherwise
			// help page 0 is opened.
			if (blProcCancel == true)
			{
				blProcCancel = false;
			}
			else
				UserMethod.HelpPage(0);
		}

		private void ccAddButton1_EnabledChanged(object sender, EventArgs e)
		{
			ccAddButton cc = sender as ccAddButton;

			// Visibility follows Enabled, so a disabled help button disappears instead of being
			// greyed out.
			if (cc.Enabled)
			{
				cc.Visible = true;
			}
			else
			{
				cc.Visible = false;
			}
		}

		private void cmbInsMainGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 stops here; any other selection applies the insulation group at once through
			// its OK handler, passing this combo box's sender and arguments.
			switch (cmbInsMainGroup.SelectedIndex)
			{
				case 0: return;
			}

			BtnInsOK_Click(sender, e);
		}

		private void cmbSthMainGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 stops here; any other selection applies the sheath group at once through its
			// OK handler.
			switch (cmbSthMainGroup.SelectedIndex)
			{
				case 0: return;
			}

			btnSthOK_Click(sender, e);
		}

		private void cmbKV_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key press handling for the KV combo box is delegated to UserMethod.KeyCheck.
			UserMethod.KeyCheck(e);
		}
		
		private void cmbCores_Leave(object sender, EventArgs e)
		{
			// When the core text has no capital C, one is appended on leaving; for example, "3"
			// becomes "3C", an empty box becomes "C", and text already containing C anywhere is
			// kept.
			if(cmbCores.Text.IndexOf("C") < 0)
			{
				cmbCores.Text = cmbCores.Text.Replace("C", "") + "C";
			}
		}

		#endregion

		#region ::: 설계 상세내역 조회 :::

		private void tsmnuDesignDetail_Click(object sender, EventArgs e)
		{
			DesignDetail();
		}

		#endregion

		#region ::: 수량/자재비 산출 :::
		private void tsmnuMatCostView_Click(object sender, EventArgs e)
		{
			MatCostView();
		}

		private void MatCostView()
		{
			// The quantity and material cost window opens only when the design table has rows; it
			// is shown non-modally and gets the whole design dataset.
			if (dataSetDesign.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("설계내역이 없습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Nine header values are passed in this fixed order, so the receiving form sees them
			// by position; keep the order when adding fields.
			object[] objParam = { tbCableName.Text, tbCableSpec.Text, tbCableCode.Text, tbBaseSpec.Text
												  , tbDesigner.Text, tbDesignNo.Text, mskDesignDate.Text
												  , tbCableNum.Text, tbRev.Text
												};
			Forms.MatCostView mcv = new Forms.MatCostView(dataSetDesign, objParam);
			mcv.Show();
		}
		#endregion

		#region ::: 원가 산출 :::
		private void tsmnuCostView_Click(object sender, EventArgs e)
		{
			// Cost calculation needs a saved design: both the cable number and revision boxes must
			// be filled, or the user is told to save first.
			if (string.IsNullOrEmpty(tbCableNum.Text) || string.IsNullOrEmpty(tbRev.Text) )
			{
				MessageBox.Show("설계한내용을 저장한후에 이용할수 있습니다.");
				return;
			}

			// The cost form gets a five-slot array: the flag "U", cable number, revision, the
			// design dataset and the current design image.
			object[] objParam = new object[5];
			objParam[0] = "U";
			objParam[1] = tbCableNum.Text;
			objParam[2] = tbRev.Text;
			objParam[3] = dataSetDesign;
			objParam[4] = picDesignImg.Image;
			Forms.FmStandardCost fps = new FmStandardCost(objParam);
			// DesignSave is wired to Fsc_DesignSave before the modal dialog opens, so edits made
			// there come back into this form's dataset and are saved.
			fps.DesignSave +=Fsc_DesignSave;
			fps.ShowDialog(this);
		}

		/// <summary>
		/// Copies the 단가 and 자재비용 values from the edited rows onto the design rows with the same
		/// 일련번호, then saves the design header and stamps the returned keys on every design row.
		/// </summary>
		private void Fsc_DesignSave(DataTable dtTmp)
		{
			//일련번호가 같은것을 찾아서 값을 변경해준다. dsDesign 도 변경

			foreach (DataRow dr in dtTmp.Rows)
			{
				string strSn = dr["일련번호"].ToString();
				// Each incoming serial is matched with a DataTable.Select filter; a serial with no
				// match or with more than one match is skipped.
				DataRow[] drFind = dataSetDesign.Tables[0].Select("일련번호 = '" + strSn + "'");

				if (drFind.Length == 1)
				{
					double dCost = 0d;
					double dMatCost = 0D;
					// TryParse sets its output to 0 on failure, so for example an empty 단가 is
					// stored as 0.0.
					double.TryParse(dr["단가"].ToString(), out dCost);
					double.TryParse(dr["자재비용"].ToString(), out dMatCost);

					drFind[0]["단가"] = dCost;
					drFind[0]["자재비용"] = dMatCost;
				}
			}

			#region ::: Database Save :::

			// Same twelve keys as the header built in CableCodeMake; CABLENUM and REV come from
			// the strCableNum and strRever fields, not from the text boxes.
			Hashtable htDesignMst = new Hashtable();
			htDesignMst.Add("CABLENUM", strCableNum);
			htDesignMst.Add("REV", strRever);
			htDesignMst.Add("케이블명칭", tbCableName.Text);
			htDesignMst.Add("케이블규격", tbCableSpec.Text);
			htDesignMst.Add("케이블코드", tbCableCode.Text);
			htDesignMst.Add("기준사양", tbBaseSpec.Text);
			htDesignMst.Add("발주처", tbOrder.Text);
			htDesignMst.Add("발주사양", tbOrderSpec.Text);
			htDesignMst.Add("납기일자", mskDueDate.Text);
			htDesignMst.Add("설계번호", tbDesignNo.Text);
			htDesignMst.Add("설계자", tbDesigner.Text);
			htDesignMst.Add("설계일자", mskDesignDate.Text);

			// A new FmRef is passed to dgvMake before the save and disposed on both outcomes, so
			// fmref is null again once this method returns.
			fmref = new FmRef();
			dgvMake(fmref, false);

			Hashtable Resulthash = ifdbCon.Save(htDesignMst);
			// A null result from ifdbCon.Save counts as a failed save and resets the state to New.
			if (Resulthash == null)
			{
				MessageBox.Show("데이터 저장오류");
				fmref.Dispose();
				fmref = null;
				emproccheck = EmProcCheck.New;
			}
			else
			{
				fmref.Dispose();
				fmref = null;
				strCableNum = Resulthash["CABLENUM"].ToString();
				// The revision comes back under the key REVER, while the request used REV.
				strRever = Resulthash["REVER"].ToString();

				foreach (DataRow dr in dataSetDesign.Tables[0].Rows)
				{
					dr["케이블번호"] = strCableNum;
					dr["리비젼"] = strRever;
				}
				// AcceptChanges marks the table unchanged, so the stamped cable number and
				// revision are not left as pending edits.
				dataSetDesign.Tables[0].AcceptChanges();

				emproccheck = EmProcCheck.Save;
			}
			#endregion
		}
		#endregion

		#region ::: 케이블 코드 생성 :::

		private void btnCableCodeMake_Click(object sender, EventArgs e)
		{
			// Code generation needs iProcIdx of at least 2; below that the user is told to design
			// the conductor first.
			if (iProcIdx < 2)
			{
				MessageBox.Show("도체를 설계한후 이용하세요");
				return;
			}

			try
			{
				// For a design that already has a number and revision, ERP_UPLOAD_YN is read from
				// PRD_DESIGN and a value of Y blocks code generation; single quotes in both keys
				// are doubled inside the SQL literals.
				if(!string.IsNullOrEmpty(tbCableNum.Text) && ! string.IsNullOrEmpty(tbRev.Text))
				{
					object objConfrim = ifdbCon.ExecuteScalar("SELECT ERP_UPLOAD_YN FROM PRD_DESIGN WHERE CABLE_NUM ='" + tbCableNum.Text.Replace("'", "''") +"' AND REV = '"+tbRev.Text.Replace("'", "''")+"'");

					if(objConfrim != null && objConfrim.ToString() == "Y")
					{
						MessageBox.Show("해당 설계는 이미 ERP에 자료를 전송하여 케이블 코드를 생성할수 없습니다.",
										"안내"
									   ,MessageBoxButtons.OK
									   ,MessageBoxIcon.Error
									   );
						return;
					}
				}

				CableCodeMake();
			}
			catch(Exception ex)
			{
				// Exceptions, including those ItemCodeMapping throws for an empty design or a
				// blank 공정코드, are shown as a message box.
				MessageBox.Show(ex.Message, "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Shows the cable code dialog and, on OK, copies its name, spec and code back into this
		/// form, then saves the header through ifdbCon.Save the same way Fsc_DesignSave does. With
		/// blErpCon false the dialog always opens at a fixed size; with true it also gets the
		/// dataset, the reference dataset and the number and revision boxes, and opens only if
		/// every row maps to an ERP item code.
		/// </summary>
		private void CableCodeMake(bool blErpCon = false)
		{
			// Starts false and is handed to the dialog; after OK it takes the dialog's
			// _blErpUpLoad value, and true adds 연동성공 = Y to the saved header.
			bool blErpSend = false;

			// Runs in both modes and writes 품목코드 into the design rows, though only ERP mode uses
			// the returned value.
			bool blItemMapping = ItemCodeMapping();

			Hashtable htDesignMst = new Hashtable();
			htDesignMst.Add("CABLENUM", strCableNum);
			htDesignMst.Add("REV", strRever);
			htDesignMst.Add("케이블명칭", tbCableName.Text);
			htDesignMst.Add("케이블규격", tbCableSpec.Text);
			htDesignMst.Add("케이블코드", tbCableCode.Text);
			htDesignMst.Add("기준사양", tbBaseSpec.Text);
			htDesignMst.Add("발주처", tbOrder.Text);
			htDesignMst.Add("발주사양", tbOrderSpec.Text);
			htDesignMst.Add("납기일자", mskDueDate.Text);
			htDesignMst.Add("설계번호", tbDesignNo.Text);
			htDesignMst.Add("설계자", tbDesigner.Text);
			htDesignMst.Add("설계일자", mskDesignDate.Text);

			FmCableCodeMake fccm = new FmCableCodeMake(iConCnt, tbCableCode.Text, htDesignMst, picDesignImg.Image);

			if (blErpCon)
			{
				fmref = new FmRef();
				dgvMake(fmref, false);

				fccm._blErpUpLoad   = blErpSend;
				fccm._txtRev        = tbRev;
				fccm._txtCablenum   = tbCableNum;
				fccm.dsDesign       = dataSetDesign;
				fccm.dsDesignInfos  = fmref.dataset;
				fccm.blErp = blErpCon;
			}
			else
			{
				fccm.Width = 625;
				fccm.Height = 408;
			}
			// The non-short-circuit & evaluates two values that are already computed, so here it
			// gives the same result as &&.
			if (blErpCon & blItemMapping)
			{
				fccm.DialogResult = DialogResult.None;
				if (fccm.ShowDialog(this) == DialogResult.OK)
				{
					blErpSend = fccm._blErpUpLoad;
					tbCableName.Text = fccm.tbCableName.TextBoxSet.Text;
					tbCableSpec.Text = fccm.tbSpec.TextBoxSet.Text;
					tbCableCode.Text = fccm.sCableCodeMain;

					// The header is rebuilt after the dialog so the saved 케이블명칭, 케이블규격 and 케이블코드
					// are the values just copied back from it.
					Hashtable htDesignMst2 = new Hashtable();
					htDesignMst2.Add("CABLENUM", strCableNum);
					htDesignMst2.Add("REV", strRever);
					htDesignMst2.Add("케이블명칭", tbCableName.Text);
					htDesignMst2.Add("케이블규격", tbCableSpec.Text);
					htDesignMst2.Add("케이블코드", tbCableCode.Text);
					htDesignMst2.Add("기준사양", tbBaseSpec.Text);
					htDesignMst2.Add("발주처", tbOrder.Text);
					htDesignMst2.Add("발주사양", tbOrderSpec.Text);
					htDesignMst2.Add("납기일자", mskDueDate.Text);
					htDesignMst2.Add("설계번호", tbDesignNo.Text);
					htDesignMst2.Add("설계자", tbDesigner.Text);
					htDesignMst2.Add("설계일자", mskDesignDate.Text);
					if (blErpSend)
					{
						htDesignMst2.Add("연동성공", "Y");
					}


					fmref = new FmRef();
					dgvMake(fmref, false);
					Hashtable Resulthash = ifdbCon.Save(htDesignMst2);

					if (Resulthash == null)
					{
						MessageBox.Show("데이터 저장오류");
						fmref.Dispose();
						fmref = null;
						emproccheck = EmProcCheck.New;
					}
					else
					{
						fmref.Dispose();
						fmref = null;
						strCableNum = Resulthash["CABLENUM"].ToString();
						strRever = Resulthash["REVER"].ToString();

						foreach (DataRow dr in dataSetDesign.Tables[0].Rows)
						{
							dr["케이블번호"] = strCableNum;
							dr["리비젼"] = strRever;
						}
						dataSetDesign.Tables[0].AcceptChanges();

						emproccheck = EmProcCheck.Save;
					}
				}
			}
			else if(blErpCon && !blItemMapping)
			{
				MessageBox.Show("자재 매핑이 완료되지 않아 데이터를 전송할수가 없습니다. ","안내",MessageBoxButtons.OK,MessageBoxIcon.Warning); 
			}
			else if(!blErpCon)
			{
				// Outside ERP mode the dialog opens whatever the mapping result; the OK path below
				// repeats the ERP-mode path step for step.
				if (fccm.ShowDialog(this) == DialogResult.OK)
				{
					blErpSend = fccm._blErpUpLoad;
					tbCableName.Text = fccm.tbCableName.TextBoxSet.Text;
					tbCableSpec.Text = fccm.tbSpec.TextBoxSet.Text;
					tbCableCode.Text = fccm.sCableCodeMain;

					Hashtable htDesignMst2 = new Hashtable();
					htDesignMst2.Add("CABLENUM", strCableNum);
					htDesignMst2.Add("REV", strRever);
					htDesignMst2.Add("케이블명칭", tbCableName.Text);
					htDesignMst2.Add("케이블규격", tbCableSpec.Text);
					htDesignMst2.Add("케이블코드", tbCableCode.Text);
					htDesignMst2.Add("기준사양", tbBaseSpec.Text);
					htDesignMst2.Add("발주처", tbOrder.Text);
					htDesignMst2.Add("발주사양", tbOrderSpec.Text);
					htDesignMst2.Add("납기일자", mskDueDate.Text);
					htDesignMst2.Add("설계번호", tbDesignNo.Text);
					htDesignMst2.Add("설계자", tbDesigner.Text);
					htDesignMst2.Add("설계일자", mskDesignDate.Text);
					if (blErpSend)
					{
						htDesignMst2.Add("연동성공", "Y");
					}


					fmref = new FmRef();
					dgvMake(fmref, false);
					Hashtable Resulthash = ifdbCon.Save(htDesignMst2);

					if (Resulthash == null)
					{
						MessageBox.Show("데이터 저장오류");
						fmref.Dispose();
						fmref = null;
						emproccheck = EmProcCheck.New;
					}
					else
					{
						fmref.Dispose();
						fmref = null;
						strCableNum = Resulthash["CABLENUM"].ToString();
						strRever = Resulthash["REVER"].ToString();

						foreach (DataRow dr in dataSetDesign.Tables[0].Rows)
						{
							dr["케이블번호"] = strCableNum;
							dr["리비젼"] = strRever;
						}
						dataSetDesign.Tables[0].AcceptChanges();

						emproccheck = EmProcCheck.Save;
					}
				}
			}
		}
		#endregion

		#region ::: 기타이벤트 :::

		private void tsbtnDesignSave_Click(object sender, EventArgs e)
		{
			DataSave();
		}

		private void tspClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnClose_MouseEnter(object sender, EventArgs e)
		{
			// On hover the flat close button shows a one-pixel border; leaving the button removes
			// it.
			btnClose.FlatAppearance.BorderSize = 1;
		}

		private void btnClose_MouseLeave(object sender, EventArgs e)
		{
			btnClose.FlatAppearance.BorderSize = 0;
		}
		#endregion

		private void tsmnuHelp_Click(object sender, EventArgs e)
		{
			// The help menu opens page 99, while the toolbar help button opens page 0.
			UserMethod.HelpPage(99);
		}

		private void tsbErpCon_Click(object sender, EventArgs e)
		{
			// Guest members only get a purchase notice; MainUser, User, SubUser and Admin
			// continue, and any other member type gets no response.
			if (HardCoding.emMemtype == emMemberType.Guest)
			{
				MessageBox.Show("구매후 이용가능합니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (HardCoding.emMemtype == emMemberType.MainUser ||
					 HardCoding.emMemtype == emMemberType.User ||
					 HardCoding.emMemtype == emMemberType.SubUser ||
					 HardCoding.emMemtype == emMemberType.Admin)
			{
				try
				{
					// A design already marked Y in ERP_UPLOAD_YN is not sent again.
					if (!string.IsNullOrEmpty(tbCableNum.Text) && !string.IsNullOrEmpty(tbRev.Text))
					{
						object objConfrim = ifdbCon.ExecuteScalar("SELECT ERP_UPLOAD_YN FROM PRD_DESIGN WHERE CABLE_NUM ='" + tbCableNum.Text.Replace("'", "''") + "' AND REV = '" + tbRev.Text.Replace("'", "''") + "'");

						if (objConfrim != null && objConfrim.ToString() == "Y")
						{
							MessageBox.Show("해당 설계는 이미 ERP에 자료를 전송하였습니다. ",
											"안내"
										   , MessageBoxButtons.OK
										   , MessageBoxIcon.Warning
										   );
							return;
						}
					}

					// When some rows lack ERP item codes, the mapping dialog opens first; after
					// OK, CableCodeMake(true) runs ItemCodeMapping again, so items still unmapped
					// stop the transfer with a warning. Cancelling the mapping dialog ends the
					// command.
					if (!ItemCodeMapping())
					{
						FmPopupErpMapping fpem = new FmPopupErpMapping(iConCnt);
						fpem.dsDesign = dataSetDesign;

						if (fpem.ShowDialog(this) == DialogResult.OK)
						{
							DialogResult = DialogResult.None;
							CableCodeMake(true);
						}
					}
					else
						CableCodeMake(true);

				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Looks up an ERP item code for each design row by its 자재순번 and 품목순번 in BAS_ITEM_MAPPING,
		/// writes it into 품목코드, and returns true only when the filter below finds no unmapped row.
		/// It throws when the table is empty or the first row's 공정코드 is blank.
		/// </summary>
		private bool ItemCodeMapping()
		{
			if (dataSetDesign.Tables[0].Rows.Count == 0)
			{
				throw new Exception("설계데이터가 없습니다. 설계후 이용하세요");
			}

			if (dataSetDesign.Tables[0].Rows[0]["공정코드"].ToString() == "")
			{
				throw new Exception("설계 버젼이 낮아 연동할수 없습니다. 재설계후 이용가능합니다.");
			}

			foreach (DataRow dr in dataSetDesign.Tables[0].Rows)
			{
				int iID = 0;
				int iSeq = 0;

				// Rows whose sequence values are missing, non-numeric or zero are skipped and keep
				// their earlier 품목코드; for example, 자재순번 12 with 품목순번 0 is not looked up.
				int.TryParse(dr["자재순번"].ToString(), out iID);
				int.TryParse(dr["품목순번"].ToString(), out iSeq);
				if (iID == 0 || iSeq == 0)
				{
					continue;
				}
				
				// Both values are parsed integers at this point, so they go into the query as
				// plain numbers.
				string qrySEL = string.Format("SELECT ITEM_CODE_ERP FROM BAS_ITEM_MAPPING WHERE ID = {0} AND SEQ = {1}",iID.ToString(),iSeq.ToString());

				// The as cast gives null when ExecuteScalar's value is not a string.
				string result = ifdbCon.ExecuteScalar(qrySEL) as string;

				dr["품목코드"] = result;
			}

			// In this filter AND binds before OR, so a row counts as unmapped when its code is
			// empty, or when it is null while 자재순번 is present.
			DataRow[] drFind = dataSetDesign.Tables[0].Select("품목코드 = '' OR 품목코드 IS NULL AND 자재순번 IS NOT NULL");

			if (drFind.Length != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		private void tsmUserManage_Click(object sender, EventArgs e)
		{
			// MainUser gets the user management form with strEmail and iMaxCopy, SubUser gets the
			// sub-user form, and User or Admin get no response.
			if (HardCoding.emMemtype == emMemberType.Guest)
			{
				MessageBox.Show("구매후 이용할수 있습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (HardCoding.emMemtype == emMemberType.MainUser)
			{
				FmUserManage fum = new FmUserManage(strEmail, iMaxCopy);
				fum.ShowDialog(this);
			}
			else if (HardCoding.emMemtype == emMemberType.SubUser)
			{
				FmSubUserManage fsum = new FmSubUserManage(HardCoding.emMemtype);
				fsum.ShowDialog(this);
			}
		}

		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		private void tsmServerSetup_Click(object sender, EventArgs e)
		{
			// Opens the sub-user form with the current member type, without the member-type checks
			// that tsmUserManage applies.
			FmSubUserManage fsum = new FmSubUserManage(HardCoding.emMemtype);
			fsum.ShowDialog(this);
		}

		#region ::: 연합 공정 각 케이블에서 추가할 케이블코드를 선택후 만이 접근가능 :::
		/// <summary>
		/// Adds an interstice step to the combined process: index 1 sets up a filler unit and index
		/// 2 an extruded center, while other indexes do nothing. On OK the step is stored in
		/// objMainParam at iProcIdx, the cable's process sequence advances, twist factor and core
		/// count are set to 1, BtnUnitOK_Click applies the step, and the cross-section and grouping
		/// are redrawn.
		/// </summary>
		private void cbInstersticeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			Dictionary<string, string> HC = new Dictionary<string, string>();

			Hashtable htMain;
			// This process index's parameter table is reused when it already exists, otherwise a
			// new one is started; InputDel_ProcCableData adds to it before it is stored back.
			if (objMainParam[iProcIdx] == null)
			{
				htMain = new Hashtable();
			}
			else
			{
				htMain = (Hashtable)objMainParam[iProcIdx];
			}

			switch (cbInstersticeType.SelectedIndex)
			{
				case 1: //연합 개재물
					HC = HardCoding.GetProcCode();
					string strProc = string.Empty;

					// Process code and detail process start from the same lookup; the formula
					// table may replace the detail process with its 상세공정 entry, while sProcCode
					// keeps the lookup value.
					strProc = UserMethod.ProcCodeCheck("연합(개재물)");

					string sDetailProc = UserMethod.ProcCodeCheck("연합(개재물)");
					Hashtable htFormula = MoMain.Formula.Check_Proc_FormulaCode(sDetailProc);

					if (htFormula.ContainsKey("상세공정"))
					{
						sDetailProc = htFormula["상세공정"].ToString();
					}
					
					MoMain.ZCable[iConCnt].sProcCode = strProc;

					FmUnitInsterstice fsu = new FmUnitInsterstice(sDetailProc, iConCnt, "");
					fsu.Text = string.Format("연합 - {0} 설정", cbInstersticeType.Text);

					if (fsu.ShowDialog() == DialogResult.OK)
					{
						csUnit csunit = fsu.csunit;
						// Convert.ToSingle throws if the fill rate text is not a number.
						csunit.FillRate = Convert.ToSingle(fsu.tbFillRate.Text);

						bool? blFiller = csunit.DesignFiller(sDetailProc);

						// Only an explicit true from DesignFiller sets blCoreUnitFiller; false or
						// null leave the flag as it was.
						if (blFiller == true)
						{
							blCoreUnitFiller = true;
						}

						MoMain.ZCable[iConCnt].iConProcSeq++;

						MoMain.ZCable[iConCnt].TwistFactor = 1.0f;
						MoMain.ZCable[iConCnt].CoreNbrs = 1;

						InputDel_ProcCableData(htMain, InputDel.Add, iConCnt);

						objMainParam[iProcIdx] = htMain;

						BtnUnitOK_Click(sender, e);

						UserMethod.CrossSection(iProcIdx, objMainParam, strProc);
						UnitAfterGroup(true);
					}
					else
					{
						// A cancelled dialog puts the selection back to 0, which raises this
						// handler again with nothing to do.
						cbInstersticeType.SelectedIndex = 0;
					}
					break;
				case 2: //중심선
					HC = HardCoding.GetProcCode();
					strProc = string.Empty;

					if (HC.ContainsValue("연합(개재물)"))
					 {
						 // strProc becomes the key whose value equals GpTape's trimmed Tag.
						 strProc = HC.FirstOrDefault(xKey => xKey.Value == GpTape.Tag.ToString().Trim()).Key.ToString();
					 }

					 string sDetailProcC = UserMethod.ProcCodeCheck("연합(중심개재물)");
					// In this case sProcCode holds the detail process code itself.
					MoMain.ZCable[iConCnt].sProcCode = sDetailProcC;

					FmExtruding fept = new FmExtruding(sDetailProcC, iConCnt, 0);
					fept.Text = string.Format("연합 - {0}", cbInstersticeType.Text);

					if (fept.ShowDialog() == DialogResult.OK)
					{
						MoMain.ZCable[iConCnt].iConProcSeq++;

						InputDel_ProcCableData(htMain, InputDel.Add, iConCnt);

						MoMain.ZCable[iConCnt].TwistFactor = 1.0f;
						MoMain.ZCable[iConCnt].CoreNbrs = 1;

						objMainParam[iProcIdx] = htMain;

						// The process color list and color are cleared before the unit handler
						// runs.
						MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
						MoMain.ZCable[iConCnt].ProcColor = null;

						BtnUnitOK_Click(sender, e);

						UserMethod.CrossSection(iProcIdx, objMainParam, sDetailProcC);
						UnitAfterGroup(true);
					}
					else
					{
						cbInstersticeType.SelectedIndex = 0;
					}

					break;
			}
		}
		#endregion

		private void FmPowerCable_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+F12 key presses are suppressed at form level.
			if (e.Modifiers == Keys.Control)
			{
				switch (e.KeyCode)
				{
					case Keys.F12:
						e.SuppressKeyPress = true;
						break;
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+F12 shows and activates the shared SQL query window on MoMain, and Ctrl+F11
			// runs the reference handler as if btnArmour had been clicked; returning true ends
			// processing of these keys, and other keys go to the base class.
			if (keyData == (Keys.Control | Keys.F12))
			{
				MoMain.SqlQryWrite.Show();
				MoMain.SqlQryWrite.Activate();
				return true;
			}
			else if (keyData == (Keys.Control | Keys.F11))
			{
				btnRef_Click(btnArmour, new EventArgs());
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components container is disposed only on explicit disposal, before the
			// base form releases its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
