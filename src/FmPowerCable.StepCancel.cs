/*
 * Handles the power cable form's test report, reference view, full restart and step-by-step undo.
 * Each design step keeps its inputs as a Hashtable in objMainParam. Slot j holds the inputs of
 * step j+1, and slot iProcIdx holds the inputs of the step now being entered.
 * proccancle.btnProcCancelClick(n) returns a record for step n: entry 1 is the step kind, and
 * entries 2 and 3 are the diameters that the cancel buttons restore. Undo lowers iProcIdx, clears
 * the cancelled slot, rolls the design sheet table back, reopens the input group for the
 * now-current step and rebuilds MoMain.ZCable entries through UserMethod.zCableClassMake. A set
 * blProcCancel makes the next click on the reference, restart or undo button only clear the flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CableBuilder.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 전력 케이블 설계 폼 형식
    /// </summary>
    public partial class FmPowerCable : Form
    {
        /// <summary>
        /// Test 성적서 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestReport_Click(object sender, EventArgs e)
        {
            // Any exception in the steps below is caught and dropped with no message, so the rest
            // of the sections are not written and the report is not shown.
            try
            {
                // The size text is the current cable's core count, then " x ", then NomSize; for
                // example, 3 cores and NomSize "95" give "3 x 95".
                MoMain.TestReport.CableSize = MoMain.ZCable[iConCnt].Cores + " x " + NomSize;
                MoMain.TestReport.BaseSpec = Basespec;
                MoMain.TestReport.CableCode = CableCode;


                // 일반사항
                MoMain.TestReport.WriteTest("#", "General//일반사항", "", "", "", "", "");

                // 도체
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", (Conductor.MainGroup + "/" + Conductor.FormStyle));

                // 절연체
                MoMain.TestReport.WriteTest("##", "Insulation//피복", "", "", "", "", (Insulation.MainGroup + "/" + Insulation.SubGroup));

                // 차폐
                MoMain.TestReport.WriteTest("##", "Shield//선심차폐", "", "", "", "", Shield.Name);

                // 방식층
                MoMain.TestReport.WriteTest("##", "Armour//선심차폐", "", "", "", "", Armour.Name);

                // 외장
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", (Sheath.MainGroup + "/" + Sheath.SubGroup));


                // -----------------------------------------------------
                // 구조시험
                MoMain.TestReport.WriteTest("#", "Dimensional Test//구조시험", "", "", "", "", "");

                // 도체
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
                // The "#", "##" and "###" markers are used in that order for section rows, layer
                // rows and the layer's item list, so each layer heading is followed by that
                // layer's dimensional items.
                MoMain.TestReport.WriteTest("###", Conductor.DimTestItems);

                // 절연체
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                // Each test section lists only conductor, insulation and sheath items; shield and
                // armour appear only as descriptors in the general section.
                MoMain.TestReport.WriteTest("###", Insulation.DimTestItems);

                // 차폐 X

                // 외장 (피복(외상층))
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
                MoMain.TestReport.WriteTest("###", Sheath.DimTestItems);


                // -----------------------------------------------------
                // 기계적 시험
                MoMain.TestReport.WriteTest("#", "Mechanical Test//재료시험", "", "", "", "", "");

                // 도체
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
                // The same three layer objects supply a separate list for each test kind:
                // DimTestItems, MechTestItems and ElecTestItems.
                MoMain.TestReport.WriteTest("###", Conductor.MechTestItems);

                // 절연체
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("###", Insulation.MechTestItems);

                // 차폐 X

                // 방식층 피복
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
                MoMain.TestReport.WriteTest("###", Sheath.MechTestItems);


                // -----------------------------------------------------
                // 전기적특성 시험
                MoMain.TestReport.WriteTest("#", "Electrical Test//전기적 특성시험", "", "", "", "", "");

                // 도체
                MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
                // The conductor's electrical items come from MetalWire, not Conductor; when
                // MetalWire is null, the Conductor heading is written with no items under it.
                if (MetalWire != null)
                    MoMain.TestReport.WriteTest("###", MetalWire.ElecTestItems);

                // 절연체
                MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
                MoMain.TestReport.WriteTest("###", Insulation.ElecTestItems);

                // 차폐 X

                // 방식층 피복
                MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
                MoMain.TestReport.WriteTest("###", Sheath.ElecTestItems);


                // The report is shown only after every section has been written; the calls before
                // this only fill it.
                MoMain.TestReport.Show();
            }
            catch { }

        }


        private void FmPowerCable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // MoMain.Formula.ExcelDiscope runs first, before Application.Exit closes every form
            // and ends the message loop, so closing this form ends the whole application.
            MoMain.Formula.ExcelDiscope();
            System.Windows.Forms.Application.Exit();
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            // A set blProcCancel absorbs this click: the flag is cleared and nothing else happens,
            // so only the next click opens the reference view.
            if (blProcCancel)
            {
                blProcCancel = false;
                return;
            }

            // An FmRef that is already open is found by name in Application.OpenForms and reused,
            // so this handler opens at most one reference window; that window is made visible,
            // brought to the front and refilled.
            FmRef fm = System.Windows.Forms.Application.OpenForms["FmRef"] as FmRef;
            if (fm != null)
            {
                fm.Visible = true;
                fm.Activate();
                dgvMake(fm);
                return;
            }

            // Only a newly created window is kept in the fmref field; a reused window found above
            // is passed straight to dgvMake.
            fmref = new FmRef();
            fmref.Show();
            dgvMake(fmref);
        }

        private void dgvMake(FmRef fmrefs, bool bl = true)
        {
            // The view is emptied first, so each call rebuilds it from the stored steps instead of
            // adding to earlier rows.
            fmrefs.rtbRef.Text = string.Empty;
            fmrefs.RowClear();
            // The loop runs up to iProcIdx inclusive, so it also reads the slot of the step being
            // entered; with iProcIdx 2 it reads slots 0, 1 and 2 and asks for the records of steps
            // 1, 2 and 3.
            for (int j = 0; j <= iProcIdx; j++)
            {
                Hashtable hshtb = (Hashtable)objMainParam[j];
                // Null or empty slots are skipped, so a step with no stored inputs produces no
                // row.
                if (hshtb != null && hshtb.Count > 0)
                {
                    // Slot j belongs to step j+1, so the record is requested with j + 1; a null
                    // record also skips the row.
                    object[] objRollBack = (object[])proccancle.btnProcCancelClick(j + 1);
                    if (objRollBack != null)
                        fmrefs.DataShow(objRollBack, hshtb, j,strCableNum,strRever);
                }
            }

            // Row colouring runs once, after all rows have been added.
            fmrefs.dataColor();

            // With the default bl of true, the dataset is not passed to ifdbCon.ProcInfo; both
            // calls in this file use the default.
            if (!bl)
            {
                
                ifdbCon.ProcInfo(fmrefs.dataset);
            }

        }

        #region Test용

        private void btnRedesign_Click(object sender, EventArgs e)
        {
            // Same flag handling as the reference button: a set blProcCancel is cleared and this
            // click is ignored.
            if (blProcCancel)
            {
                blProcCancel = false;
                return;
            }

            // Confirmation is asked only when at least one step exists; at step 0 the reset runs
            // at once. Answering No leaves the design untouched.
            if (iProcIdx > 0)
            {
                if (MessageBox.Show("현재 설계를 취소하고 새로운 설계를 하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            #region 

            // The reset clears the stored insulation and sheath names, every text box, the
            // conductor count and the current cable's step counter.
            _insName = _SheathName = string.Empty;
            AllTextBoxClear();
            iCondCount = 0;
            MoMain.ZCable[iConCnt].iConProcSeq = 0;

            // proccancle.objRollBack runs before iProcIdx returns to 0 and before the load handler
            // repeats the initial setup.
            proccancle.objRollBack();

            iProcIdx = 0;

            lbConText.Text = string.Empty;

            // The Load handler is called directly with the same sender and event args to repeat
            // the form's initial setup.
            FmPowerCable_Load(sender, e);
            // If the design sheet window is open, it is only closed here; the objMainParam slots
            // are nulled and the sheet grid redrawn for step 0 only when that window is not open.
            System.Windows.Forms.Form fm = System.Windows.Forms.Application.OpenForms["FmDesignSheet"];
            if (fm != null)
            {
                fm.Close();
            }
            else
            {
                for (int i = 0; i < objMainParam.Length; i++)
                    objMainParam[i] = null;

                MoMain.DesignSheet.dgvShow(iProcIdx);
            }


            #endregion
        }

        #endregion
      
        /// <summary>
        /// 기능 : 보호철물 개별 설계
        /// Button에서 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {
            // The current cable's outer diameter is overwritten with 40 before FmWireArmour is
            // built for index iConCnt.
            MoMain.ZCable[iConCnt].OuterDia = 40;
            FmWireArmour FmWirearmour = new FmWireArmour(iConCnt);
            // Cancel returns early, and nothing further follows on OK either, so the handler ends
            // after the dialog in both cases.
            if (FmWirearmour.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
        }

        /// <summary>
        /// 개별설계 가시화 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button3_Click(object sender, EventArgs e)
        {
            MoMain.DesignSheet.Show();
            // The button is disabled once the sheet is shown, so this handler can show it again
            // only after something re-enables the button.
            Button3.Enabled = false;

        }

        /// <summary>
        /// 이전설계취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProcCancel_Click(object sender, EventArgs e)
        {
            // A set blProcCancel is cleared and this click is ignored, as with the other step
            // buttons.
            if (blProcCancel)
            {
                blProcCancel = false;
                return;
            }

            // Undo needs the rollback store and at least one step; with iProcIdx 0 there is
            // nothing to cancel.
            if (proccancle == null)
                return;

            if (iProcIdx - 1 < 0)
                return;

            // emproccheck is set to Load before any rollback work starts.
            emproccheck = EmProcCheck.Load;

            // objs is the record of the step being cancelled; its entry 1 holds the step kind and
            // selects the branch below.
            object[] objs = proccancle.btnProcCancelClick(iProcIdx) as object[];

            // The cable is rebuilt from the stored inputs up to step iProcIdx - 1 while iProcIdx
            // is still unchanged; it is later used to reset unit values and group states.
            csZCable pcable = UserMethod.zCableClassMake(iProcIdx - 1, objMainParam, null);

            // This chain undoes the cancelled step's effect on the cables, mostly by lowering a
            // step counter. System default and sheath-level kinds change the current cable
            // iConCnt; core-level kinds change the last conductor at iCondCount - 1.
            if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.SysTemDefault)
            {

                MoMain.ZCable[iConCnt].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Conductor)
            {
                // With more than one conductor, a conductor step removes the last cable by
                // shrinking MoMain.ZCable; for example, iCondCount 3 resizes the array to 2
                // entries and sets the count to 2.
                if (iCondCount > 1)
                {
                    Array.Resize(ref MoMain.ZCable, iCondCount - 1);
                    iCondCount -= 1;
                    // When one conductor remains, NomSize is read again from that cable's Sqmm
                    // value.
                    if (iCondCount == 1)
                    {
                        NomSize = MoMain.ZCable[iCondCount - 1].Sqmm.ToString();
                    }
                }
                else
                {
                    // Cancelling the only conductor keeps the array but lowers that cable's step
                    // counter, sets the count to 0, and clears the spec box and the size and core
                    // titles.
                    if (iCondCount == 1)
                    {
                        MoMain.ZCable[iCondCount - 1].iConProcSeq -= 1;
                        iCondCount -= 1;
                        tbCableSpec.Text = "";
                        SqmmName1 = "";
                        SqmmName2 = "";
                        TitleCoresName1 = "";
                        TitleCoresName2 = "";
                    }


                }
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Taping)
            {
                MoMain.ZCable[iCondCount - 1].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Insulator)
            {
                MoMain.ZCable[iCondCount - 1].iConProcSeq -= 1;
                // The stored insulation name is cleared only when the last conductor is the
                // current cable.
                if (iCondCount - 1 == iConCnt) InsName = "";
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Shielding)
            {
                MoMain.ZCable[iCondCount - 1].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.ShieldingBiding)
            {
                MoMain.ZCable[iCondCount - 1].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Unit)
            {

            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Sheath)
            {
                MoMain.ZCable[iConCnt].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.SheathBiding)
            {
                MoMain.ZCable[iConCnt].iConProcSeq -= 1;
            }
            else if ((ProcCancel.EnumProcCancel)objs[1] == ProcCancel.EnumProcCancel.Cover)
            {
                MoMain.ZCable[iConCnt].iConProcSeq -= 1;
                // Cancelling the cover step also clears the stored sheath name.
                SheathName = "";
            }

            // After iProcIdx is lowered, slot iProcIdx holds the cancelled step's inputs, because
            // slot j holds step j+1; for example, undoing step 3 sets iProcIdx to 2 and clears
            // slot 2.
            iProcIdx -= 1;
            objMainParam[iProcIdx] = null;

            // This record describes the step that is now current, and its kind decides which input
            // group is reopened.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];
            
            // With no record or no steps left, the whole design is reset through the restart
            // handler; that handler asks for confirmation when iProcIdx is still above 0.
            if (objRollBack == null || iProcIdx == 0)
            {
                btnRedesign_Click(sender, e); //초과는 default 다시 로드 됨.
            }
            else
            {
                // Each kind rolls the design sheet table back to iProcIdx and reopens the matching
                // input group. System default also starts a new conductor object, enables only the
                // conductor group and clears the cross-section.
                if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.SysTemDefault)
                {                    
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    Conductor = new csConductor(iConCnt);
                    ClearSelected();
                    OpenConductorGroup();
                    GroupBoxColorSet(GpConductor, true);
                    GroupBoxColorSet(GpTape, false);
                    GroupBoxColorSet(GpUnit, false);
                    GroupBoxColorSet(GpArmour, false);
                    GroupBoxColorSet(GpArmAux, false);
                    GroupBoxColorSet(GpShield, false);
                    GroupBoxColorSet(GpShieldAux, false);
                    GroupBoxColorSet(GpInsulation, false);
                    GroupBoxColorSet(GpSheath, false);
                    UserMethod.CrossSection_Clear();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Conductor)
                {                    
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    // A conductor step restarts the conductor object for the last conductor index,
                    // not for iConCnt.
                    Conductor = new csConductor(iCondCount - 1);
                    ClearSelected();
                    OpenConductorGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Taping)
                {                    
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    ConductorAdditional();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Insulator)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenInsulationGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Shielding)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenShieldGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.ShieldingBiding)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenShieldAuxGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Unit)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenUnitGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Sheath)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    // A Sheath step reopens the armour group, a sheath binding step reopens the
                    // armour additional group, and Cover reopens the sheath group.
                    OpenArmourGroup();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.SheathBiding)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenArmourAdditiona();
                }
                else if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.Cover)
                {
                    MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
                    OpenSheathGroup();
                    WriteFDia();
                }
                else
                {
                    // Any other kind restores iProcIdx and returns without rolling back the sheet
                    // or redrawing; the counter changes and the cleared slot from above stay as
                    // they are.
                    iProcIdx += 1;
                    return;
                }
                // The cable built before the decrement is passed on, so unit values and group
                // states can be reset from the step before the cancelled one.
                ProcCableRollBack(pcable);

                // ContrEnabled runs after ProcCableRollBack and sets the groups again; for a Unit
                // step, its UnitAfterGroup(true) call is the one that runs last.
                ContrEnabled(pcable);

                // The cross-section is redrawn from all stored steps while a conductor exists, and
                // cleared otherwise.
                if (iCondCount > 0)
                {
                    UserMethod.CrossSection(iProcIdx, objMainParam, "ALL");
                }
                else
                {
                    UserMethod.CrossSection_Clear();
                }

                // Every cable's process colour list and colour are reset, not only those of the
                // current cable.
                for (int i = 0; i < MoMain.ZCable.Length; i++)
                {
                    MoMain.ZCable[i].ProcColorList = string.Empty;
                    MoMain.ZCable[i].ProcColor = null;
                }
                WriteFDia();

            }
        }

        private void ProcCableCancelRoolBack(int iProcCount, int iProcNo, int intCondAddIdx)
        {
            // iProcNo is cast straight to EnumProcCancel and passed with iProcCount to the
            // rollback store.
            proccancle.ProcValues(iProcCount, (ProcCancel.EnumProcCancel)iProcNo);
        }

        /// <summary>
        /// hashtable의 data와, procIdx값을 가져와 이전 design값을 가져와 설계화면에 나타냄
        /// </summary>
        /// <param name="iProcCount"></param>
        /// <param name="hashtable"></param>
        private void ProcCableRollBack(int iProcCount, Hashtable hashtable = null)
        {
            //cable 초기화
            csZCable pcable = UserMethod.zCableClassMake(iProcCount, objMainParam, hashtable);

            // Without a hashtable, the rebuilt cable only replaces its own entry at iCondIdx;
            // iCondCount and objMainParam are left unchanged.
            if (hashtable == null)
            {
                MoMain.ZCable[pcable.iCondIdx] = pcable;                
            }
            else
            {
                // With a hashtable, the conductor count becomes iCondIdx + 1 (index 1 gives 2
                // conductors), and the rebuilt cable is stored at that last index, so
                // MoMain.ZCable must already be that long.
                iCondCount = pcable.iCondIdx;
                iCondCount++;
                MoMain.ZCable[iCondCount - 1] = pcable;

                // The hashtable is added to the cable data and stored in slot iProcCount, so calls
                // that receive objMainParam see it.
                InputDel_ProcCableData(hashtable, InputDel.Add, iCondCount -1);
                objMainParam[iProcCount] = hashtable;
                ProcCancel.EnumProcCancel enumproccancle = ProcCancel.EnumProcCancel.Start;

                // Several process codes share one rollback kind: SI and ST both give Shielding,
                // and AB gives SheathBiding. A code with no match keeps Start.
                switch (pcable.sProcCode)
                {
                    case "ALL":
                        enumproccancle = ProcCancel.EnumProcCancel.Start;
                        break;
                    case "C":
                        enumproccancle = ProcCancel.EnumProcCancel.Conductor;
                        break;
                    case "CA":
                        enumproccancle = ProcCancel.EnumProcCancel.AssistConductor;
                        break;
                    case "I":
                        enumproccancle = ProcCancel.EnumProcCancel.Insulator;
                        break;
                    case "S":
                    case "SI":
                    case "ST":
                        enumproccancle = ProcCancel.EnumProcCancel.Shielding;
                        break;
                    case "SB":
                    case "SS1":
                    case "SS2":
                        enumproccancle = ProcCancel.EnumProcCancel.ShieldingBiding;
                        break;
                    case "UF":
                    case "UFS":
                    case "UB":
                    case "UC":
                        enumproccancle = ProcCancel.EnumProcCancel.Unit;
                        break;
                    case "AR":
                    case "AM":
                    case "ACT":
                    case "ACM":
                        enumproccancle = ProcCancel.EnumProcCancel.Sheath;
                        break;
                    case "AB":
                    case "AST":
                    case "ASS":
                        enumproccancle = ProcCancel.EnumProcCancel.SheathBiding;
                        break;
                    case "SH":
                        enumproccancle = ProcCancel.EnumProcCancel.Cover;
                        break;
                    default:
                        break;
                }
            }
        }

        private void ProcCableRollBack(csZCable UnitBeforecsz)
        {
            // Nothing is restored at step 0.
            if (iProcIdx <= 0)
                return;

            // iProcIdx has already been lowered here, so the cable is rebuilt from the steps up to
            // iProcIdx - 1, and the record read is the now-current step's.
            csZCable pcable = UserMethod.zCableClassMake(iProcIdx - 1, objMainParam, null);
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            // The conductor count is derived again from the rebuilt cable (iCondIdx 0 gives 1),
            // and the cable replaces its own entry in MoMain.ZCable.
            iCondCount = pcable.iCondIdx;
            iCondCount++;

            MoMain.ZCable[pcable.iCondIdx] = pcable;



            // Core-level kinds restore unit values when needed and then set the groups;
            // sheath-level kinds open the groups that follow unit forming and replace the current
            // cable.
            switch ((ProcCancel.EnumProcCancel)objRollBack[1])
            {
                case ProcCancel.EnumProcCancel.SysTemDefault:
                case ProcCancel.EnumProcCancel.Conductor:
                case ProcCancel.EnumProcCancel.Insulator:
                case ProcCancel.EnumProcCancel.Shielding:
                case ProcCancel.EnumProcCancel.ShieldingBiding:
                case ProcCancel.EnumProcCancel.Unit:
                case ProcCancel.EnumProcCancel.Taping:
                    // When the cable passed in came from a unit forming step (UF or UFS), the
                    // current cable gets back its twist factor, core count and diameters from
                    // before the unit. The unit centre flag is turned off and the unit diameter
                    // set to 0.
                    switch (UnitBeforecsz.sProcCode)
                    {
                        case "UF":
                        case "UFS":
                            MoMain.ZCable[iConCnt].TwistFactor = UnitBeforecsz.BeforeUnitTwistFactor;
                            MoMain.ZCable[iConCnt].CoreNbrs = UnitBeforecsz.BeforeUnitCoreNbrs;
                            MoMain.ZCable[iConCnt].UnitCenterMat = false;
                            MoMain.ZCable[iConCnt].OuterDia = UnitBeforecsz.BeforeUnitDia;
                            MoMain.ZCable[iConCnt].FictiDia = UnitBeforecsz.BeforeUnitFictiDia;
                            MoMain.ZCable[iConCnt].UnitDia = 0;
                            break;
                        default:
                            break;
                    }

                    //장선이 접혀진후 도체 선심차폐 지선차폐 절연체 세팅
                    if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.SysTemDefault)
                    {
                        GroupBoxColorSet(GpConductor, true);
                        GroupBoxColorSet(GpTape, false);
                        GroupBoxColorSet(GpInsulation, false);
                        GroupBoxColorSet(GpShield, false);
                        GroupBoxColorSet(GpShieldAux, false);
                        GroupBoxColorSet(GpUnit, false);
                        GroupBoxColorSet(GpArmour, false);
                        GroupBoxColorSet(GpArmAux, false);
                        GroupBoxColorSet(GpSheath, false);
                    }
                    else if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                    {
                        GroupBoxColorSet(GpConductor, true);
                        GroupBoxColorSet(GpTape, true);
                        GroupBoxColorSet(GpInsulation, true);
                        GroupBoxColorSet(GpShield, true);
                        GroupBoxColorSet(GpShieldAux, true);
                        GroupBoxColorSet(GpUnit, false);
                        GroupBoxColorSet(GpArmour, true);
                        GroupBoxColorSet(GpArmAux, true);
                        GroupBoxColorSet(GpSheath, true);
                    }
                    else
                    {
                        UnitAfterGroup(false);
                    }
                    break;
                case ProcCancel.EnumProcCancel.Sheath:
                case ProcCancel.EnumProcCancel.SheathBiding:
                case ProcCancel.EnumProcCancel.Cover:
                    UnitAfterGroup(true);
                    // For sheath-level kinds, the current cable is also replaced by the rebuilt
                    // one.
                    MoMain.ZCable[iConCnt] = pcable;
                    break;
                default:
                    break;
            }


        }

        private void ContrEnabled(csZCable UnitBeforecsz)
        {
            if (iProcIdx <= 0)
                return;

            // Group states follow the now-current step record, as in ProcCableRollBack, but no
            // cable is changed; here Unit belongs with the sheath-level kinds and gets
            // UnitAfterGroup(true).
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            switch ((ProcCancel.EnumProcCancel)objRollBack[1])
            {
                case ProcCancel.EnumProcCancel.SysTemDefault:
                case ProcCancel.EnumProcCancel.Conductor:
                case ProcCancel.EnumProcCancel.Insulator:
                case ProcCancel.EnumProcCancel.Shielding:
                case ProcCancel.EnumProcCancel.ShieldingBiding:
                case ProcCancel.EnumProcCancel.Taping:
                    switch (UnitBeforecsz.sProcCode)
                    {
                        case "UF":
                        case "UFS":
                        case "AR":
                        case "AM":
                        case "ACT":
                        case "ACM":
                        case "AB":
                        case "AST":
                        case "ASS":
                        case "SH":
                            break;
                        default:
                            break;
                    }                    

                    //장선이 접혀진후 도체 선심차폐 지선차폐 절연체 세팅
                    if ((ProcCancel.EnumProcCancel)objRollBack[1] == ProcCancel.EnumProcCancel.SysTemDefault)
                    {
                        GroupBoxColorSet(GpConductor, true);
                        GroupBoxColorSet(GpTape, false);
                        GroupBoxColorSet(GpInsulation, false);
                        GroupBoxColorSet(GpShield, false);
                        GroupBoxColorSet(GpShieldAux, false);
                        GroupBoxColorSet(GpUnit, false);
                        GroupBoxColorSet(GpArmour, false);
                        GroupBoxColorSet(GpArmAux, false);
                        GroupBoxColorSet(GpSheath, false);
                    }
                    else if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                    {
                        GroupBoxColorSet(GpConductor, true);
                        GroupBoxColorSet(GpTape, true);
                        GroupBoxColorSet(GpInsulation, true);
                        GroupBoxColorSet(GpShield, true);
                        GroupBoxColorSet(GpShieldAux, true);
                        GroupBoxColorSet(GpUnit, false);
                        GroupBoxColorSet(GpArmour, true);
                        GroupBoxColorSet(GpArmAux, true);
                        GroupBoxColorSet(GpSheath, true);
                    }
                    else
                    {
                        UnitAfterGroup(false);
                    }
                    
                    break;
                case ProcCancel.EnumProcCancel.Unit:
                case ProcCancel.EnumProcCancel.Sheath:
                case ProcCancel.EnumProcCancel.SheathBiding:
                case ProcCancel.EnumProcCancel.Cover:
                    UnitAfterGroup(true);
                    break;
                default:
                    break;
            }
        }

        private void OpenShieldGroup()
        {
            // The design grid is redrawn for iProcIdx and the shield group is enabled before a
            // fresh csShield is created for the current cable with code S.
            MoMain.DesignSheet.dgvShow(iProcIdx);
            GroupBoxColorSet(GpShield, true);

            Shield = new csShield(iConCnt, "S");
            string[] str = { MoMain.CS("None//없음"), MoMain.CS("User Option - Tapling//사용자 지정 - 테이핑") };

            int index = 0;
            // The handler is detached while the list is loaded and attached again afterwards, so
            // filling the box and selecting index 0 does not run the selection logic.
            cmbShieldBed.SelectedIndexChanged -= new EventHandler(cmbShieldBed_SelectedIndexChanged);
            MoMain.ew.Load(cmbShieldBed, str, 0);
            cmbShieldBed.SelectedIndexChanged += new EventHandler(cmbShieldBed_SelectedIndexChanged);
            cmbShieldBed.Select();

            str = new string[] { "Z=None//없음", "TS=Copper Tape //동테이프", "WS=Copper Wire //중성선" };

            index = Convert.ToInt32(MoMain.ew.Sel(SystemKV, "1=0 8=1 else=2"));

            // The code list goes through ArrayCodeGroup before it is loaded; the shield type box
            // is disabled and its two labels are cleared.
            str = MoMain.ew.ArrayCodeGroup(str);
            cmbShield.Enabled = false;
            lbShieldBedding.Text = string.Empty;
            lbShieldStyle.Text = string.Empty;
            // The same detach and reattach keeps loading the shield type box from running its
            // handler.
            cmbShield.SelectedIndexChanged -= new EventHandler(cmbShield_SelectedIndexChanged);
            MoMain.ew.Load(cmbShield, str, 0);
            cmbShield.SelectedIndexChanged += new EventHandler(cmbShield_SelectedIndexChanged);

            // Focus moves to the shield OK button, and the diameter display is refreshed last.
            BtnShieldOK.Focus();
            WriteFDia();
        }

        #region Button Cancel Click

        private void btnUnitCancel_Click(object sender, EventArgs e)
        {
            // Each cancel button reads the record of the step being entered, restores the current
            // cable's OuterDia and FictiDia from entries 2 and 3, rolls the sheet back and reopens
            // its own group. The casts need those entries to hold boxed floats.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];

            // Core count and twist factor are restored only when entries 4 and 5 are set;
            // otherwise the values from the unit step stay.
            if (objRollBack[4] != null)
            {
                MoMain.ZCable[iConCnt].CoreNbrs = (int)objRollBack[4];
            }
            if (objRollBack[5] != null)
            {
                MoMain.ZCable[iConCnt].TwistFactor = (float)objRollBack[5];
            }
            OpenUnitGroup();
            // Clearing slot iProcIdx drops the inputs entered for this step without lowering
            // iProcIdx, so the step is entered again in the same slot.
            objMainParam[iProcIdx] = null;
        }

        private void btnArmour_Click(object sender, EventArgs e)
        {
            // Same rollback as the unit cancel without core count and twist factor, and it reopens
            // the armour group.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];
            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];
            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
            OpenArmourGroup();
            objMainParam[iProcIdx] = null;
        }

        private void btnArmourAdditionaCancel_Click(object sender, EventArgs e)
        {
            // Reopens the armour additional group, the same one undo reopens for a sheath binding
            // step.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];
            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];

            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
            OpenArmourAdditiona();
            objMainParam[iProcIdx] = null;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }


        private void btnShieldCancel_Click(object sender, EventArgs e)
        {
            // Reopens the shield group through OpenShieldGroup, which also resets the shield
            // object and both combo boxes.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];
            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
            OpenShieldGroup();

            objMainParam[iProcIdx] = null;
        }

        private void btnCondCancel_Click(object sender, EventArgs e)
        {
            // Reopens the ConductorAdditional input, the same one undo reopens for a Taping step.
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];
            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);
            ConductorAdditional();
            objMainParam[iProcIdx] = null;

        }
        private void btnGpShieldAuxCancel_Click(object sender, EventArgs e)
        {
            object[] objRollBack = proccancle.btnProcCancelClick(iProcIdx) as object[];

            MoMain.ZCable[iConCnt].OuterDia = (float)objRollBack[2];
            MoMain.ZCable[iConCnt].FictiDia = (float)objRollBack[3];
            MoMain.DesignSheet.DataTableRollBack_Design(iProcIdx);

            // Reopens the shield auxiliary group, as undo does for a shielding binding step.
            OpenShieldAuxGroup();
            objMainParam[iProcIdx] = null;

        }

        #endregion

        #region 설계과정

        private void _ProcInputData(Hashtable hashtable, string strName, object objValues)
        {
            // Adds or replaces, so each key holds one value and a later choice overwrites an
            // earlier one; a null key throws ArgumentNullException.
            if (hashtable.ContainsKey(strName))
            {
                hashtable[strName] = objValues;
            }
            else
            {
                hashtable.Add(strName, objValues);
            }
        }
        //키와 데이터를 가져옴.

        private void _ProcDelData(Hashtable hashtable, string strName)
        {
            // Removing a key that is absent does nothing, so clearing a choice that was never made
            // is harmless.
            if (hashtable.ContainsKey(strName))
            {
                hashtable.Remove(strName);
            }
        }

        #endregion

        private void GroupBoxColorSet(clGroupBox_ccw gBox, bool blCheck = true)
        {
            // The enabled state and the colours follow blCheck together: enabled groups get an
            // Azure border and Azure labels and check boxes, disabled groups get a Black border
            // and White labels and check boxes.
            gBox.Enabled = blCheck;
            Color cc = Color.Black;
            if (blCheck)
            {
                cc = Color.Azure;
            }
            gBox.BorderColor = cc;
            // Only direct children are recoloured; labels or check boxes inside nested containers
            // keep their colours.
            foreach (Control obj in gBox.Controls)
            {
                if (obj is Label || obj is CheckBox)
                {
                    if (cc == Color.Black)
                    {
                        obj.BackColor = Color.White;
                    }
                    else
                    {
                        obj.BackColor = cc;
                    }
                }
            }

        }

        private void cmbArmBind_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable hshtb;
            // The working table for the step being entered is slot iProcIdx; when that slot is
            // empty, a new table is used and stored only after a confirmed taping choice.
            if (objMainParam[iProcIdx] == null)
            {
                hshtb = new Hashtable();
            }
            else
            {
                hshtb = (Hashtable)objMainParam[iProcIdx];
            }

            string sP = string.Empty;

            switch (cmbArmBind.SelectedIndex)
            {
                // Index 1 runs the taping dialog and commits the binding; index 0 and any other
                // index remove it.
                case 1:
                    // The box stays disabled while the binding is set; a cancel sets index 0,
                    // which runs this handler again through the case below and enables the box.
                    cmbArmBind.Enabled = false;

                    // The process code comes from Label30's Tag; an empty code opens the dialog
                    // with only the cable index, otherwise the code is passed as well.
                    string strProcCode = UserMethod.ProcCodeCheck(Label30.Tag.ToString().Trim());
                    FmTaping FratTaping2;
                    if (string.IsNullOrEmpty(strProcCode))
                    {
                        FratTaping2 = new FmTaping(iConCnt);
                    }
                    else
                    {
                        FratTaping2 = new FmTaping(strProcCode, iConCnt, false);
                    }

                    FratTaping2.Text = "Armour Biding// 외장 바인딩";
                    // The dialog title and default option index 3 are set before the dialog is
                    // shown.
                    FratTaping2.DefaultIndex = 3;

                    if (FratTaping2.ShowDialog() == DialogResult.Cancel)
                    {
                        cmbArmBind.SelectedIndex = 0;
                        return;
                    }

                    csTaping tap = FratTaping2.SelectedTape;
                    // The code is stored on the current cable before Design runs on the selected
                    // tape.
                    MoMain.ZCable[iConCnt].sProcCode = strProcCode;
                    tap.Design();

                    // For a single cable with one core, the groups after unit forming are opened
                    // and the unit group is disabled, so the unit step is skipped.
                    if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                    {
                        UnitAfterGroup(true);
                        GroupBoxColorSet(GpUnit, false);
                    }
                    // The step counter goes up and OuterDia takes the taped diameter; a tape
                    // result of 42.5 becomes the cable's OuterDia.
                    MoMain.ZCable[iConCnt].iConProcSeq += 1;
                    MoMain.ZCable[iConCnt].OuterDia = tap.OuterDia;
                    lbArmBind.Text = tap.Name;

                    // The choice, tape data and cable data are written into the table, and the
                    // table is stored in slot iProcIdx before BtnArmAuxOK_Click and CrossSection
                    // run; CrossSection receives objMainParam.
                    _ProcInputData(hshtb, Label30.Tag.ToString(), cmbArmBind.Text);
                    InputDel_Tapping(hshtb, FratTaping2, sP, InputDel.Add);
                    InputDel_ProcCableData(hshtb, InputDel.Add, iConCnt);
                    objMainParam[iProcIdx] = hshtb;
                    MoMain.ZCable[iConCnt].ProcColorList = string.Empty; //설계 진행 시 나타내는 칼라
                    MoMain.ZCable[iConCnt].ProcColor = null; //설계 진행 시 나타내는 칼라
                    BtnArmAuxOK_Click(sender, e); //전선설계프로세스를 maindesign에 bind시킴
                    UserMethod.CrossSection(iProcIdx, objMainParam, strProcCode); //단면프로세스

                    break;
                case 0:
                default:
                    // A fresh dialog object is built only to be passed to InputDel_Tapping for the
                    // delete, and it is disposed right afterwards without being shown.
                    FmTaping FratTaping = new FmTaping(iConCnt);
                    cmbArmBind.Enabled = true;
                    // When the slot already held a table, hshtb is that same object, so these
                    // removals change the stored inputs directly.
                    _ProcDelData(hshtb, Label30.Tag.ToString());
                    InputDel_Tapping(hshtb, FratTaping, sP, InputDel.Delete);
                    lbArmBind.Text = string.Empty;
                    FratTaping.Dispose();

                    break;
            }

        }
    }
}
