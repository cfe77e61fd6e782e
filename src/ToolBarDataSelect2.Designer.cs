namespace Hand.Fendevio.Hotei27 {
    partial class ToolBarDataSelect2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent() {
            this.buttonSort = new System.Windows.Forms.Button();
            this.buttonItininbetu = new System.Windows.Forms.Button();
            this.buttonKJUKYU = new System.Windows.Forms.Button();
            this.buttonHOUSYU = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSort
            // 
            this.buttonSort.AutoSize = true;
            this.buttonSort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSort.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSort.Location = new System.Drawing.Point(111, 8);
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.Size = new System.Drawing.Size(81, 22);
            this.buttonSort.TabIndex = 14;
            this.buttonSort.Text = "並べ替え(&T)";
            this.buttonSort.UseVisualStyleBackColor = true;
            this.buttonSort.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // buttonItininbetu
            // 
            this.buttonItininbetu.AutoSize = true;
            this.buttonItininbetu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonItininbetu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonItininbetu.Location = new System.Drawing.Point(3, 8);
            this.buttonItininbetu.Name = "buttonItininbetu";
            this.buttonItininbetu.Size = new System.Drawing.Size(93, 22);
            this.buttonItininbetu.TabIndex = 13;
            this.buttonItininbetu.Text = "一人別入力(&R)";
            this.buttonItininbetu.UseVisualStyleBackColor = true;
            this.buttonItininbetu.Click += new System.EventHandler(this.buttonItininbetu_Click);
            // 
            // buttonKJUKYU
            // 
            this.buttonKJUKYU.AutoSize = true;
            this.buttonKJUKYU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonKJUKYU.Location = new System.Drawing.Point(264, 8);
            this.buttonKJUKYU.Name = "buttonKJUKYU";
            this.buttonKJUKYU.Size = new System.Drawing.Size(75, 34);
            this.buttonKJUKYU.TabIndex = 15;
            this.buttonKJUKYU.Text = "受給者情報\r\n(Ctrl+E)";
            this.buttonKJUKYU.UseVisualStyleBackColor = true;
            this.buttonKJUKYU.Click += new System.EventHandler(this.buttonKJUKYU_Click);
            // 
            // buttonHOUSYU
            // 
            this.buttonHOUSYU.AutoSize = true;
            this.buttonHOUSYU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonHOUSYU.Location = new System.Drawing.Point(341, 8);
            this.buttonHOUSYU.Name = "buttonHOUSYU";
            this.buttonHOUSYU.Size = new System.Drawing.Size(63, 34);
            this.buttonHOUSYU.TabIndex = 16;
            this.buttonHOUSYU.Text = "支払調書\r\n(Ctrl+B)";
            this.buttonHOUSYU.UseVisualStyleBackColor = true;
            this.buttonHOUSYU.Click += new System.EventHandler(this.buttonHOUSYU_Click);
            // 
            // ToolBarDataSelect2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHOUSYU);
            this.Controls.Add(this.buttonKJUKYU);
            this.Controls.Add(this.buttonSort);
            this.Controls.Add(this.buttonItininbetu);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "ToolBarDataSelect2";
            this.Size = new System.Drawing.Size(446, 53);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button buttonSort;
        public System.Windows.Forms.Button buttonItininbetu;
        public System.Windows.Forms.Button buttonKJUKYU;
        public System.Windows.Forms.Button buttonHOUSYU;
    }
}
