/*
 * Drives the step-by-step build-up of a power cable design from the inner layers outward: system
 * spec and voltage, conductors, conductor binder or colour tape, insulation, shield bedding,
 * metallic shield and shield binding. Each step opens a dialog and designs the chosen component.
 * The result is stored on the current entry of MoMain.ZCable, and the step's inputs go into the
 * Hashtable at objMainParam[iProcIdx]. The step then advances iProcIdx and records a cancel point
 * and a design-sheet backup at the new index. Most steps then redraw the cross section. The combo
 * boxes are reloaded with their handlers detached, so a reload does not open a dialog by itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CableBuilder.Properties;
using System.Data.SqlClient;

namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        /// <summary>
        /// Frm을 초기화, 다시 그림
        /// </summary>
        private void RefreshDesignSheet()
        {
            // Replaces both the design sheet and the test report with fresh instances, so any rows
            // or state held by the old forms are dropped.
            MoMain.DesignSheet = new FmDesignSheet();
            MoMain.TestReport = new FmTestReport();
        }

        private void WriteSelectedWire()
        {
        }

        /// <summary>
        /// 화면 Clear
        /// </summary>
        private void ClearSelected()
        {
            

            // Clearing the selection disables the test report until a later step enables it again.
            btnTestReport.Enabled = false;
        }

        private void GuideClear()
        {
        }

        private void WriteFDia()
        {
            // Shows the outer and fictitious diameters of the entry at iConCnt, joined by a slash,
            // for example "12.5/11.8".
            LaZCableDia.Text = MoMain.ZCable[iConCnt].OuterDia.ToString() + "/" + MoMain.ZCable[iConCnt].FictiDia.ToString();
            
        }

        private void cmbSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            Basespec = cmbSpec.SelectedItem.ToString();
            // The selected base spec is the key for the voltage lookup, so changing the spec
            // reloads the voltage list.
            string[] Items = MoMain.DB.GetDataArray("SystemKV", Basespec);
            // Preselects the middle entry: with 5 voltages the index is 5 / 2 = 2; with 4 it is
            // also 2; an empty list gives 0.
            int iSelectIdx = Items.Count() / 2;
            MoMain.ew.Load(cmbKV, Items, iSelectIdx);
        }





        private void BtnSystemOK_Click(object sender, EventArgs e)
        {
            // Collects this step's inputs keyed by the label tags; the table is stored in
            // objMainParam at the current step index before that index advances.
            Hashtable htbCable = new Hashtable();
            htbCable.Add(Label1.Tag, Basespec);
            htbCable.Add(Label8.Tag, cmbKV.Text);
            // The numeric voltage parsed here later selects the default conductor style: below 1.0
            // the "RS" styles, otherwise "CC".
            SystemKV = MoMain.Val(cmbKV.Text);

            MoMain.ZCable[iConCnt].SystemKV = SystemKV;
            MoMain.ZCable[iConCnt].BaseSpec = Basespec;

            // The system step has no process code, so the entry is marked "None" before its
            // process sequence is bumped.
            MoMain.ZCable[iConCnt].sProcCode = "None";
            MoMain.ZCable[iConCnt].iConProcSeq += 1;
            GroupBoxColorSet(GpSystem, false);

            CableName = cmbKV.Text;


            ClearSelected();

            // The cable data is added while iProcIdx still points at this step; the increment
            // below makes the next step write to a new slot.
            InputDel_ProcCableData(htbCable, InputDel.Add, iConCnt);
            objMainParam[iProcIdx] = htbCable;

            OpenConductorGroup();

            // The cancel point and the design-sheet backup are taken at the new index, so the
            // state saved there is the state after the system step.
            iProcIdx++;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.SysTemDefault);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
        }

        private void cmbCondMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSel = cmbCondMaterial.SelectedItem.ToString();
            // Setting the main group changes what Conductor.FormStyles returns, so it must run
            // before the style list is read.
            Conductor.SetMainGroup(sSel);
            ClearSelected();
            
            string[] sItem = Conductor.FormStyles;
           

            int idx = 0;
            int ret = 0;

            // The voltage check always reads the first cable entry, not the one at iConCnt, so
            // every conductor follows the system voltage set on entry 0.
            if (MoMain.ZCable[0].SystemKV < 1.0f)
            {
                ret = MoMain.ew.IndexOfStartWith("RS", sItem);
                // A result not above zero falls back to index 0. A match at the first item also
                // gives 0, so both cases select the first style.
                if (ret > 0) idx = ret; else idx = 0;
            }
            else
            {
                ret = MoMain.ew.IndexOfStartWith("CC", sItem);
                if (ret > 0) idx = ret; else idx = 0;
            }

            MoMain.ew.Load(cmbCondSubGroups, sItem, idx);
        }

        private void cmbCondSubGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSel = cmbCondSubGroups.SelectedItem.ToString();

            // The core count list is reset to "1C" before the style is checked, so even the "NA"
            // path leaves the cores combo at its first entry.
            string[] cnt = { "1C", "2C", "3C", "4C" };
            MoMain.ew.Load(cmbCores, cnt, 0);

            // For an "NA" style the handler stops after the message, so the size and water-block
            // lists keep whatever they held before.
            if (sSel == "NA")
            {
                string sMsg = "Related information is not existed or prepared//관련자료가 없거나 준비되지 않았습니다.";
                sMsg = MoMain.CS(sMsg);

                MessageBox.Show(sMsg);
                return;
            }
            else
            {
                Conductor.SetStyle(sSel);
            }

            string[] sSItem = Conductor.NomSizes;
            // As with the voltage list, the middle nominal size is preselected, for example index
            // 3 of 7 sizes.
            int ret = sSItem.Count() / 2;
            MoMain.ew.Load(cmbSize, sSItem, ret);

            // The order of these four entries must match csConductor.enWaterBlock, because the
            // selected index is cast directly to that enum in cmbWaterBlock_SelectedIndexChanged.
            sSItem = new string[] { MoMain.CS("None//없음"), MoMain.CS("Powder//분말"), MoMain.CS("Tape//테이프"), MoMain.CS("Compound//컴파운드") };
            MoMain.ew.Load(cmbWaterBlock, sSItem, 0);
        }

        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearSelected();
            WriteSelectedWire();
        }

        private void cmbWaterBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = cmbWaterBlock.SelectedIndex;
            // A positional cast: index 0 maps to the enum's first member, 2 to its third, and so
            // on.
            Conductor.WaterBlock = (csConductor.enWaterBlock)idx;
        }





        #region ----------btnCondMainOK_Click-----------

        private void BtnCondMainOK_Click(object sender, EventArgs e)
        {
            // When the conductor step directly follows the system step (index 1), the count
            // restarts so that the first conductor reuses entry 0.
            if (iProcIdx == 1)
            {
                iCondCount = 0;
            }

            // Worked case: the first press at iProcIdx 1 gives iCondCount 1 and keeps ZCable at
            // one entry. A later second conductor gives 2, grows the array to 2 and creates entry
            // 1.
            iCondCount++;


            if (iCondCount > 1)
            {
                // Only additional conductors grow the array. Each new entry copies the voltage,
                // spec and cable code from the form fields and records its own position in
                // iCondIdx.
                Array.Resize<csZCable>(ref MoMain.ZCable, iCondCount);
                MoMain.ZCable[iCondCount - 1] = new csZCable();
                MoMain.ZCable[iCondCount - 1].SystemKV = SystemKV;
                MoMain.ZCable[iCondCount - 1].BaseSpec = Basespec;
                MoMain.ZCable[iCondCount - 1].Cable_Code = sCable_code;
                MoMain.ZCable[iCondCount - 1].iCondIdx = iCondCount - 1;
            }
            // Points the conductor designer at the entry now being filled, which is always the
            // last one, iCondCount - 1.
            Conductor.iConCnt = iCondCount - 1;

            string sSel = cmbCondMaterial.SelectedItem.ToString();
            Conductor.SetMainGroup(sSel);
            
            Hashtable htbCable = new Hashtable();

            // The core count text (for example "3C") becomes the number stored in both CoreNbrs
            // and CoreN.
            CoreNbrs = MoMain.IntVal(Cores);

            string sSubSel = cmbCondSubGroups.SelectedItem.ToString();
            Conductor.SetStyle(sSubSel);

            MoMain.ZCable[iCondCount - 1].Conductivity = Conductor.Conducivity;
            MoMain.ZCable[iCondCount - 1].ConstructionStyle = Conductor.StyleCode;
            MoMain.ZCable[iCondCount - 1].Cores = Cores;
            MoMain.ZCable[iCondCount - 1].CoreNbrs = CoreNbrs;
            MoMain.ZCable[iCondCount - 1].CoreN = CoreNbrs;
            MoMain.ZCable[iCondCount - 1].sRealSpec = NomSize;

            // Sizing uses the selected nominal size in mm2. Conductor.Sqmm is read only after this
            // call, so the order matters.
            Conductor.SetSize(NomSize, "mm2");

            Sqmm = Conductor.Sqmm; //소선굵기

            MoMain.ZCable[iCondCount - 1].Sqmm = Sqmm;

            FmConductor Fm = new FmConductor(iCondCount - 1, cmbCondMaterial.Text);
            Fm.Conductor = Conductor;
            Fm.Text = "도체 정보";
            Fm.ShowInTaskbar = false;

            // Only an accepted conductor dialog commits anything. Cancel falls to the else branch,
            // which undoes the count and array growth made above.
            if (Fm.ShowDialog() != DialogResult.Cancel)//값이 나오고
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                // The process-code dictionary maps code to name, so the code is found by searching
                // the values for the process name and taking that pair's key.
                dict = HardCoding.GetProcCode();

                string sProc_Code = string.Empty;
                int iType = Fm.iCondType;
                // Type 1 is an ordinary conductor and type 2 an earth conductor. Any other type,
                // or a name missing from the dictionary, leaves the process code empty.
                if (iType == 1)
                {
                    if (dict.ContainsValue("도체"))
                    {
                        sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == "도체".Trim()).Key.ToString();
                    }
                }
                else if (iType == 2)
                {
                    if (dict.ContainsValue("어스도체"))
                    {
                        sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == "어스도체".Trim()).Key.ToString();
                    }
                }

                
                Conductor.DesignPitch = Fm.DesignPitch;
                Conductor.Formation = Fm.Formation; //소선수
                Conductor.DNom = Fm.DNom;//공칭직경
                Conductor.OuterDirection = Fm.Direction; //연선의 방향
                Conductor.DWgt = Fm.Wgt; // 중량
                // The conductivity the user edited in the dialog overrides the value the conductor
                // style set earlier.
                Conductor.Conducivity = Convert.ToSingle(Fm.tbConductivity.Text);
                Conductor.Formula = Fm.tbFormula.Text;

                // The material and pricing fields are copied from the cable entry back into the
                // designer. They are expected to have been filled on the entry, for example by the
                // dialog, before this point.
                Conductor.sSpec = MoMain.ZCable[iCondCount-1].sUserSpec;
                Conductor.sUserMaterial = MoMain.ZCable[iCondCount - 1].sUserItemName; ;
                Conductor.sUserMatSeq = MoMain.ZCable[iCondCount - 1].sMatSeq;
                Conductor.sUserItemSeq = MoMain.ZCable[iCondCount - 1].sUserSeq;
                Conductor.dUnit_Price = MoMain.ZCable[iCondCount - 1].dUserUnitPrice;
                Conductor.sUserMaterialCode = MoMain.ZCable[iCondCount - 1].sUserItemCode;
                MoMain.ZCable[iCondCount - 1].CondDia = Fm.DNom; //도체 직경

                 // The dialog's twist factor is used only while there is a single cable entry.
                 // Later conductors inherit the first entry's factor, so all cores share one
                 // value.
                 if (MoMain.ZCable.Length == 1)
                {
                    MoMain.ZCable[iCondCount - 1].TwistFactor = Convert.ToSingle(Fm.tbUnitrate.Text);
                }
                else
                {
                    MoMain.ZCable[iCondCount - 1].TwistFactor = MoMain.ZCable[0].TwistFactor;
                }
                
                Conductor.ResGoal = Convert.ToSingle(Fm.tbSpaceRate.Text);


                MoMain.ZCable[iCondCount - 1].iCondType = Fm.iCondType; //어스도체와 도체를 구분해서 데이타에 저장, 표시
                float fl = 0;
                // TryParse leaves fl at 0 when the wire-diameter text is not a number, so the
                // outer diameter becomes 0 rather than stopping the step.
                float.TryParse(Fm.tbWireDia.Text, out fl);
                MoMain.ZCable[iCondCount - 1].OuterDia = fl;
                // The colour data is cleared for this layer, so no colour carries over from an
                // earlier layer.
                MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                MoMain.ZCable[iCondCount - 1].ProcColor = null;

                MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;

                // The conductor is designed only after every dialog value above has been copied
                // in, and before the data is written into the step's table.
                Conductor.Design();
                MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;

                InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                objMainParam[iProcIdx] = htbCable;

                NomSize = cmbSize.Text;
                OpenConductorGroup();

                iProcIdx++;

                // iConCnt (not iCondCount) selects the cancel kind: the main conductor records a
                // Conductor cancel point, any other conductor an AssistConductor one.
                if (iConCnt == 0)
                {
                    proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Conductor);
                }
                else
                {
                    proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.AssistConductor);
                }

                MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);

                ConductorAdditional();

                // Every later group is reopened after each conductor, which resets their combos
                // for the entry that was just added.
                OpenInsulationGroup();
                OpenShieldGroup();
                OpenShieldAuxGroup();
                OpenUnitGroup();

                OpenArmourGroup();
                OpenArmourAdditiona();
                OpenSheathGroup();

                // A design with one cable entry and one core skips the unit group by disabling it.
                // Any other layout goes through UnitAfterGroup instead.
                if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                {
                    GroupBoxColorSet(GpUnit, false);
                }
                else
                {
                    UnitAfterGroup(false);
                }

                UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);
                return;
            }
            else  // 도체 건조몰드에서 값 진입 불가시
            {
                // Rolls back the increment made at the start. The array is shrunk only while at
                // least one conductor remains, so cancelling the first conductor leaves entry 0 in
                // place.
                iCondCount -= 1;
                if (iCondCount > 0)
                {
                    Array.Resize<csZCable>(ref MoMain.ZCable, iCondCount);
                    Conductor.iConCnt = iCondCount - 1;

                }
            }
        }
        #endregion


        /// <summary>
        /// Tape Binder 및 색별 GroupBox 선택지 진입(도체 or 코어)
        /// </summary>
        private void ConductorAdditional()
        {
            MoMain.DesignSheet.dgvShow(iProcIdx);

            lbConText.Text = string.Empty;
            string[] sItem = { MoMain.CS("None//없음"), MoMain.CS("Tape//테이프"), MoMain.CS("Color Type//색별") };
            // The handler is detached while the binder list is reloaded, so selecting "None" does
            // not run the binder logic and its delete path.
            cmbCondBinder.SelectedIndexChanged -= new EventHandler(cmbCondBinder_SelectedIndexChanged);
            MoMain.ew.Load(cmbCondBinder, sItem, 0);
            cmbCondBinder.SelectedIndexChanged += new EventHandler(cmbCondBinder_SelectedIndexChanged);

            GroupBoxColorSet(GpTape, true);
            btnCondAuxOK.Focus();
            btnCondAuxOK.Select();

            // The diameter label is refreshed here because the binder step and its completion both
            // pass through this method.
            WriteFDia();
        }

        private void cmbCondBinder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Defaults describe a plain tape binder; index 2 (colour type) switches to dialog type
            // 3 and enables the colour option.
            int iType = 2;// Tape
            bool blColor = false;

            string sProc = "Conductor Binder//도체 바인더";
            if (cmbCondBinder.SelectedIndex == 2) //Color Type 일 경우
            {
                sProc = "Conductor Color Type//도체 색별";
                iType = 3;
                blColor = true;
            }


            Hashtable htbCable;

            // Reuses the step's table if an earlier action at this index already created it, so
            // binder entries accumulate with the step's other inputs.
            if (objMainParam[iProcIdx] == null)
            {
                htbCable = new Hashtable();
            }
            else
            {
                htbCable = (Hashtable)objMainParam[iProcIdx];
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict = HardCoding.GetProcCode();

            string sProc_Code = string.Empty;
            if (dict.ContainsValue(GpTape.Tag.ToString().Trim()))
                sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == GpTape.Tag.ToString().Trim()).Key.ToString();

            FmTaping Fm;
            // Without a process code the taping dialog is built from the cable entry alone. With
            // one, it is built for that process and with the colour flag.
            if (string.IsNullOrEmpty(sProc_Code))
            {
                Fm = new FmTaping(iCondCount - 1);
            }
            else
            {
                Fm = new FmTaping(sProc_Code, iCondCount - 1, blColor);
            }

            switch (cmbCondBinder.SelectedIndex)
            {
                // Index 0 ("None"), and any index outside 1 and 2, removes the tape entries from
                // the step's table instead of adding them.
                default:
                    InputDel_Tapping(htbCable, Fm, "", InputDel.Delete);
                    objMainParam[iProcIdx] = htbCable;
                    lbConText.Text = string.Empty;
                    break;
                case 1:
                case 2:
                    Fm.Text = MoMain.CS(sProc);
                    Fm.DefaultIndex = iType;
                    // On cancel the group is reset. The handler is detached during that reload, so
                    // the reset does not re-enter this method.
                    if (Fm.ShowDialog() == DialogResult.Cancel)
                    {
                        ConductorAdditional();
                        break;
                    }

                    csTaping bind = Fm.SelectedTape;

                    MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;

                    bind.Design();
                    MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                    // The tape's designed outer diameter becomes the cable entry's outer diameter,
                    // so later layers build on top of it.
                    MoMain.ZCable[iCondCount - 1].OuterDia = bind.OuterDia;
                    lbConText.Text = bind.Name;

                    InputDel_Tapping(htbCable, Fm, "", InputDel.Add);

                    _ProcInputData(htbCable, Fm.tbFormula.Name, Fm.tbFormula.Text);

                    InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                    objMainParam[iProcIdx] = htbCable;
                    MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                    MoMain.ZCable[iCondCount - 1].ProcColor = null;
                    // Completing the binder advances iProcIdx, so the cross section below is drawn
                    // with the next step's index while the data sits at the previous one.
                    btnCondAuxOK_Click(sender, e);
                    UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);

                    break;

            }
        }

        /// <summary>
        /// Conductor 완료
        /// </summary>        
        private void btnCondAuxOK_Click(object sender, EventArgs e)
        {


            WriteFDia();
            // Reloads the binder group back to "None" so another binder can be chosen for the next
            // step.
            ConductorAdditional();
            iProcIdx += 1;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Taping);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
            
        }

        private void OpenConductorGroup()
        {
            // A new designer built for iConCnt replaces the previous conductor, discarding the
            // settings made in the earlier conductor step.
            Conductor = new csConductor(iConCnt);
            MoMain.DesignSheet.dgvShow(iProcIdx);
            GroupBoxColorSet(GpConductor, true);

            string[] sItem = Conductor.MainGroups_PowerCable();
            MoMain.ew.Load(cmbCondMaterial, sItem, 0);

            BtnCondMainOK.Focus();

        }

        #region Insulation

        /// <summary>
        /// 도체 및 보강재 끝난 후 Insulation GroupBox 사용 선택
        /// </summary>
        private void OpenInsulationGroup()
        {
            MoMain.DesignSheet.dgvShow(iProcIdx);
            GroupBoxColorSet(GpInsulation, true);

            #region Insulation GroupBox ComboBox 항목 추가

            // The insulation designer is used only to read its main group names and is released at
            // the end of the method.
            csInsulation ins = new csInsulation(iCondCount - 1);

            string[] sItems = ins.MainGroups;
            // sItemsEdit keeps a reference to the original array. Array.Resize allocates a new
            // array for sItems, so the copy below reads the old contents safely. For example, [A,
            // B, C] becomes [None, A, B, C].
            string[] sItemsEdit = sItems;

            // With no groups the list is loaded empty, without a "None" entry.
            if (sItems.Length > 0)
            {
                Array.Resize(ref sItems, sItems.Length + 1);
                for (int i = 0; i < sItems.Length; i++)
                {
                    if (i == 0)
                    {
                        sItems[i] = MoMain.CS("None//없음");
                    }
                    else
                    {
                        sItems[i] = sItemsEdit[i - 1];
                    }

                }
            }

            MoMain.ew.Load(cmbInsMainGroup, sItems, 0);


            ins = null;

            #endregion
        }

        /// <summary>
        /// Insulation OK 버튼 Event
        /// </summary>

        private void BtnInsOK_Click(object sender, EventArgs e)
        {
            // The design sheet is backed up at the current index before the dialog opens, so the
            // state before insulation can be restored.
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
            string sProcCode = UserMethod.ProcCodeCheck(GpInsulation.Tag.ToString().Trim());
            MoMain.ZCable[iCondCount - 1].sProcCode = sProcCode;

            // The selected index minus one is the position in the designer's group list, because
            // "None" was prepended. Selecting "None" passes -1.
            FmInsulation Fm = new FmInsulation(
                                sProcCode,
                                iCondCount - 1,
                                cmbInsMainGroup.SelectedIndex - 1);

            if (Fm.ShowDialog(this) == DialogResult.OK)
            {
                Hashtable htbCable;

                if (objMainParam[iProcIdx] == null)
                {
                    htbCable = new Hashtable();
                }
                else
                {
                    htbCable = (Hashtable)objMainParam[iProcIdx];
                }
                // The insulation name is kept only for the main conductor, as the text before the
                // first colon of the chosen group, for example "XLPE" from "XLPE:Cross-linked".
                if (iCondCount - 1 == iConCnt)
                {
                    InsName = Fm.cmbInsMainGroup.Text.Split(':')[0];
                }

                MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                
                MoMain.ZCable[iCondCount - 1].sProcCode = sProcCode;
                InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                objMainParam[iProcIdx] = htbCable;
                // Reopening the group resets the combo so the next conductor's insulation can be
                // chosen, whether or not the dialog was accepted.
                OpenInsulationGroup();

                iProcIdx += 1;
                proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Insulator);
                MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
                UserMethod.CrossSection(iProcIdx, objMainParam, sProcCode);
                
            }
            else
            {
                OpenInsulationGroup();
            }
        }


        #endregion

        #region Shield
        /// <summary>
        /// Shield Bedding 사용 선택
        /// </summary>
        private void cmbShieldBed_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbShieldBedding.Text = string.Empty;


            Hashtable htbCable;

            if (objMainParam[iProcIdx] == null)
            {
                htbCable = new Hashtable();
            }
            else
            {
                htbCable = (Hashtable)objMainParam[iProcIdx];
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict = HardCoding.GetProcCode();

            string sProc_Code = string.Empty;
            if (dict.ContainsValue(Label26.Tag.ToString().Trim()))
                sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == Label26.Tag.ToString().Trim()).Key.ToString();

            // The process code is written to the cable entry before the dialog opens, so it stays
            // set even if the user cancels.
            MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;

            FmTaping Fm;
            if (string.IsNullOrEmpty(sProc_Code))
            {
                Fm = new FmTaping(iCondCount - 1);
            }
            else
            {
                Fm = new FmTaping(sProc_Code, iCondCount - 1, false);
            }
            string sProc = "";
            switch (cmbShieldBed.SelectedIndex)
            {
                // Selecting "None" removes any bedding tape from the step's table and re-enables
                // the combo for a new choice.
                case 0:
                    cmbShieldBed.Enabled = true;

                    InputDel_Tapping(htbCable, Fm, sProc, InputDel.Delete);

                    lbShieldBedding.Text = string.Empty;
                    objMainParam[iProcIdx] = htbCable;
                    break;
                case 1:
                    // The combo is locked while a bedding is applied, which stops a second bedding
                    // from being added in the same step.
                    cmbShieldBed.Enabled = false;
                    Fm.Text = MoMain.CS("Shield Bedding//차폐층 베딩");
                    Fm.DefaultIndex = 2;

                    if (Fm.ShowDialog() == DialogResult.OK)
                    {
                        csTaping shield = Fm.SelectedTape;
                        shield.Design();
                        MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                        MoMain.ZCable[iCondCount - 1].OuterDia = shield.OuterDia;
                        MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;
                        InputDel_Tapping(htbCable, Fm, sProc, InputDel.Add);

                        InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);
                        objMainParam[iProcIdx] = htbCable;

                        MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                        MoMain.ZCable[iCondCount - 1].ProcColor = null;
                        lbShieldBedding.Text = shield.Name;
                        BtnShieldOK_Click(sender, e);
                        
                        UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);
                    }
                    else
                    {
                        // Resetting to index 0 raises this handler again, which takes the "None"
                        // branch, deletes any entries and re-enables the combo.
                        cmbShieldBed.SelectedIndex = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// TapeType(동테이프 or 금속) 사용 선택
        /// </summary>
        private void cmbShield_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable htbCable;

            if (objMainParam[iProcIdx] == null)
            {
                htbCable = new Hashtable();
            }
            else
            {
                htbCable = (Hashtable)objMainParam[iProcIdx];
            }

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict = HardCoding.GetProcCode();

            string sProc_Code = string.Empty;

            string sProc = "";
            switch (cmbShield.SelectedIndex)
            {
                case 0:
                    // These dialogs are created only so the delete helpers know which fields to
                    // remove; both are disposed right after.
                    FmTaping Fm1 = new FmTaping(iCondCount - 1); // 바인딩 yes, color process 불가

                    FmWireShield Fm2 = new FmWireShield(iCondCount - 1);
                    cmbShield.Enabled = true;

                    InputDel_Tapping(htbCable, Fm1, sProc, InputDel.Delete);
                    InputDel_TapeShield2(htbCable, Fm2, sProc, InputDel.Delete);
                    // Unlike the other "None" branches, this one also deletes the cable entry data
                    // written for the shield.
                    InputDel_ProcCableData(htbCable, InputDel.Delete, iCondCount - 1);

                    objMainParam[iProcIdx] = htbCable;

                    Shield.Name = MoMain.CS("None/없음");

                    Fm1.Dispose();
                    Fm2.Dispose();
                    break;

                case 1:
                    // Shield process names carry a suffix, "(테이프)" for tape and "(금속)" for
                    // metallic wire, so the lookup key is the label tag plus that suffix.
                    if (dict.ContainsValue(Label24.Tag.ToString().Trim() + "(테이프)"))
                        sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == Label24.Tag.ToString().Trim() + "(테이프)").Key.ToString();

                    MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;
                    cmbShield.Enabled = false;
                    FmTaping Fm = new FmTaping(sProc_Code, iCondCount - 1, false); //바인딩 yes, color process 불가
                    Fm.Text = MoMain.CS("Tape Shield//동테이프 차폐");

                    if (Fm.ShowDialog() == DialogResult.Cancel)
                    {
                        // Resetting to 0 re-enters this handler through the "None" case, which
                        // clears the shield entries and re-enables the combo.
                        cmbShield.SelectedIndex = 0;
                        return;
                    }

                    Shield.TapeShield = Fm.SelectedTape;
                    Shield.TapeShield.Design();
                    MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                    Shield.Name = MoMain.CS("Tape Shield//동테이프 차폐");
                    Shield.Code = "TS";
                    MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;
                    InputDel_Tapping(htbCable, Fm, sProc, InputDel.Add);
                    InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                    objMainParam[iProcIdx] = htbCable;
                    // Once a shield is applied, bedding can no longer be changed for this step.
                    cmbShieldBed.Enabled = false;
                    // Shield is held in a local and put back after BtnShieldOK_Click, so the
                    // shield just designed stays in the field even if reopening the shield group
                    // replaces it.
                    csShield tapeShield = Shield;
                    BtnShieldOK_Click(sender, e);
                    Shield = tapeShield;
                    UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);
                    
                    break;

                case 2:
                    if (dict.ContainsValue(Label24.Tag.ToString().Trim() + "(금속)"))
                        sProc_Code =dict.FirstOrDefault(xKey => xKey.Value == Label24.Tag.ToString().Trim() + "(금속)").Key.ToString();
                    // 바인딩 yes, color process 불가
                    MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;
                    cmbShield.Enabled = false;
                    FmWireShield FmWire = new FmWireShield(sProc_Code, iCondCount - 1);
                    FmWire.Text = MoMain.CS("Wire Shield//중성선 차폐");

                    if (FmWire.ShowDialog() == DialogResult.Cancel)
                    {
                        cmbShield.SelectedIndex = 0;
                        return;
                    }

                    // The wire shield comes from the wire dialog's CWire, and only the wire-shield
                    // table helper records its inputs.
                    Shield.WireShield = FmWire.CWire;

                    Shield.WireShield.Design();
                    MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                    Shield.Name = MoMain.CS("Wire Shield//중성선 차폐");
                    Shield.Code = "WS";
                    MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;
                    InputDel_TapeShield2(htbCable, FmWire, sProc, InputDel.Add);
                    InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                    objMainParam[iProcIdx] = htbCable;
                    cmbShieldBed.Enabled = false;

                    csShield wireShield = Shield;
                    BtnShieldOK_Click(sender, e);
                    Shield = wireShield;
                    UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);
                    
                    break;
            }
        }

        /// <summary>
        /// 완료(Shield Group) 버튼 Event
        /// </summary>

        private void BtnShieldOK_Click(object sender, EventArgs e)
        {
            // Order matters: the group is reopened first, then the index advances, and the cancel
            // point and backup are taken at the new index.
            OpenShieldGroup();
            iProcIdx += 1;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Shielding);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);

            WriteFDia();

        }

        /// <summary>
        /// <para>추가층 선택</para>
        /// </summary>
        private void OpenShieldAuxGroup()
        {
            MoMain.DesignSheet.dgvShow(iProcIdx);
            GroupBoxColorSet(GpShieldAux, true);

            string[] sItem = { MoMain.CS("None//없음"), MoMain.CS("User Option - Taping//사용자 지정 - 테이핑") };
            int idx = 0;

            // Both aux combos are reloaded with their handlers detached, so loading "None" does
            // not trigger the delete branches.
            cmbShieldBind.SelectedIndexChanged -= new EventHandler(cmbShieldBind_SelectedIndexChanged);
            MoMain.ew.Load(cmbShieldBind, sItem, 0);
            cmbShieldBind.SelectedIndexChanged += new EventHandler(cmbShieldBind_SelectedIndexChanged);

            sItem = new string[] { "None//없음", "User Option - Taping//사용자 지정 - 테이핑", "User Option - Extruding//사용자 지정 - 압출" };
            // This list is translated as a whole by ArrayLangMode, while the first list translates
            // each entry through MoMain.CS.
            sItem = MoMain.ew.ArrayLangMode(sItem);
            cmbShieldServ.SelectedIndexChanged -= new EventHandler(cmbShieldServ_SelectedIndexChanged);
            MoMain.ew.Load(cmbShieldServ, sItem, 0);
            cmbShieldServ.SelectedIndexChanged += new EventHandler(cmbShieldServ_SelectedIndexChanged);

            lbShieldAdd.Text = string.Empty;
            lbShieldServing.Text = string.Empty;


            BtnShieldAux.Focus();
        }

        private void cmbShieldBind_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable htbCable;

            if (objMainParam[iProcIdx] == null)
            {
                htbCable = new Hashtable();
            }
            else
            {
                htbCable = (Hashtable)objMainParam[iProcIdx];
            }


            string sProc = "";

            // Only index 1 (taping) opens a dialog. Index 0, and any other index, falls to the
            // delete branch.
            if (cmbShieldBind.SelectedIndex == 1)
            {
                cmbShieldBind.Enabled = false;

                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict = HardCoding.GetProcCode();

                string sProc_Code = string.Empty;

                if (dict.ContainsValue(GpShieldAux.Tag.ToString().Trim()))
                    sProc_Code = dict.FirstOrDefault(xKey => xKey.Value == GpShieldAux.Tag.ToString().Trim()).Key.ToString();
                MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;

                FmTaping Fm;
                if (string.IsNullOrEmpty(sProc_Code))
                {
                    Fm = new FmTaping(iCondCount - 1);
                }
                else
                {
                    Fm = new FmTaping(sProc_Code, iCondCount - 1, false);
                }
                Fm.Text = @"Shield Biding// 차폐 바인딩";
                Fm.DefaultIndex = 2;

                // Cancel resets the combo to 0, which re-enters this handler through the else
                // branch and re-enables the combo.
                if (Fm.ShowDialog() == DialogResult.Cancel)
                {
                    cmbShieldBind.SelectedIndex = 0;
                    return;
                }

                csTaping bind = Fm.SelectedTape;

                bind.Design();
                MoMain.ZCable[iCondCount - 1].iConProcSeq += 1;
                // The binding tape's outer diameter becomes the entry's outer diameter for the
                // layers that follow.
                MoMain.ZCable[iCondCount - 1].OuterDia = bind.OuterDia;
                MoMain.ZCable[iCondCount - 1].sProcCode = sProc_Code;

                lbShieldAdd.Text = bind.Name;

                InputDel_Tapping(htbCable, Fm, sProc, InputDel.Add);
                InputDel_ProcCableData(htbCable, InputDel.Add, iCondCount - 1);

                objMainParam[iProcIdx] = htbCable;
                MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                MoMain.ZCable[iCondCount - 1].ProcColor = null;
                // Completes the aux step, which advances iProcIdx before the cross section is
                // drawn.
                BtnShieldAux_Click(sender, e);
                UserMethod.CrossSection(iProcIdx, objMainParam, sProc_Code);
                
            }
            else
            {
                // The dialog is built only to tell the delete helper which tape fields to remove,
                // then disposed.
                FmTaping Fm = new FmTaping(iCondCount - 1);
                cmbShieldBind.Enabled = true;
                InputDel_Tapping(htbCable, Fm, sProc, InputDel.Delete);

                lbShieldAdd.Text = "";
                Fm.Dispose();
            }
        }
        #endregion
    }
}
