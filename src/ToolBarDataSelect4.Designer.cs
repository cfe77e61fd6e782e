namespace Hand.Fendevio.Hotei27 {
    partial class ToolBarDataSelect4 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent() {
            this.labelSyoriTuki = new System.Windows.Forms.Label();
            this.comboBoxSyoriTuki = new DialogComboBox();
            this.buttonZengetsuCopy = new System.Windows.Forms.Button();
            this.buttonGensenCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSyoriTuki
            // 
            this.labelSyoriTuki.AutoSize = true;
            this.labelSyoriTuki.Location = new System.Drawing.Point(10, 15);
            this.labelSyoriTuki.Name = "labelSyoriTuki";
            this.labelSyoriTuki.Size = new System.Drawing.Size(41, 12);
            this.labelSyoriTuki.TabIndex = 0;
            this.labelSyoriTuki.Text = "処理月";
            // 
            // comboBoxSyoriTuki
            // 
            this.comboBoxSyoriTuki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSyoriTuki.FormattingEnabled = true;
            this.comboBoxSyoriTuki.Items.AddRange(new object[] {
            "１月",
            "２月",
            "３月",
            "４月",
            "５月",
            "６月",
            "７月",
            "８月",
            "９月",
            "10月",
            "11月",
            "12月分 １回目",
            "12月分 ２回目",
            "賞与 １回目",
            "賞与 ２回目",
            "賞与 ３回目",
            "賞与 ４回目",
            "賞与 ５回目"});
            this.comboBoxSyoriTuki.Location = new System.Drawing.Point(57, 10);
            this.comboBoxSyoriTuki.Name = "comboBoxSyoriTuki";
            this.comboBoxSyoriTuki.Size = new System.Drawing.Size(119, 20);
            this.comboBoxSyoriTuki.TabIndex = 1;
            // 
            // buttonZengetsuCopy
            // 
            this.buttonZengetsuCopy.AutoSize = true;
            this.buttonZengetsuCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonZengetsuCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonZengetsuCopy.Location = new System.Drawing.Point(190, 9);
            this.buttonZengetsuCopy.Name = "buttonZengetsuCopy";
            this.buttonZengetsuCopy.Size = new System.Drawing.Size(117, 22);
            this.buttonZengetsuCopy.TabIndex = 6;
            this.buttonZengetsuCopy.TabStop = false;
            this.buttonZengetsuCopy.Text = "前月分をコピー(&R)";
            this.buttonZengetsuCopy.UseVisualStyleBackColor = true;
            this.buttonZengetsuCopy.Click += new System.EventHandler(this.buttonZengetsuCopy_Click);
            // 
            // buttonGensenCopy
            // 
            this.buttonGensenCopy.AutoSize = true;
            this.buttonGensenCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonGensenCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonGensenCopy.Location = new System.Drawing.Point(316, 9);
            this.buttonGensenCopy.Name = "buttonGensenCopy";
            this.buttonGensenCopy.Size = new System.Drawing.Size(141, 22);
            this.buttonGensenCopy.TabIndex = 7;
            this.buttonGensenCopy.TabStop = false;
            this.buttonGensenCopy.Text = "源泉徴収簿へコピー(&L)";
            this.buttonGensenCopy.UseVisualStyleBackColor = true;
            this.buttonGensenCopy.Click += new System.EventHandler(this.button1_Click);
            // 
            // ToolBarDataSelect4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonGensenCopy);
            this.Controls.Add(this.buttonZengetsuCopy);
            this.Controls.Add(this.comboBoxSyoriTuki);
            this.Controls.Add(this.labelSyoriTuki);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect4";
            this.Size = new System.Drawing.Size(473, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelSyoriTuki;
        public System.Windows.Forms.Button buttonZengetsuCopy;
        public System.Windows.Forms.Button buttonGensenCopy;
        public DialogComboBox comboBoxSyoriTuki;
    }
}
