/*
 * Builds the outer layers of a power cable design, one stage at a time: shield serving, unit
 * binding and common shield, armour bedding and armour, armour binding and serving, and the
 * sheath. Each combo-box handler finds a process code, opens a taping, extruding or wire dialog,
 * then writes the chosen layer into the Hashtable held at objMainParam[iProcIdx] and updates the
 * current MoMain.ZCable entry. After a layer is accepted, a stage-advance method loads the next
 * group box, increments iProcIdx, records the stage with proccancle and backs up the design table.
 * UserMethod.CrossSection then runs with the advanced index. Cancelling a dialog sets the combo
 * back to index 0, and that index removes the layer's entries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        /// <summary>
        /// Index 0 clears any serving entries. Index 1 adds a taped serving and index 2 an extruded
        /// one. Both use the last conductor entry, ZCable[iCondCount - 1].
        /// </summary>
        private void cmbShieldServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parameter table for the current stage is reused if one exists, so entries added
            // by earlier choices in the same stage are kept. Otherwise a new table is created and
            // stored only once a layer is accepted.
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }
            string strProcParam = "";
            string strProcParam_Extru = "";
            switch (cmbShieldServ.SelectedIndex)
            {
                // Index 0 is reached when the user picks None and also when a cancelled dialog
                // resets the combo. It re-enables the combo, which the other cases disable.
                case 0:
                    {
                        cmbShieldServ.Enabled = true;
                        // These dialogs are never shown. They only give InputDel_Tapping and
                        // InputDel_Extruding a form to work from so both kinds of serving entry
                        // can be deleted, and they are disposed straight after.
                        FmTaping fmTemp_Taping = new FmTaping(iCondCount - 1);
                        FmExtruding fmTemp_Extruding = new FmExtruding(iCondCount - 1);
                        InputDel_Tapping(inputHash, fmTemp_Taping, strProcParam, InputDel.Delete);
                        InputDel_Extruding(inputHash, fmTemp_Extruding, strProcParam_Extru, InputDel.Delete);
                        fmTemp_Taping.Dispose();
                        fmTemp_Extruding.Dispose();
                        lbShieldServing.Text = string.Empty;
                        break;
                    }
                case 1:
                    {
                        // The combo is locked while a serving layer is in place. Only the reset to
                        // index 0 on cancel unlocks it.
                        cmbShieldServ.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        // The process code is found by reverse lookup: the dictionary's value must
                        // equal the label tag plus the taping suffix, and the matching key becomes
                        // cd.
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        // The ContainsValue check matters: without it, FirstOrDefault on a
                        // dictionary returns a default pair whose Key is null, and ToString()
                        // would throw. If nothing matches, cd stays empty.
                        if (temp.ContainsValue(Label27.Tag.ToString().Trim() + "(테이프)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label27.Tag.ToString().Trim() + "(테이프)").Key.ToString();
                        }
                        MoMain.ZCable[iCondCount - 1].sProcCode = cd;
                        // With no process code, the dialog is built from the conductor index
                        // alone; otherwise it is seeded with the code.
                        FmTaping fmTemp_Taping = string.IsNullOrEmpty(cd) ? new FmTaping(iCondCount - 1) : new FmTaping(cd, iCondCount - 1, false);
                        fmTemp_Taping.Text = "Shield Serving // 차폐 써빙(테이핑)";
                        fmTemp_Taping.DefaultIndex = 3;
                        // Setting SelectedIndex to 0 raises this handler again with case 0. That
                        // deletes any serving entries and re-enables the combo.
                        if (fmTemp_Taping.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbShieldServ.SelectedIndex = 0;
                        }
                        else
                        {
                            csTaping temp_Tape = fmTemp_Taping.SelectedTape;
                            // Design() runs before OuterDia is read, so the diameter copied to the
                            // conductor entry reflects the chosen tape.
                            temp_Tape.Design();
                            // iConProcSeq counts the processes applied to this conductor entry and
                            // goes up once per accepted layer.
                            MoMain.ZCable[iCondCount - 1].iConProcSeq++;
                            MoMain.ZCable[iCondCount - 1].OuterDia = temp_Tape.OuterDia;
                            MoMain.ZCable[iCondCount - 1].sProcCode = cd;
                            lbShieldServing.Text = temp_Tape.Name;
                            InputDel_Tapping(inputHash, fmTemp_Taping, strProcParam, InputDel.Add);
                            InputDel_ProcCableData(inputHash, InputDel.Add, iCondCount - 1);
                            // The table is written back to the current stage slot before the stage
                            // advances. After BtnShieldAux_Click runs, iProcIdx points at the next
                            // slot.
                            objMainParam[iProcIdx] = inputHash;
                            // The process colour settings are cleared after every accepted layer,
                            // so colours do not carry into the next process.
                            MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                            MoMain.ZCable[iCondCount - 1].ProcColor = null;
                            cmbShieldBind.Enabled = false;
                            // Accepting a serving layer also completes the shield stage, so shield
                            // binding (locked just above) can no longer be chosen.
                            BtnShieldAux_Click(sender, e);
                            // CrossSection receives the index after BtnShieldAux_Click has
                            // incremented it, together with the whole objMainParam array and this
                            // layer's process code.
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                        break;
                    }
                case 2:
                    {
                        cmbShieldServ.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        if (temp.ContainsValue(Label27.Tag.ToString().Trim() + "(PVC)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label27.Tag.ToString().Trim() + "(PVC)").Key.ToString();
                        }
                        MoMain.ZCable[iCondCount - 1].sProcCode = cd;
                        // The extruding dialog is always given the process code, even when it is
                        // empty, unlike the taping case, which falls back to a code-less
                        // constructor.
                        FmExtruding fmTemp_Ext = new FmExtruding(cd, iCondCount - 1, 0);
                        fmTemp_Ext.Text = "Shield Serving // 차폐 써빙(압출)";
                        // The serving label is cleared before the dialog opens. On OK this branch
                        // does not set it again, and it does not update OuterDia either.
                        lbShieldServing.Text = string.Empty;
                        if (fmTemp_Ext.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbShieldServ.SelectedIndex = 0;
                        }
                        else
                        {
                            MoMain.ZCable[iCondCount - 1].sProcCode = cd;
                            InputDel_Extruding(inputHash, fmTemp_Ext, strProcParam_Extru, InputDel.Add);
                            MoMain.ZCable[iCondCount - 1].iConProcSeq++;
                            cmbShieldBind.Enabled = false;
                            InputDel_ProcCableData(inputHash, InputDel.Add, iCondCount - 1);
                            objMainParam[iProcIdx] = inputHash;
                            MoMain.ZCable[iCondCount - 1].ProcColorList = string.Empty;
                            MoMain.ZCable[iCondCount - 1].ProcColor = null;
                            BtnShieldAux_Click(sender, e);
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd); 
                        }
                        break;
                    }
            }
        }
        /****************************************************************************/
        private void BtnShieldAux_Click(object sender, EventArgs e)
        {
            // Order matters here. The next group is loaded and its grid shown at the current
            // index, then the index advances, and only then is the stage recorded and backed up
            // under the new index.
            OpenShieldAuxGroup();

            // Each stage-advance method increments iProcIdx once. objMainParam slots and
            // design-table backups are therefore indexed by stage.
            iProcIdx++;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.ShieldingBiding);

            // WriteFDia runs last here. In BtnUnitOK_Click it runs first, before the next group is
            // loaded.
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
            WriteFDia();
        }

        /****************************************************************************/
        private void OpenUnitGroup()
        {
            // Resetting these flags and re-enabling the pitch button lets the unit stage start
            // fresh each time this group opens.
            blCoreUnitInterStice = null;
            blCoreUnitFiller = null;
            BtnPitch.Enabled = true;

            MoMain.DesignSheet.dgvShow(iProcIdx);

            GroupBoxColorSet(GpUnit, true);

            // The handler is detached while the list is loaded, so setting the default item does
            // not run the handler and open a dialog. It is attached again straight after.
            cbInstersticeType.SelectedIndexChanged -= cbInstersticeType_SelectedIndexChanged;
            string[] comboItemList = { "선택", "개재물방식", "충실압출" };
            MoMain.ew.Load(cbInstersticeType, comboItemList, 0);
            cbInstersticeType.SelectedIndexChanged += cbInstersticeType_SelectedIndexChanged;


            // Each item holds an English and a Korean text separated by //. ArrayLangMode is
            // applied before loading, so the combo shows the form for the active language.
            comboItemList = new string[] { "None//없음", "User Option - Taping//사용자 옵션 - 테이핑" };
            comboItemList = MoMain.ew.ArrayLangMode(comboItemList);
            cmbUnitBinder.SelectedIndexChanged -= cmbUnitBinder_SelectedIndexChanged;
            MoMain.ew.Load(cmbUnitBinder, comboItemList, 0);
            cmbUnitBinder.SelectedIndexChanged += cmbUnitBinder_SelectedIndexChanged;

            comboItemList = new string[] { "None//없음", "Copper Tape//동테이프" };
            comboItemList = MoMain.ew.ArrayLangMode(comboItemList);
            cmbCommonShield.SelectedIndexChanged -= cmbCommonShield_SelectedIndexChanged;
            MoMain.ew.Load(cmbCommonShield, comboItemList, 0);
            cmbCommonShield.SelectedIndexChanged += cmbCommonShield_SelectedIndexChanged;
        }

        private void BtnPitch_Click(object sender, EventArgs e)
        {
            // The pitch is stored in the same per-stage table as the binder and shield choices.
            Hashtable inputHash = objMainParam[iProcIdx] == null ? new Hashtable() : (Hashtable)objMainParam[iProcIdx];

            FmPitch fmPitch = new FmPitch();
            fmPitch.Text = MoMain.CS("Unit Pitch//연합 피치");
            fmPitch.PitchSpecified = MoMain.ZCable[iConCnt].sUnit_pitch;
            fmPitch.DesignPitch = MoMain.ZCable[iConCnt].Unit_pitch;
            // The dialog starts from the current specified and design pitch of ZCable[iConCnt].
            // Any result other than OK leaves the cable data, memo and table unchanged.
            if (fmPitch.ShowDialog(this) != DialogResult.OK) return;

            MoMain.ZCable[iConCnt].Unit_pitch = fmPitch.DesignPitch;
            MoMain.ZCable[iConCnt].sUnit_pitch = fmPitch.PitchSpecified;
            MoMain.DesignSheet.WriteMemo("Unit Pitch//연합 피치", fmPitch.PitchText());
            // The pitch entry goes into the table with a fixed prefix so it is labelled in the
            // stored parameters.
            InputDel_Pitch(inputHash, fmPitch, "[연합피치] ", InputDel.Add);
            objMainParam[iProcIdx] = inputHash;
        }

        private void cmbUnitBinder_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }

            /********************************************************************/
            int intBinder = cmbUnitBinder.SelectedIndex;
            string strProcParam = "";

            // Index 0 deletes any taped binder entries and unlocks the combo. Index 1 adds a taped
            // binder over the united cores.
            switch (intBinder)
            {
                case 0: //없음
                    {
                        cmbUnitBinder.Enabled = true;
                        lbUnitBinder.Text = string.Empty;
                        FmTaping fmTemp = new FmTaping(iConCnt);
                        InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Delete);
                        fmTemp.Dispose();
                        break;
                    }
                case 1: //테이프
                    {
                        cmbUnitBinder.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        // The lookup key joins two control tags, the group box tag followed by the
                        // label tag in parentheses. Both tags must be set, or ToString() throws.
                        if (temp.ContainsValue(GpUnit.Tag.ToString().Trim() + "(" + Label18.Tag.ToString() + ")"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == GpUnit.Tag.ToString().Trim() + "(" + Label18.Tag.ToString() + ")").Key.ToString();
                        }
                        FmTaping fmTemp = string.IsNullOrEmpty(cd) ? new FmTaping(iConCnt) : new FmTaping(cd, iConCnt, false);
                        fmTemp.Text = MoMain.CS("Binder Over United Cores//연합 위 테이핑");
                        fmTemp.DefaultIndex = 3;
                        if (fmTemp.ShowDialog() == DialogResult.OK)
                        {
                            // Once a binder is accepted, the pitch can no longer be edited for
                            // this stage.
                            BtnPitch.Enabled = false;
                            lbUnitBinder.Text = fmTemp.SelectedTape.Name;
                            MoMain.ZCable[iConCnt].sProcCode = cd;
                            fmTemp.SelectedTape.Design();
                            MoMain.ZCable[iConCnt].iConProcSeq++;
                            InputDel_Tapping(inputHash, fmTemp, "", InputDel.Add);
                            InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                            objMainParam[iProcIdx] = inputHash;
                            MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                            MoMain.ZCable[iConCnt].ProcColor = null;
                            // The binder completes the unit stage. BtnUnitOK_Click advances
                            // iProcIdx, and UnitAfterGroup then runs against the advanced stage.
                            BtnUnitOK_Click(sender, e);
                            UnitAfterGroup(true);
                            cbInstersticeType.Enabled = false;
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                        else
                        {
                            // Resetting to 0 raises this handler again, and case 0 removes any
                            // binder entries and re-enables the combo.
                            cmbUnitBinder.SelectedIndex = 0;
                        }
                        break;
                    }
            }
        }

        private void cmbCommonShield_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }

            /********************************************************************/
            int intCommon = cmbCommonShield.SelectedIndex;
            // This prefix labels the common shield's entries in the table. The delete in case 0
            // uses the same prefix, so only entries with it are meant to be removed.
            string strProcParam = "[공통차폐] ";

            Dictionary<string, string> temp = new Dictionary<string, string>();
            temp = HardCoding.GetProcCode();
            string cd = string.Empty;
            // The code is looked up before the switch, so both cases build their dialog with the
            // same cd, which may be empty.
            if (temp.ContainsValue(GpUnit.Tag.ToString().Trim() + "(공통차폐)"))
            {
                // The ContainsValue check above keeps Key from being null, so no ToString() call
                // is needed here.
                cd = temp.FirstOrDefault(xKey => xKey.Value == GpUnit.Tag.ToString().Trim().ToString() + "(공통차폐)").Key;
            }

            switch (intCommon)
            {
                // As in the other handlers, a throwaway dialog is built only so the taped entries
                // can be deleted, and it is then disposed.
                case 0: //없음
                    {
                        cmbCommonShield.Enabled = true;
                        FmTaping fmTemp = new FmTaping(cd, iConCnt, false);
                        InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Delete);
                        fmTemp.Dispose();
                    }
                    // return, not break: nothing follows the switch, so both leave the handler the
                    // same way.
                    return;
                case 1: //동테이프
                    {
                        #region 동테이프
                        {
                            cmbCommonShield.Enabled = false;
                            FmTaping fmTemp = new FmTaping(cd, iConCnt, false);
                            fmTemp.Text = MoMain.CS("Common Shield//공통차폐");
                            if (fmTemp.ShowDialog(this) == DialogResult.Cancel)
                            {
                                cmbCommonShield.SelectedIndex = 0;
                                return;
                            }
                            else
                            {
                                // A common shield ends the unit stage, so pitch and unit binder
                                // are both locked.
                                BtnPitch.Enabled = false;
                                cmbUnitBinder.Enabled = false;
                                MoMain.ZCable[iConCnt].sProcCode = cd;
                                fmTemp.SelectedTape.Design();
                                MoMain.ZCable[iConCnt].iConProcSeq++;
                                Shield.Name = MoMain.CS("Common Shield//공통차폐");
                                // Shield.Code is one of the parts MakeCableCode joins. "CM" marks
                                // the common shield there.
                                Shield.Code = "CM";
                                InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Add);
                                InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                                objMainParam[iProcIdx] = inputHash;
                                MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                                MoMain.ZCable[iConCnt].ProcColor = null;
                                // The advance happens after the table is stored, so the shield
                                // entries stay in the unit stage's slot.
                                BtnUnitOK_Click(sender, e);
                                UnitAfterGroup(true);
                                cbInstersticeType.Enabled = false;
                                UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                            }
                        }
                        #endregion
                        break;
                    }
            }

        }

        /// <summary>
        /// Unlike the other advance methods, the diameter is written before the next group is
        /// loaded and before the index moves.
        /// </summary>
        private void BtnUnitOK_Click(object sender, EventArgs e)
        {
            WriteFDia();
            OpenUnitGroup();
            iProcIdx++;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Unit);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
        }

        /****************************************************************************/
        private void OpenArmourGroup()
        {
            // Opening the armour stage shows the grid at the current index and clears both armour
            // labels.
            MoMain.DesignSheet.dgvShow(iProcIdx);

            lbArmBed.Text = string.Empty;
            lbArmStyle.Text = string.Empty;

            GroupBoxColorSet(GpArmour, true);

            // A new csArmour replaces the old one each time this group opens. That is why the
            // armour-style handler saves Armour before calling BtnArmOK_Click and restores it
            // after.
            Armour = new csArmour();

            string[] comboItemList = new string[] {
                "None//없음",
                "User Option - Taping//사용자 지정 - 테이핑",
                "User Option - Extruding//사용자 지정 - 압출"
            };
            comboItemList = MoMain.ew.ArrayLangMode(comboItemList);
            // The handlers are detached around loading, as in the other Open methods, so filling
            // the list runs no dialogs.
            cmbArmBed.SelectedIndexChanged -= cmbArmBed_SelectedIndexChanged;
            MoMain.ew.Load(cmbArmBed, comboItemList, 0);
            cmbArmBed.SelectedIndexChanged += cmbArmBed_SelectedIndexChanged;


            comboItemList = new string[] {
                "None//없음",
                "Tape Armour//강(알)대외장",
                "Wire Armour//철(알)선외장"
            };
            comboItemList = MoMain.ew.ArrayLangMode(comboItemList);
            cmbArmStyle.SelectedIndexChanged -= cmbArmStyle_SelectedIndexChanged;
            MoMain.ew.Load(cmbArmStyle, comboItemList, 0);
            cmbArmStyle.SelectedIndexChanged += cmbArmStyle_SelectedIndexChanged;

            // Focusing the OK button lets the user skip armour and move on with Enter.
            BtnArmOK.Focus();
            BtnArmOK.Select();
        }

        private void cmbArmBed_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }

            /********************************************************************/
            string strProcParam = "";
            // Index 1 adds a taped bedding, 2 an extruded one and 0 deletes both kinds. Both add
            // cases finish by advancing to the next stage through BtnArmOK_Click.
            switch (cmbArmBed.SelectedIndex)
            {
                case 1://테이프
                    {
                        cmbArmBed.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        if (temp.ContainsValue(Label20.Tag.ToString().Trim() + "(테이프)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label20.Tag.ToString().Trim() + "(테이프)").Key.ToString();
                        }
                        FmTaping fmTemp = string.IsNullOrEmpty(cd) ? new FmTaping(iConCnt) : new FmTaping(cd, iConCnt, false);
                        fmTemp.DefaultIndex = 3;
                        fmTemp.Text = MoMain.CS("Armour Bedding//외장 베딩");
                        if (fmTemp.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbArmBed.SelectedIndex = 0;
                        }
                        else
                        {
                            csTaping temp_Tape = fmTemp.SelectedTape;
                            MoMain.ZCable[iConCnt].sProcCode = cd;
                            temp_Tape.Design();
                            // When the cable has one component with a single core, the unit stage
                            // was never run. It is closed here, and its group box is marked
                            // inactive.
                            if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                            {
                                UnitAfterGroup(true);
                                GroupBoxColorSet(GpUnit, false);
                            }
                            MoMain.ZCable[iConCnt].iConProcSeq++;

                            // This keeps exactly one OuterDia entry in the stage table and
                            // overwrites it with the tape's designed diameter. Calling Add on an
                            // existing key would throw.
                            if (inputHash.Contains("OuterDia"))
                            {
                                inputHash["OuterDia"] = temp_Tape.OuterDia;
                            }
                            else
                            {
                                inputHash.Add("OuterDia", temp_Tape.OuterDia);
                            }

                            // The same diameter goes to the cable entry, so later layers start
                            // from the bedding's outside.
                            MoMain.ZCable[iConCnt].OuterDia = temp_Tape.OuterDia;
                            lbArmBed.Text = fmTemp.SelectedTape.Name;
                            InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Add);
                            InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                            objMainParam[iProcIdx] = inputHash;
                            MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                            MoMain.ZCable[iConCnt].ProcColor = null;
                            BtnArmOK_Click(sender, e);
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                    }
                    break;
                case 2://압출
                    {
                        cmbArmBed.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        if (temp.ContainsValue(Label20.Tag.ToString().Trim() + "(압출)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label20.Tag.ToString().Trim() + "(압출)").Key.ToString();
                        }
                        MoMain.ZCable[iConCnt].sProcCode = cd;
                        FmExtruding fmTemp = new FmExtruding(cd, iConCnt, 0);
                        fmTemp.Text = MoMain.CS("Armour Bedding//외장 베딩");
                        if (fmTemp.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbArmBed.SelectedIndex = 0;
                        }
                        else
                        {
                            if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                            {
                                UnitAfterGroup(true);
                                GroupBoxColorSet(GpUnit, false);
                            }
                            MoMain.ZCable[iConCnt].iConProcSeq++;
                            // For extruded bedding the label shows the material group text chosen
                            // in the dialog, not a tape name.
                            lbArmBed.Text = fmTemp.cmbSthMainGroup.Text;
                            InputDel_Extruding(inputHash, fmTemp, strProcParam, InputDel.Add);
                            InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                            objMainParam[iProcIdx] = inputHash;
                            MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                            MoMain.ZCable[iConCnt].ProcColor = null;
                            BtnArmOK_Click(sender, e);
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                    }
                    break;
                // Two throwaway dialogs let both taped and extruded bedding entries be deleted,
                // because either kind may have been added before.
                case 0:
                    {
                        cmbArmBed.Enabled = true;
                        lbArmBed.Text = string.Empty;
                        FmTaping fmTemp_Taping = new FmTaping(iConCnt);
                        FmExtruding fmTemp_Extruding = new FmExtruding(iConCnt);
                        InputDel_Tapping(inputHash, fmTemp_Taping, strProcParam, InputDel.Delete);
                        InputDel_Extruding(inputHash, fmTemp_Extruding, strProcParam, InputDel.Delete);
                    }
                    break;
            }
        }

        private void cmbArmStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }

            /********************************************************************/
            string strProcParam = "";
            // Index 0 removes the armour. Index 1 adds tape armour through a taping dialog and
            // index 2 wire armour through FmWireShield.
            switch (cmbArmStyle.SelectedIndex)
            {
                case 0://없음
                    {
                        cmbArmStyle.Enabled = true;
                        lbArmStyle.Text = string.Empty;
                        // The armour name is set to the translated None text, so later users of
                        // Armour see no armour.
                        Armour.Name = MoMain.CS("None//없음");

                        FmTaping fmTemp = new FmTaping(iConCnt);
                        FmWireShield FmTemp_WireShield = new FmWireShield(iConCnt);
                        // The entry keyed by Label29's tag, set by _ProcInputData when armour was
                        // added, is removed first. Then the taped and wire entries are deleted.
                        _ProcDelData(inputHash, Label29.Tag.ToString());
                        InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Delete);
                        InputDel_TapeShield2(inputHash, FmTemp_WireShield, strProcParam, InputDel.Delete);
                        fmTemp.Dispose();
                        FmTemp_WireShield.Dispose();
                    }
                    break;
                case 1: // 강(알)대외장
                    {
                        cmbArmStyle.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        if (temp.ContainsValue(Label29.Tag.ToString().Trim() + "(강(알)대외장)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label29.Tag.ToString().Trim() + "(강(알)대외장)").Key.ToString();
                        }
                        FmTaping fmTemp = new FmTaping(cd, iConCnt, false);
                        fmTemp.Text = MoMain.CS("Tape Armour//강대외장");
                        if (fmTemp.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbArmStyle.SelectedIndex = 0;
                        }
                        else
                        {
                            // The label shows the user tape combo text from the dialog, not
                            // SelectedTape.Name as in the other taping cases.
                            lbArmStyle.Text = fmTemp.cbUserTape.Text;
                            // The armour style combo text is stored under Label29's tag, so case 0
                            // can remove it by the same key.
                            _ProcInputData(inputHash, Label29.Tag.ToString(), cmbArmStyle.Text);
                            InputDel_Tapping(inputHash, fmTemp, strProcParam, InputDel.Add);
                            MoMain.ZCable[iConCnt].sProcCode = cd;
                            fmTemp.SelectedTape.Design();
                            if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                            {
                                UnitAfterGroup(true);
                                GroupBoxColorSet(GpUnit, false);
                            }
                            MoMain.ZCable[iConCnt].iConProcSeq++;
                            // Name and code depend on the cable's cores string: exactly "1C" gives
                            // the aluminium armour texts and ATA, any other value the steel texts
                            // and STA. For example, "3C" gives STA.
                            Armour.Name = (MoMain.ZCable[iConCnt].Cores == "1C" ? MoMain.CS("Al Tape Armour//알대외장") : MoMain.CS("St Tape Armour//강대외장"));
                            Armour.Code = (MoMain.ZCable[iConCnt].Cores == "1C" ? "ATA" : "STA");
                            cmbArmBed.Enabled = false;
                            InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                            objMainParam[iProcIdx] = inputHash;
                            MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                            MoMain.ZCable[iConCnt].ProcColor = null;
                            // BtnArmOK_Click reopens the armour group, which replaces Armour with
                            // a new csArmour. Saving and restoring it keeps the chosen name and
                            // code for MakeCableCode.
                            csArmour selectedArmour = Armour;
                            BtnArmOK_Click(sender, e);
                            Armour = selectedArmour;
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                    }
                    break;
                case 2://철(알)선외장
                    {
                        cmbArmStyle.Enabled = false;
                        Dictionary<string, string> temp = new Dictionary<string, string>();
                        temp = HardCoding.GetProcCode();
                        string cd = string.Empty;
                        if (temp.ContainsValue(Label29.Tag.ToString().Trim() + "(철(알)선외장)"))
                        {
                            cd = temp.FirstOrDefault(xKey => xKey.Value == Label29.Tag.ToString().Trim() + "(철(알)선외장)").Key.ToString();
                        }
                        // The wire dialog is built with the process code, even when that code is
                        // empty.
                        FmWireShield FmTemp = new FmWireShield(cd, iConCnt);
                        FmTemp.Text = MoMain.CS("Wire Armour//철선외장");
                        if (FmTemp.ShowDialog() == DialogResult.Cancel)
                        {
                            cmbArmStyle.SelectedIndex = 0;
                        }
                        else
                        {
                            lbArmStyle.Text = FmTemp.cmbMaterial.Text;
                            _ProcInputData(inputHash, Label29.Tag.ToString(), cmbArmStyle.Text);
                            InputDel_TapeShield2(inputHash, FmTemp, strProcParam, InputDel.Add);
                            MoMain.ZCable[iConCnt].sProcCode = cd;
                            // CWire.Design() runs after the wire entries are stored but before the
                            // sequence count goes up.
                            FmTemp.CWire.Design();
                            if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                            {
                                UnitAfterGroup(true);
                                GroupBoxColorSet(GpUnit, false);
                            }
                            MoMain.ZCable[iConCnt].iConProcSeq++;
                            // Same rule as tape armour: "1C" gives AWA and the aluminium wire
                            // text, any other cores value SWA and the steel wire text.
                            Armour.Name = (MoMain.ZCable[iConCnt].Cores == "1C" ? MoMain.CS("Al Wire Armour//알선외장") : MoMain.CS("St Wire Armour//철선외장"));
                            Armour.Code = (MoMain.ZCable[iConCnt].Cores == "1C" ? "AWA" : "SWA");
                            cmbArmBed.Enabled = false;
                            InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                            objMainParam[iProcIdx] = inputHash;
                            // The same save and restore is needed here, because the stage advance
                            // below resets Armour.
                            csArmour selectedArmour = Armour;
                            BtnArmOK_Click(sender, e);
                            Armour = selectedArmour;
                            UserMethod.CrossSection(iProcIdx, objMainParam, cd);
                        }
                    }
                    break;
            }

        }

        private void BtnArmOK_Click(object sender, EventArgs e)
        {
            // The armour stage is recorded with the Sheath value of EnumProcCancel.
            OpenArmourGroup();
            iProcIdx++;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Sheath);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
        }

        /****************************************************************************/
        private void OpenArmourAdditiona()
        {
            // Clearing the binding and serving labels starts the armour auxiliary stage with no
            // layer shown.
            MoMain.DesignSheet.dgvShow(iProcIdx);

            lbArmBind.Text = string.Empty;
            lbArmServ.Text = string.Empty;

            GroupBoxColorSet(GpArmAux, true);

            // These items are translated one by one with CS instead of through ArrayLangMode, with
            // the same result of showing the active language.
            string[] comboItemList = { MoMain.CS("None//없음"), MoMain.CS("User Option - Taping//사용자 지정 - 테이핑") };
            cmbArmBind.SelectedIndexChanged -= cmbArmBind_SelectedIndexChanged;
            MoMain.ew.Load(cmbArmBind, comboItemList, 0);
            cmbArmBind.SelectedIndexChanged += cmbArmBind_SelectedIndexChanged;

            comboItemList = new string[] {
                "None//없음",
                "User Option - Taping//사용자 지정 - 테이핑",
                "User Option - Extruding//사용자 지정 - 압출"
            };

            comboItemList = MoMain.ew.ArrayLangMode(comboItemList);
            cmbArmServ.SelectedIndexChanged -= cmbArmServ_SelectedIndexChanged;
            MoMain.ew.Load(cmbArmServ, comboItemList, 0);
            cmbArmServ.SelectedIndexChanged += cmbArmServ_SelectedIndexChanged;

            BtnArmAuxOK.Focus();
            BtnArmAuxOK.Select();
        }

        private void BtnArmAuxOK_Click(object sender, EventArgs e)
        {
            // The next group loads before WriteFDia here, and the stage is recorded as
            // SheathBiding after the index moves.
            OpenArmourAdditiona();
            WriteFDia();

            iProcIdx++;
            proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.SheathBiding);
            MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
        }

        /****************************************************************************/
        private void OpenSheathGroup()
        {
            MoMain.DesignSheet.dgvShow(iProcIdx);

            GroupBoxColorSet(GpSheath, true);

            // A csSheath is created only to read its main material groups for the combo, then
            // dropped at the end of the method.
            Sheath = new csSheath(iConCnt);
            string[] items = Sheath.MainGroups;
            // dumyItems still points at the original array after Array.Resize gives items a new,
            // longer one. That lets the loop read the original groups while writing the new array.
            string[] dumyItems = items;

            // The None entry is added only when there is at least one group. With no groups, the
            // combo is loaded with an empty list.
            if (items.Length != 0)
            {
                Array.Resize(ref items, items.Length + 1);

                // Position 0 gets None, and every group moves up one place. For example, groups
                // {A, B} become {None, A, B}.
                for (int i = 0; i < items.Length; i++)
                {
                    if (i == 0)
                    {
                        items[i] = MoMain.CS("None//없음");
                    }
                    else
                    {
                        items[i] = dumyItems[i - 1];
                    }
                }
            }
            MoMain.ew.Load(cmbSthMainGroup, items, 0);
            Sheath = null;
        }

        private void btnSthOK_Click(object sender, EventArgs e)
        {
            Hashtable inputHash;
            if (objMainParam[iProcIdx] == null)
            {
                inputHash = new Hashtable();
            }
            else
            {
                inputHash = (Hashtable)objMainParam[iProcIdx];
            }

            /********************************************************************/
            Dictionary<string, string> temp = new Dictionary<string, string>();
            // The sheath code is found from the group box tag alone, with no suffix. It stays
            // empty if there is no match.
            temp = HardCoding.GetProcCode();
            string cd = string.Empty;
            if (temp.ContainsValue(GpSheath.Tag.ToString().Trim()))
            {
                cd = temp.FirstOrDefault(xKey => xKey.Value == GpSheath.Tag.ToString().Trim()).Key.ToString();
            }
            string strProcParam = "";
            MoMain.ZCable[iConCnt].sProcCode = cd;

            // Subtracting 1 undoes the None offset added in OpenSheathGroup. Picking B at index 2
            // of {None, A, B} passes 1, and picking None passes -1.
            FmExtruding fmTemp = new FmExtruding(cd, iConCnt, cmbSthMainGroup.SelectedIndex - 1);
            fmTemp.Text = "Sheath // 피복";
            if (fmTemp.ShowDialog() == DialogResult.Cancel)
            {
                // On cancel, the sheath combo is reloaded, and nothing is stored or advanced.
                OpenSheathGroup();
            }
            else
            {
                Sheath_MainCode = fmTemp.MainCode;
                // Only the text before the first colon is kept. "PVC:Black" gives "PVC", and text
                // with no colon is kept whole.
                SheathName = fmTemp.cmbSthMainGroup.Text.Split(':').First();
                InputDel_Extruding(inputHash, fmTemp, strProcParam, InputDel.Add);
                if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                {
                    UnitAfterGroup(true);
                    GroupBoxColorSet(GpUnit, false);
                }
                MoMain.ZCable[iConCnt].iConProcSeq++;
                InputDel_ProcCableData(inputHash, InputDel.Add, iConCnt);
                objMainParam[iProcIdx] = inputHash;
                MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                MoMain.ZCable[iConCnt].ProcColor = null;
                // The diameter is written after the sheath entries are stored, then the sheath
                // group is reloaded for a further sheath.
                WriteFDia();


                OpenSheathGroup();

                MoMain.DesignSheet.dgvShow(iProcIdx);

                // The index moves only after the grid is shown at the old index. The stage is then
                // recorded as Cover, and the table is backed up under the new index.
                iProcIdx++;
                proccancle.ProcValues(iProcIdx, ProcCancel.EnumProcCancel.Cover);
                MoMain.DesignSheet.DataTableBackup_Design(iProcIdx);
                // As in the other stages, CrossSection gets the advanced index along with the
                // whole parameter array.
                UserMethod.CrossSection(iProcIdx, objMainParam, cd);
            }

        }

        /****************************************************************************/
        private string MakeCableCode(FmExtruding fm)
        {
            try
            {
                // The code joins parts with "/": the conductor code, the extruding dialog's code,
                // the shield and armour codes when they are not empty, then the sheath code. For
                // example, CU, XLPE, CM, no armour and PVC give "CU/XLPE/CM/PVC".
                string strCableCode = Conductor.MainCode;

                strCableCode = strCableCode + "/" + fm.MainCode;
                if (Shield.Code != "") strCableCode = strCableCode + "/" + Shield.Code;
                if (Armour.Code != "") strCableCode = strCableCode + "/" + Armour.Code;
                strCableCode = strCableCode + "/" + Sheath_MainCode;

                return strCableCode;
            }
            catch
            {
                // Any exception while building the code, such as a Conductor, Shield or Armour
                // object not yet set, returns an empty string instead of propagating.
                return "";
            }
        }

        /****************************************************************************/
        private void btnDesignSheet_Click(object sender, EventArgs e)
        {
            // A pending process-cancel flag uses up exactly one click. The flag is cleared, and
            // the sheet is not shown that time.
            if (blProcCancel)
            {
                blProcCancel = false;
                return;
            }

            // OpenForms is searched by form name. An open design sheet is shown again and
            // activated, so its current contents are kept.
            Form fm = Application.OpenForms["FmDesignSheet"];
            if (fm != null)
            {
                fm.Visible = true;
                fm.Activate();
            }
            else
            {
                MoMain.DesignSheet.CableName = "";
                // The size text joins the cores string and the nominal size, for example "3C" and
                // "35" give "3C x 35". These values are set only when the sheet is not already
                // open.
                MoMain.DesignSheet.CableSize = MoMain.ZCable[iConCnt].Cores + " x " + NomSize;
                MoMain.DesignSheet.CableCode = CableCode;
                MoMain.DesignSheet.BaseSpec = Basespec;
                MoMain.DesignSheet.Show();
            }
        }
    }
}
