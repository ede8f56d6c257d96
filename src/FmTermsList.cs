/*
 * Shows a fixed reference sheet of cable terms in a read-only rich text box that fills the window.
 * The terms cover standards bodies, insulation materials, shielding practice, diameter
 * abbreviations and wire-size units. The constructor builds the controls first and then calls
 * SetText, which appends every line to a StringBuilder and assigns the finished text to the box in
 * one step. SetText depends on that order, because rtbTermsList only exists after
 * InitializeComponent has run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    public class FmTermsList : Form
    {
        private RichTextBox rtbTermsList;

        /// <summary>
        /// This is a field, so its contents persist for the life of the form. Each call to SetText
        /// appends the whole list again after whatever it already holds.
        /// </summary>
        private StringBuilder sbText = new StringBuilder();

        private IContainer components = null;

        public FmTermsList()
        {
            // This must come before SetText, which writes into rtbTermsList, and that control is
            // only created here.
            this.InitializeComponent();
            this.SetText();
        }

        private void SetText()
        {
            this.sbText.AppendLine("기준사양\t\t\t\t\t\t");
            this.sbText.AppendLine("         IEC     International Electronical Committee            국제전기표준회의");
            this.sbText.AppendLine("         USA     United States of America                        미국");
            this.sbText.AppendLine("         KS      Korean Standards                                한국 표준");
            this.sbText.AppendLine("         AS      Australian Standard                             오스트레일리아 표준");
            this.sbText.AppendLine("         KEPCO   Korea Electric Power Corporation                한국전력공사");
            this.sbText.AppendLine("         ASTM    American Society for Testing Materials          미국재료시험협회");
            // The tab-only lines act as blank separators between sections. The same holds for the
            // similar lines that follow.
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("절연체");
            this.sbText.AppendLine("         PVC     Polyvinyl Chloride                              염화비닐");
            this.sbText.AppendLine("         XLPE    Cross-Linked PolyEthyline                       가교 폴리에틸렌");
            this.sbText.AppendLine("         EPR     Ethylene-Propylene Rubber                       에틸렌 프로필렌 고무");
            this.sbText.AppendLine("         HEPR    Hard? Ethylene-Propylene Rubber                 경화 에틸렌 프로필렌 고무");
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("차폐   ");
            this.sbText.AppendLine("         차폐 베딩");
            this.sbText.AppendLine("                 동심 중성선 차폐를 하는 경우 일반적으로 아래에 반도전성 테이프를 횡권한다.\t");
            this.sbText.AppendLine("                         기본 : 1/4 중첩, 1매");
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("         차폐 써빙\t\t\t\t\t");
            this.sbText.AppendLine("                 중성선 차폐층 위에 써빙 방법\t\t\t\t");
            this.sbText.AppendLine("                 1) 직접 충실압축, 차폐층 사이의 공간을 압출 컴파운드로 채워준다.\t\t\t");
            this.sbText.AppendLine("                 \t\t\t\t");
            this.sbText.AppendLine("                 2) 중성선 차폐층 위에 (테이핑을 하고) 그 위에 일반 피복을 한다.\t\t\t\t");
            this.sbText.AppendLine("                     기본 : 테이핑 : 일반 부직포 테이프, 1/4 중첩, 1매\t\t\t");
            this.sbText.AppendLine("                 \t\t\t\t");
            this.sbText.AppendLine("                 3) 차폐층 위에 동테이프를 갭권하여 중성선층이 고정되도록 해준다.\t\t\t");
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("직경\t\t\t\t\t\t");
            this.sbText.AppendLine("         OD      Outer Diameter      외경\t\t\t");
            this.sbText.AppendLine("         CD      Center Diameter     층심경\t\t\t");
            this.sbText.AppendLine("         ID      Inner Diameter      내경\t\t\t");
            this.sbText.AppendLine("\t\t\t\t\t\t");
            this.sbText.AppendLine("단위\t\t\t\t\t\t");
            this.sbText.AppendLine("         mil     1/1000 inch = 0.0254 mm\t\t\t\t");
            this.sbText.AppendLine("         cmil    circular mil ; 단순히 외경의 자승\t\t\t\t");
            // Worked value: pi/4 is about 0.7854 and 0.0254^2 is 0.00064516, so their product is
            // about 0.000507 mm2 per cmil. Multiplied by 1000, that gives 0.5067 mm2 per kcmil.
            this.sbText.AppendLine("         kcmil   1000 cmil = pi/4 x 0.0254^2 x 1000 mm2 = 0.5067 mm2\t\t\t\t");
            // This is the inverse of the line above: 1 / 0.5067 is about 1.9735.
            this.sbText.AppendLine("         1mm2 = 1.9735 kcmil\t\t\t\t\t");
            // The text box is filled once, from the fully built string, rather than line by line.
            this.rtbTermsList.Text = this.sbText.ToString();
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
        /// Sets up a single read-only box docked to fill the client area. The window cannot be
        /// maximized, stays out of the taskbar and opens centered on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FmTermsList));
            this.rtbTermsList = new RichTextBox();
            this.SuspendLayout();
            this.rtbTermsList.Dock = DockStyle.Fill;
            this.rtbTermsList.Location = new Point(0, 0);
            this.rtbTermsList.Name = "rtbTermsList";
            this.rtbTermsList.ReadOnly = true;
            this.rtbTermsList.Size = new Size(969, 529);
            this.rtbTermsList.TabIndex = 0;
            this.rtbTermsList.Text = "";
            this.AutoScaleDimensions = new SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(969, 529);
            this.Controls.Add(this.rtbTermsList);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FmTermsList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "용어정리";
            this.ResumeLayout(false);
        }
    }
}
