/*
 * Handles the power-cable form's armour-serving combo, its menus and toolbar, and saving and
 * exporting a design. The armour-serving handler opens a taping or extruding dialog. It then
 * copies the dialog's values and the current cable component's public fields into the per-process
 * Hashtable held in objMainParam[iProcIdx], or removes those keys when the choice goes back to
 * index 0. The InputDel_* helpers share one pattern: Add passes each value to _ProcInputData under
 * strName plus a key, and Delete passes the same keys to _ProcDelData, so a delete matches an add
 * only when both use the same prefix and keys. FmPowerCable_Activated sends a click over the
 * toolbar and sets blProcCancel, which the calculator and Excel-save handlers consume once instead
 * of acting.
 */
using CableBuilder.Forms;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Data.Odbc;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using CableBuilder.Properties;

namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        #region EVENT
        /// <summary>
        /// Index 0 clears armour serving, 1 runs a taping dialog and 2 an extruding dialog. On
        /// confirm, both dialog cases record values in this process's Hashtable and update
        /// MoMain.ZCable[iConCnt]; any other index does nothing.
        /// </summary>
        private void cmbArmServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable hashtable;

            // A process with no saved parameters starts with an empty table; it is written back
            // into objMainParam only on the confirm paths of cases 1 and 2.
            if (objMainParam[iProcIdx] == null)
                hashtable = new Hashtable();
            else
                hashtable = (Hashtable)objMainParam[iProcIdx];

            // Both prefixes stay empty, so values are keyed by bare field name, and the deletes in
            // case 0 use the same empty prefixes to find the keys that cases 1 and 2 added.
            String strName = "";

            String strName2 = "";

            switch (cmbArmServ.SelectedIndex)
            {
                case 0:
                    cmbArmServ.Enabled = true;

                    // These dialogs exist only so the helpers can be called: the delete paths read
                    // field names from the types, not values from the instances, and both are
                    // disposed right after.
                    FmTaping fmTaping1 = new FmTaping(iConCnt);

                    FmExtruding fmextuding1 = new FmExtruding(iConCnt);

                    // Removes the key under Label31's tag that case 2 fills with the combo text.
                    _ProcDelData(hashtable, Label31.Tag.ToString());
                    InputDel_Tapping(hashtable, fmTaping1, strName, InputDel.Delete);
                    InputDel_Extruding(hashtable, fmextuding1, strName2, InputDel.Delete);

                    fmTaping1.Dispose();
                    fmextuding1.Dispose();

                    lbArmServ.Text = string.Empty;

                    break;
                case 1:
                    cmbArmServ.Enabled = false;
                    // The process code is looked up by the label tag plus a taping suffix; an
                    // empty result opens the dialog with only the component index.
                    string strProcCode = UserMethod.ProcCodeCheck(Label31.Tag.ToString().Trim() + "(테이핑)");
                    FmTaping fmTaping;
                    if (string.IsNullOrEmpty(strProcCode))
                        fmTaping = new FmTaping(iConCnt);
                    else
                        fmTaping = new FmTaping(strProcCode, iConCnt, false);

                    fmTaping.Text = "Armour Serving // 외장 써빙(테이핑)";
                    fmTaping.DefaultIndex = 3;

                    // Cancel sets the index back to 0, which changes SelectedIndex, so this
                    // handler runs again through case 0 and removes the keys for this step.
                    if (fmTaping.ShowDialog() == DialogResult.Cancel)
                    {
                        cmbArmServ.SelectedIndex = 0;
                    }
                    else
                    {

                        csTaping selectedTape = fmTaping.SelectedTape;
                        MoMain.ZCable[iConCnt].sProcCode = strProcCode;
                        selectedTape.Design();

                        // Only when the cable has exactly one component with a single core does
                        // the unit-group step run here and GpUnit get recoloured.
                        if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                        {
                            UnitAfterGroup(true);
                            GroupBoxColorSet(GpUnit, false);
                        }

                        // The process code, step counter and outer diameter are all set before
                        // InputDel_ProcCableData runs below, so if they are public fields the
                        // snapshot holds the new values.
                        MoMain.ZCable[iConCnt].iConProcSeq++;
                        MoMain.ZCable[iConCnt].OuterDia = selectedTape.OuterDia;
                        lbArmServ.Text = selectedTape.Name;

                        InputDel_Tapping(hashtable, fmTaping, strName, InputDel.Add);
                        InputDel_ProcCableData(hashtable, InputDel.Add, iConCnt);
                        // Needed when the table was created above; for an existing entry it
                        // reassigns the same reference.
                        objMainParam[iProcIdx] = hashtable;
                        // Cleared only after InputDel_ProcCableData, so if these are among the
                        // snapshot's fields the table keeps their earlier values.
                        MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                        MoMain.ZCable[iConCnt].ProcColor = null;

                        // Armour binding is locked once serving is set, and BtnArmAuxOK_Click then
                        // runs with this handler's sender and args.
                        cmbArmBind.Enabled = false;

                        BtnArmAuxOK_Click(sender, e);

                        // CrossSection receives the whole objMainParam after this process's table
                        // has been stored in it, along with the process code.
                        UserMethod.CrossSection(iProcIdx, objMainParam,strProcCode);
                    }
                    break;
                case 2:
                    cmbArmServ.Enabled = false;
                    // Same lookup as case 1 with an extruding suffix; here the dialog is built
                    // with the code even when it is empty.
                    string strProcCode1 = UserMethod.ProcCodeCheck(Label31.Tag.ToString().Trim() + "(압출)");
                    FmExtruding fm = new FmExtruding(strProcCode1, iConCnt, 0);
                    fm.Text = "Armour Serving // 외장 써빙(압출)";
                    // Cleared before the dialog so a cancelled dialog leaves no name shown.
                    lbArmServ.Text = string.Empty;
                    if (fm.ShowDialog() == DialogResult.Cancel)
                    {
                        cmbArmServ.SelectedIndex = 0;
                    }
                    else
                    {
                        lbArmServ.Text = fm.cmbSthMainGroup.Text;
                        // Stores the combo's text under Label31's tag; case 0 removes this key.
                        _ProcInputData(hashtable, Label31.Tag.ToString(), cmbArmServ.Text);


                        InputDel_Extruding(hashtable, fm, strName2, InputDel.Add);
                        if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                        {
                            UnitAfterGroup(true);
                            GroupBoxColorSet(GpUnit, false);
                        }

                        MoMain.ZCable[iConCnt].iConProcSeq++;
                        // Unlike case 1, OuterDia is not touched here, but the process code is
                        // still set before the snapshot below.
                        MoMain.ZCable[iConCnt].sProcCode = strProcCode1;
                        InputDel_ProcCableData(hashtable, InputDel.Add, iConCnt);
                        objMainParam[iProcIdx] = hashtable;

                        MoMain.ZCable[iConCnt].ProcColorList = string.Empty;
                        MoMain.ZCable[iConCnt].ProcColor = null;

                        cmbArmBind.Enabled = false;
                        BtnArmAuxOK_Click(sender, e);
                        UserMethod.CrossSection(iProcIdx, objMainParam, strProcCode1);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Repaints the whole form after each move.
        /// </summary>
        private void FmPowerCable_Move(object sender, EventArgs e)
        {
            Refresh();
        }
        private void mnuCalculator_Click(object sender, EventArgs e)
        {
            // When FmPowerCable_Activated has set blProcCancel, this click only clears the flag;
            // otherwise it starts the system calculator through the shell.
            if (blProcCancel)
                blProcCancel = false;
            else
                Process.Start("calc");
        }

        /// <summary>
        /// Exits the whole application, not only this form.
        /// </summary>
        private void mnuClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void mnuUpdate_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the shell's default handler, as mnuRemote_Click does
            // with another address.
            Process.Start("http://www.cablesoft.example/");
        }
        private void mnuRemote_Click(object sender, EventArgs e)
        {
            Process.Start("http://remote.example/support/");
        }

        private void mnuInfo_Click(object sender, EventArgs e)
        {
            // Opens the main form modelessly, passing on strEmail, _sExpDate, iMaxCopy and
            // HardCoding.emMemtype, with its power-cable button hidden.
            FmMain fmmain = new FmMain(strEmail, _sExpDate, iMaxCopy, HardCoding.emMemtype);
            fmmain.btnPowerCable.Visible = false;
            fmmain.Show();
        }

        private void BtnSystemOK_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is cast with as, so these handlers work only on Button controls; anything
            // else gives null and a NullReferenceException when the image is set.
            var BtnSystemOK = sender as Button;

            BtnSystemOK.BackgroundImage = Resources.button_down_4_2;
        }

        private void BtnSystemOK_MouseUp(object sender, MouseEventArgs e)
        {
            var BtnSystemOK = sender as Button;

            // On release the image follows Enabled, button_down_4 when enabled and button_down_4_3
            // when disabled, the same rule as BtnSystemOK_EnabledChanged.
            if (BtnSystemOK.Enabled)
                BtnSystemOK.BackgroundImage = Resources.button_down_4;
            else
                BtnSystemOK.BackgroundImage = Resources.button_down_4_3;
        }

        private void BtnSystemOK_MouseEnter(object sender, System.EventArgs e)
        {
            // The hand cursor is set on the whole form, and MouseLeave restores the default.
            Cursor = Cursors.Hand;
        }

        private void BtnSystemOK_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps the image in step with Enabled when it changes without a press, since MouseUp
        /// updates it only after one.
        /// </summary>
        private void BtnSystemOK_EnabledChanged(object sender, System.EventArgs e)
        {
            var BtnSystemOK = sender as Button;

            if (BtnSystemOK.Enabled)
                BtnSystemOK.BackgroundImage = Resources.button_down_4;
            else
                BtnSystemOK.BackgroundImage = Resources.button_down_4_3;
        }
        /// <summary>
        /// Same cursor switching as the OK button, for toolStripLabel1.
        /// </summary>
        private void toolStripLabel1_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void toolStripLabel1_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reflects over FmTaping's public instance fields. On Add each field's current value on FM
        /// goes to _ProcInputData under strName plus the field name; on Delete the same keys go to
        /// _ProcDelData. For example, with strName empty a field named Width is keyed as Width. A
        /// type with no public instance fields makes the call do nothing.
        /// </summary>
        private void InputDel_Tapping(Hashtable hashtable, FmTaping FM, string strName, InputDel AddDel)
        {
            var fi = typeof(FmTaping).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                    _ProcInputData(hashtable, strName + fi[i].Name, fi[i].GetValue(FM));
                else
                    _ProcDelData(hashtable, strName + fi[i].Name);
            }
        }

        /// <summary>
        /// Same reflection pattern as InputDel_Tapping, over FmInsulation's public fields.
        /// </summary>
        private void InputDel_Insulation(Hashtable hashtable, FmInsulation FM, string strName, InputDel AddDel)
        {
            var fi = typeof(FmInsulation).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                    _ProcInputData(hashtable, strName + fi[i].Name, fi[i].GetValue(FM));
                else
                    _ProcDelData(hashtable, strName + fi[i].Name);
            }
        }

        /// <summary>
        /// After the reflected fields, Add also writes five values from this form's own combos and
        /// Cores, keyed by the Tag of Label2, Label3, Label6, Label4 and Label16. Delete removes
        /// the same five keys. Each of those labels needs a non-null Tag or ToString throws.
        /// </summary>
        private void InputDel_Conductor(Hashtable hashtable, FmConductor FM, string strName, InputDel AddDel)
        {
            var fi = typeof(FmConductor).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                    _ProcInputData(hashtable, strName + fi[i].Name, fi[i].GetValue(FM));
                else
                    _ProcDelData(hashtable, strName + fi[i].Name);
            }

            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + Label2.Tag.ToString(), cmbCondMaterial.Text);
                _ProcInputData(hashtable, strName + Label3.Tag.ToString(), cmbCondSubGroups.Text);
                _ProcInputData(hashtable, strName + Label6.Tag.ToString(), cmbWaterBlock.Text);
                _ProcInputData(hashtable, strName + Label4.Tag.ToString(), cmbSize.Text);
                _ProcInputData(hashtable, strName + Label16.Tag.ToString(), Cores);
            }
            else
            {
                _ProcDelData(hashtable, strName + Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + Label3.Tag.ToString());
                _ProcDelData(hashtable, strName + Label6.Tag.ToString());
                _ProcDelData(hashtable, strName + Label4.Tag.ToString());
                _ProcDelData(hashtable, strName + Label16.Tag.ToString());
            }
        }

        /// <summary>
        /// Keys come from the dialog's label Tags, not field names, so Add and Delete must list the
        /// same labels. The seven values come mostly from FM.STape, plus the direction combo text
        /// and chkSpec's check state.
        /// </summary>
        private void InputDel_TapeShield(Hashtable hashtable, FmTapeShield FM, string strName, InputDel AddDel)
        {
            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + FM.Label14.Tag.ToString(), FM.STape.Name);
                _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.STape.Thickness);
                _ProcInputData(hashtable, strName + FM.Label5.Tag.ToString(), FM.STape.Density);
                _ProcInputData(hashtable, strName + FM.Label7.Tag.ToString(), FM.STape.Layers);
                _ProcInputData(hashtable, strName + FM.Label3.Tag.ToString(), FM.cmbDirection.Text);
                _ProcInputData(hashtable, strName + FM.Label9.Tag.ToString(), FM.STape.Overlap);
                _ProcInputData(hashtable, strName + FM.chkSpec.Tag.ToString(), FM.chkSpec.Checked);
            }
            else
            {
                _ProcDelData(hashtable, strName + FM.Label14.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label5.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label7.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label3.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label9.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.chkSpec.Tag.ToString());
            }
        }

        /// <summary>
        /// Eleven keys from the wire-shield dialog's label Tags; the values mix FM.CWire properties
        /// with the raw text of the dialog's boxes, so those entries are stored as strings.
        /// </summary>
        private void InputDel_TapeShield2(Hashtable hashtable, FmWireShield FM, string strName, InputDel AddDel)
        {
            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + FM.Label14.Tag.ToString(), FM.CWire.Name);
                _ProcInputData(hashtable, strName + FM.Label11.Tag.ToString(), FM.cmbCoverage.Text);
                _ProcInputData(hashtable, strName + FM.Label6.Tag.ToString(), FM.tbTotalArea.Text);
                _ProcInputData(hashtable, strName + FM.Label13.Tag.ToString(), FM.CWire.WireDiameter);
                _ProcInputData(hashtable, strName + FM.Label5.Tag.ToString(), FM.CWire.WireCount);
                _ProcInputData(hashtable, strName + FM.Label7.Tag.ToString(), FM.tbCircCoverage.Text);
                _ProcInputData(hashtable, strName + FM.Label3.Tag.ToString(), FM.tbDimTol.Text);
                _ProcInputData(hashtable, strName + FM.Label1.Tag.ToString(), FM.tbPitchSpecified.Text);
                _ProcInputData(hashtable, strName + FM.Label4.Tag.ToString(), FM.cmbPitchbase.Text);
                _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.tbDesignPitch.Text);
                _ProcInputData(hashtable, strName + FM.Label8.Tag.ToString(), FM.CWire.Direction);
            }
            else
            {
                _ProcDelData(hashtable, strName + FM.Label14.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label11.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label6.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label13.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label5.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label7.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label3.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label1.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label4.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label8.Tag.ToString());
            }
        }

        /// <summary>
        /// Same reflection pattern as InputDel_Tapping, over FmExtruding; case 2 of
        /// cmbArmServ_SelectedIndexChanged adds with it and case 0 deletes.
        /// </summary>
        private void InputDel_Extruding(Hashtable hashtable, FmExtruding FM, string strName, InputDel AddDel)
        {
            var fi = typeof(FmExtruding).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                    _ProcInputData(hashtable, strName + fi[i].Name, fi[i].GetValue(FM));
                else
                    _ProcDelData(hashtable, strName + fi[i].Name);
            }
        }

        /// <summary>
        /// Four pitch keys from FmPitch label Tags, each stored as control text.
        /// </summary>
        private void InputDel_Pitch(Hashtable hashtable, FmPitch FM, string strName, InputDel AddDel)
        {
            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + FM.Label1.Tag.ToString(), FM.tbPitchSpecified.Text);
                _ProcInputData(hashtable, strName + FM.Label4.Tag.ToString(), FM.cmbPitchbase.Text);
                _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.tbDesignPitch.Text);
                _ProcInputData(hashtable, strName + FM.Label8.Tag.ToString(), FM.cmbDir.Text);

            }
            else
            {
                _ProcDelData(hashtable, strName + FM.Label1.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label4.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label8.Tag.ToString());
            }
        }

        /// <summary>
        /// Ten keys; apart from the main-group and style combo text, the values come from
        /// FM.SelectedTape, including its Specified flag under chkSpec's Tag.
        /// </summary>
        private void InputDel_TapeCommand(Hashtable hashtable, FmTapeCommon FM, string strName, InputDel AddDel)
        {
            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + FM.Label1.Tag.ToString(), FM.cmbMainGroup.Text);
                _ProcInputData(hashtable, strName + FM.Label6.Tag.ToString(), FM.SelectedTape.Name);
                _ProcInputData(hashtable, strName + FM.Label8.Tag.ToString(), FM.cmbStyle.Text);
                _ProcInputData(hashtable, strName + FM.Label9.Tag.ToString(), FM.SelectedTape.Overlap);
                _ProcInputData(hashtable, strName + FM.chkSpec.Tag.ToString(), FM.SelectedTape.Specified);
                _ProcInputData(hashtable, strName + FM.Label7.Tag.ToString(), FM.SelectedTape.Layers);
                _ProcInputData(hashtable, strName + FM.Label3.Tag.ToString(), FM.SelectedTape.Direction);
                _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.SelectedTape.Thickness);
                _ProcInputData(hashtable, strName + FM.Label5.Tag.ToString(), FM.SelectedTape.Density);
                _ProcInputData(hashtable, strName + FM.Label4.Tag.ToString(), FM.SelectedTape.Width);
            }
            else
            {
                _ProcDelData(hashtable, strName + FM.Label1.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label6.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label8.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label9.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.chkSpec.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label7.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label3.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label5.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label4.Tag.ToString());

            }
        }
        /// <summary>
        /// Uses the same seven label Tags as InputDel_TapeShield, but every value except the check
        /// state is read as control text from the armour dialog.
        /// </summary>
        private void InputDel_TapeArmour(Hashtable hashtable, FmTapeArmour FM, string strName, InputDel AddDel)
        {
            if (AddDel == InputDel.Add)
            {
                _ProcInputData(hashtable, strName + FM.Label14.Tag.ToString(), FM.cmbMaterial.Text);
                _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.cmbTapeThick.Text);
                _ProcInputData(hashtable, strName + FM.Label5.Tag.ToString(), FM.tbDensity.Text);
                _ProcInputData(hashtable, strName + FM.Label7.Tag.ToString(), FM.cmbLayers.Text);
                _ProcInputData(hashtable, strName + FM.Label3.Tag.ToString(), FM.cmbDirection.Text);
                _ProcInputData(hashtable, strName + FM.Label9.Tag.ToString(), FM.cmbTapingDetail.Text);
                _ProcInputData(hashtable, strName + FM.chkSpec.Tag.ToString(), FM.chkSpec.Checked);
            }
            else
            {
                _ProcDelData(hashtable, strName + FM.Label14.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label5.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label7.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label3.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.Label9.Tag.ToString());
                _ProcDelData(hashtable, strName + FM.chkSpec.Tag.ToString());
            }
        }
        /// <summary>
        /// Writes or removes nine keys from FmWireArmour label Tags, each holding control text; the
        /// work sits inside the loop over the type's public instance fields, so if there are none
        /// nothing is written or removed.
        /// </summary>
        private void InputDel_TapeWireArmour(Hashtable hashtable, FmWireArmour FM, string strName, InputDel AddDel)
        {
            var fi = typeof(FmWireArmour).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                {
                    _ProcInputData(hashtable, strName + FM.Label14.Tag.ToString(), FM.cmbMaterial.Text);
                    _ProcInputData(hashtable, strName + FM.Label13.Tag.ToString(), FM.cmbWireDia.Text);
                    _ProcInputData(hashtable, strName + FM.Label5.Tag.ToString(), FM.tbWireNbrs.Text);
                    _ProcInputData(hashtable, strName + FM.Label7.Tag.ToString(), FM.tbCircCoverage.Text);
                    _ProcInputData(hashtable, strName + FM.Label3.Tag.ToString(), FM.tbDimTol.Text);
                    _ProcInputData(hashtable, strName + FM.Label1.Tag.ToString(), FM.tbPitchSpecified.Text);
                    _ProcInputData(hashtable, strName + FM.Label4.Tag.ToString(), FM.cmbPitchbase.Text);
                    _ProcInputData(hashtable, strName + FM.Label2.Tag.ToString(), FM.tbDesignPitch.Text);
                    _ProcInputData(hashtable, strName + FM.Label8.Tag.ToString(), FM.cmbDir.Text);
                }
                else
                {
                    _ProcDelData(hashtable, strName + FM.Label14.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label13.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label5.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label7.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label3.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label1.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label4.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label2.Tag.ToString());
                    _ProcDelData(hashtable, strName + FM.Label8.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Snapshots the public instance fields of csZCable on MoMain.ZCable[i_Con_Cnt] into the
        /// table under bare field names with no prefix, so a call for another component in the same
        /// table writes the same keys.
        /// </summary>
        private void InputDel_ProcCableData(Hashtable hashtable, InputDel AddDel, int i_Con_Cnt)
        {
            var fi = typeof(csZCable).GetFields(BindingFlags.Instance | BindingFlags.Public);

            for (int i = 0; i < fi.Length; i++)
            {
                if (AddDel == InputDel.Add)
                {
                    // SFormula is split into one key per element. An array of three gives
                    // SFormula0, SFormula1 and SFormula2, each holding that element's ToString; a
                    // null array adds nothing and a null element throws.
                    if (fi[i].Name == "SFormula")
                    {
                        object[] SFormula = fi[i].GetValue(MoMain.ZCable[i_Con_Cnt]) as object[];
                        if (SFormula != null)
                        {
                            for (int j = 0; j < SFormula.Length; j++)
                            {
                                _ProcInputData(hashtable, fi[i].Name + j.ToString(), SFormula[j].ToString());
                            }
                        }
                    }
                    else
                        _ProcInputData(hashtable, fi[i].Name, fi[i].GetValue(MoMain.ZCable[i_Con_Cnt]));
                }
                else
                {
                    // Delete removes only indexes below the array's current length, and a null
                    // array removes none.
                    if (fi[i].Name == "SFormula")
                    {
                        object[] SFormula = fi[i].GetValue(MoMain.ZCable[i_Con_Cnt]) as object[];
                        if (SFormula != null)
                        {
                            for (int j = 0; j < SFormula.Length; j++)
                            {
                                _ProcDelData(hashtable, fi[i].Name + j.ToString());
                            }
                        }
                    }
                    else
                        _ProcDelData(hashtable, fi[i].Name);
                }
            }
        }

        /// <summary>
        /// Exits the application, like mnuClose_Click.
        /// </summary>
        private void tsmnuClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void toolStripButton2_EnabledChanged(object sender, EventArgs e)
        {
            // Reads tsbErpCon directly rather than the sender: white when enabled, red when
            // disabled.
            if (tsbErpCon.Enabled)
                tsbErpCon.ForeColor = Color.White;
            else
                tsbErpCon.ForeColor = Color.Red;
        }
        /// <summary>
        /// Requires a cable name, then checks that each filled date mask parses, before sending the
        /// header fields to ifdbCon.Save. On success the returned number and revision replace
        /// strCableNum and strRever and are written into every design row; on failure emproccheck
        /// goes back to New.
        /// </summary>
        private void DataSave()
        {
            if (string.IsNullOrEmpty(tbCableName.Text))
            {
                MessageBox.Show("케이블 명칭을 입력하신후 저장하세요");
                tbCableName.Focus();
                tbCableName.SelectAll();
            }
            else
            {
                DateTime date;
                // Removing dashes and trimming turns a mask of only separators and spaces into an
                // empty string, so a blank date is allowed and only filled ones are parsed, with
                // the current culture.
                if (mskDueDate.Text.Replace("-", "").Trim() != "")
                {
                    if (!DateTime.TryParse(mskDueDate.Text, out date))
                    {
                        MessageBox.Show("납기일자가 날자형식에 맞지 않습니다.");
                        mskDueDate.Focus();
                        mskDueDate.SelectAll();
                        return;
                    }
                }

                if (mskDesignDate.Text.Replace("-", "").Trim() != "")
                {
                    if (!DateTime.TryParse(mskDesignDate.Text, out date))
                    {
                        MessageBox.Show("설계일자가 날자형식에 맞지 않습니다.");
                        mskDesignDate.Focus();
                        mskDesignDate.SelectAll();
                        return;
                    }
                }

                // CABLENUM and REV carry the number and revision held before this save; the result
                // may return new ones.
                Hashtable infoData = new Hashtable();

                infoData.Add("CABLENUM", strCableNum);
                infoData.Add("REV", strRever);
                infoData.Add("케이블명칭", tbCableName.Text);
                infoData.Add("케이블규격", tbCableSpec.Text);
                infoData.Add("케이블코드", tbCableCode.Text);
                infoData.Add("기준사양", tbBaseSpec.Text);
                infoData.Add("발주처", tbOrder.Text);
                infoData.Add("발주사양", tbOrderSpec.Text);
                infoData.Add("납기일자", mskDueDate.Text);
                infoData.Add("설계번호", tbDesignNo.Text);
                infoData.Add("설계자", tbDesigner.Text);
                infoData.Add("설계일자", mskDesignDate.Text);

                // The reference form is built and filled by dgvMake before Save and disposed on
                // both outcomes, so fmref is non-null only around the save call.
                fmref = new FmRef();
                dgvMake(fmref, false);

                Hashtable htResult = ifdbCon.Save(infoData);

                if (htResult == null)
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
                    // The result is read under CABLENUM and REVER; a missing key yields null and
                    // ToString throws.
                    strCableNum = htResult["CABLENUM"].ToString();
                    strRever = htResult["REVER"].ToString();
                    MessageBox.Show("저장되었습니다.");

                    // Every row of the first design table gets the new number and revision, and
                    // AcceptChanges then marks the rows Unchanged so these edits don't count as
                    // pending changes.
                    foreach (DataRow dataRow in dataSetDesign.Tables[0].Rows)
                    {
                        dataRow["케이블번호"] = strCableNum;
                        dataRow["리비젼"] = strRever;
                    }
                    dataSetDesign.Tables[0].AcceptChanges();

                    emproccheck = EmProcCheck.Save;
                }
            }


        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void DesignDetail()
        {
            // The detail view opens only once tbCableNum holds a number, which the message asks
            // the user to get by saving; the current design image is passed along.
            if (string.IsNullOrEmpty(tbCableNum.Text.Trim()))
            {
                MessageBox.Show("설계한 내용을 저장해주세요");
            }
            else
            {
                Image image = picDesignImg.Image;
                FmDesignDetail fm = new FmDesignDetail(tbCableNum.Text, tbRev.Text, image);
                fm.Show();
            }
        }
        private void tsmnuUse_Click(object sender, EventArgs e)
        {
            // Opens help for the current process index.
            UserMethod.HelpPage(iProcIdx);
        }

        private void tsddbtnDesign_DropDownOpening(object sender, EventArgs e)
        {
            // The button greys while its menu is open and turns white when it closes; the sender
            // must be a ToolStripDropDownButton or the cast gives null.
            var tsddButton = (sender as ToolStripDropDownButton);
            tsddButton.ForeColor = Color.DarkGray;
        }

        private void tsddbtnDesign_DropDownClosed(object sender, EventArgs e)
        {
            var tsddButton = (sender as ToolStripDropDownButton);
            tsddButton.ForeColor = Color.White;
        }

        /// <summary>
        /// When the form is activated with the mouse over toolStrip1 on a Win32NT platform, a left
        /// button down and up is sent at the cursor's screen position through mouse_event and
        /// blProcCancel is set. The next handler that checks the flag, such as mnuCalculator_Click
        /// or tsbtnSave_Click, then clears it instead of acting.
        /// </summary>
        private void FmPowerCable_Activated(object sender, EventArgs e)
        {
            uint nCursorCoordinateX;
            uint nCursorCoordinateY;
            Point nPoint;
            uint nPositionX;
            uint nPositionY;
            uint nWidth;
            uint nHeight;
            const uint MOUSEEVENTF_LEFTDOWN = 0x0002;
            const uint MOUSEEVENTF_LEFTUP = 0x0004;

            nCursorCoordinateX = unchecked((uint)Cursor.Position.X);
            nCursorCoordinateY = unchecked((uint)Cursor.Position.Y);

            nPositionX = unchecked((uint)toolStrip1.Location.X);
            nPositionY = unchecked((uint)toolStrip1.Location.Y);
            nWidth = unchecked((uint)toolStrip1.Width);
            nHeight = unchecked((uint)toolStrip1.Height);

            // The mouse position is converted into toolStrip1's client coordinates, replacing the
            // screen values read above, then cast unchecked to uint. A point left of or above the
            // strip is negative and wraps, for example -5 becomes 4294967291, so it fails the
            // width or height test.
            nPoint = toolStrip1.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
            nCursorCoordinateX = unchecked((uint)nPoint.X);
            nCursorCoordinateY = unchecked((uint)nPoint.Y);

            // The click is sent only when the converted point lies within the range checked here
            // against the strip's Location and size on both axes.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && nPositionX <= nCursorCoordinateX && nWidth >= nCursorCoordinateX)
            {
                if (nPositionY <= nCursorCoordinateY && nHeight >= nCursorCoordinateY)
                {
                    mouse_event(MOUSEEVENTF_LEFTDOWN | MOUSEEVENTF_LEFTUP, unchecked((uint)Cursor.Position.X), unchecked((uint)Cursor.Position.Y), 0, 0);
                    blProcCancel = true;
                }
            }
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // A pending blProcCancel consumes this click; otherwise dgvDesign is exported to the
            // chosen file, and when dataGridView_ExportToExcel returns true the file is opened
            // with its associated program.
            if (blProcCancel)
                blProcCancel = false;
            else
            {
                try
                {
                    var saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = "설계표 엑셀 저장하기";
                    saveFileDialog.Filter = "Excel Files(2003)|*.xls|Excel Files(2007)|*.xlsx";
                    // The suggested name is a fixed prefix plus the current time.
                    saveFileDialog.FileName = "설계표_" + DateTime.Now.ToString("yyyyMMddhhmmsss");

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (dataGridView_ExportToExcel(saveFileDialog.FileName, dgvDesign))
                        {
                            Process.Start(saveFileDialog.FileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog, export or launch is shown with its message
                    // and stack trace instead of being passed on.
                    MessageBox.Show("엑셀 내보내기 중 오류가 발생하였습니다." + Environment.NewLine + "오류메시지: " + ex.Message + Environment.NewLine + ex.StackTrace);
                }
            }
        }
        #endregion
    }
}
