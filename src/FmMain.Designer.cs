namespace CableBuilder
{
    partial class FmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbEmail = new System.Windows.Forms.Label();
            this.lbExpDate = new System.Windows.Forms.Label();
            this.lbMaxCopy = new System.Windows.Forms.Label();
            this.lbMemberType = new System.Windows.Forms.Label();
            this.btnPowerCable = new System.Windows.Forms.Button();
            this.btnMetalWire = new System.Windows.Forms.Button();
            this.btnOverheadConductor = new System.Windows.Forms.Button();
            this.pgbMain = new System.Windows.Forms.ProgressBar();
            this.lbMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "이메일";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "만료일";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "사용 수";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "사용자 구분";
            // 
            // lbEmail
            // 
            this.lbEmail.Location = new System.Drawing.Point(115, 20);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(260, 20);
            this.lbEmail.TabIndex = 4;
            // 
            // lbExpDate
            // 
            this.lbExpDate.Location = new System.Drawing.Point(115, 45);
            this.lbExpDate.Name = "lbExpDate";
            this.lbExpDate.Size = new System.Drawing.Size(260, 20);
            this.lbExpDate.TabIndex = 5;
            // 
            // lbMaxCopy
            // 
            this.lbMaxCopy.Location = new System.Drawing.Point(115, 70);
            this.lbMaxCopy.Name = "lbMaxCopy";
            this.lbMaxCopy.Size = new System.Drawing.Size(260, 20);
            this.lbMaxCopy.TabIndex = 6;
            // 
            // lbMemberType
            // 
            this.lbMemberType.Location = new System.Drawing.Point(115, 95);
            this.lbMemberType.Name = "lbMemberType";
            this.lbMemberType.Size = new System.Drawing.Size(260, 20);
            this.lbMemberType.TabIndex = 7;
            // 
            // btnPowerCable
            // 
            this.btnPowerCable.Location = new System.Drawing.Point(20, 130);
            this.btnPowerCable.Name = "btnPowerCable";
            this.btnPowerCable.Size = new System.Drawing.Size(355, 35);
            this.btnPowerCable.TabIndex = 8;
            this.btnPowerCable.Text = "전력케이블 설계";
            this.btnPowerCable.UseVisualStyleBackColor = true;
            this.btnPowerCable.Click += new System.EventHandler(this.btnPowerCable_Click);
            // 
            // btnMetalWire
            // 
            this.btnMetalWire.Location = new System.Drawing.Point(20, 170);
            this.btnMetalWire.Name = "btnMetalWire";
            this.btnMetalWire.Size = new System.Drawing.Size(355, 35);
            this.btnMetalWire.TabIndex = 9;
            this.btnMetalWire.Text = "금속 선재 설계 (Metal Wire)";
            this.btnMetalWire.UseVisualStyleBackColor = true;
            this.btnMetalWire.Click += new System.EventHandler(this.btnMetalWire_Click);
            // 
            // btnOverheadConductor
            // 
            this.btnOverheadConductor.Location = new System.Drawing.Point(20, 210);
            this.btnOverheadConductor.Name = "btnOverheadConductor";
            this.btnOverheadConductor.Size = new System.Drawing.Size(355, 35);
            this.btnOverheadConductor.TabIndex = 10;
            this.btnOverheadConductor.Text = "가공선로용 전선 설계 (Overhead Conductor)";
            this.btnOverheadConductor.UseVisualStyleBackColor = true;
            this.btnOverheadConductor.Click += new System.EventHandler(this.btnOverheadConductor_Click);
            // 
            // pgbMain
            // 
            this.pgbMain.Location = new System.Drawing.Point(20, 255);
            this.pgbMain.Name = "pgbMain";
            this.pgbMain.Size = new System.Drawing.Size(355, 18);
            this.pgbMain.TabIndex = 11;
            // 
            // lbMessage
            // 
            this.lbMessage.Location = new System.Drawing.Point(20, 278);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(355, 35);
            this.lbMessage.TabIndex = 12;
            // 
            // FmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 325);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.lbExpDate);
            this.Controls.Add(this.lbMaxCopy);
            this.Controls.Add(this.lbMemberType);
            this.Controls.Add(this.btnPowerCable);
            this.Controls.Add(this.btnMetalWire);
            this.Controls.Add(this.btnOverheadConductor);
            this.Controls.Add(this.pgbMain);
            this.Controls.Add(this.lbMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CableBuilder";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.Label lbExpDate;
        private System.Windows.Forms.Label lbMaxCopy;
        private System.Windows.Forms.Label lbMemberType;
        public System.Windows.Forms.Button btnPowerCable;
        private System.Windows.Forms.Button btnMetalWire;
        private System.Windows.Forms.Button btnOverheadConductor;
        private System.Windows.Forms.ProgressBar pgbMain;
        private System.Windows.Forms.Label lbMessage;
    }
}
