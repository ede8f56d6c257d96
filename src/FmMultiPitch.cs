/*
 * Shows pitch values for up to five layers: on load it copies PitchSpec and PitchDesign into the
 * boxes and enables the used design boxes, and on OK it writes the design boxes back into
 * PitchDesign. Both arrays must be set before showing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    public partial class FmMultiPitch : Form
    {
        public string[] PitchSpec;
        public string[] PitchDesign;

        TextBox[] TbSpec;
        TextBox TBX;
        TextBox[] TbDesign;

        public FmMultiPitch()
        {
            InitializeComponent();
        }

        private void FmMultiPitch_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);

            TBX = new TextBox();
            TBX.Text = "0";
            // Slot 0 is a placeholder so index i matches layer i.
            TbSpec = new TextBox[6] { TBX, tbPitchS1, tbPitchS2, tbPitchS3, tbPitchS4, tbPitchS5 };
            TbDesign = new TextBox[6] { TBX, tbPitchD1, tbPitchD2, tbPitchD3, tbPitchD4, tbPitchD5 };

            // With PitchSpec of length 4, layers 1 to 3 are filled and enabled while 4 and 5 stay
            // disabled.
            int LyMaxIdx = PitchSpec.Length - 1;

            for (int i = 1; i <= TbSpec.Length - 1; i++)
            {
                bool Sw = (i <= LyMaxIdx);

                if (!Sw) { break; }

                TbSpec[i].Text = PitchSpec[i];
                TbDesign[i].Text = PitchDesign[i];
                TbDesign[i].Enabled = true;
            }

            BtnPitchOK.Select();
        }

        private void BtnPitchOK_Click(object sender, EventArgs e)
        {
            int LyMaxIdx = PitchSpec.Length - 1;

            // Writes into the caller's own array, so the edits remain there after the form closes.
            for (int i = 1; i <= LyMaxIdx; i++) { PitchDesign[i] = TbDesign[i].Text; }
        }
    }
}
