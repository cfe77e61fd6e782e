/*
 * Gives a top-most dialog that steps backward or forward through the recipient rows of the MDI
 * window's KJUKYU1 table and selects the nearest row that matches a chosen search item. The item
 * picked in comboBox1 decides two things: which column Serch reads, either from the row itself or
 * from its HOUSYU1 parent through the relation R_HOUSYU1, and how Compare tests that value against
 * the condition text. Each button click rebuilds that relation, re-reads the rows sorted by
 * VIEWIDX and scans outward from the grid's current row. The chosen item, the condition text and
 * the window position are kept on FormMain when the dialog closes and restored when it loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using System.Globalization;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei27
{
    public class FormRecipientSerch : FormDialogBaseHotei
    {
        /// <summary>
        /// MDI stays null with this constructor, and every handler below dereferences it.
        /// </summary>
        public FormRecipientSerch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owning MDI window: it supplies the data set MDI.D.T, the grid whose current row starts
        /// each scan, and SelectReDraw for showing a hit.
        /// </summary>
        private FormMDIBaseHotei MDI;
        /// <summary>
        /// KJUKYU1 rows sorted by VIEWIDX. An index into this array is used as the same position in
        /// MDI.dataGridView1, so both must list rows in the same order.
        /// </summary>
        private System.Data.DataRow[] Rows;

        public FormRecipientSerch(FormMDIBaseHotei MDI_)
        {
            InitializeComponent();
            MDI = MDI_;
            // This is only the first snapshot; both search buttons select it again, so rows added
            // or removed after the dialog opened are still seen.
            Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
        }
        
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Sets both the minimum and the current size to 406 by 295, the same minimum the
            // designer assigns.
            Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(406, 295));
            Hand.Fendevio.Lambda.Utility.FormSizeChange(this, new System.Drawing.Size(406, 295));
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // IsNum is reset first so that every item except the two numeric ones gets free text
            // input.
            dialogTextBox1.IsNum = false;
            switch (comboBox1.Text)
            {
                case "受給者No.":
                case "郵便番号":
                    dialogTextBox1.IsNum = true;
                    dialogTextBox1.Enabled = true;
                    break;
                case "支払調書提出する":
                case "受給者区分(個人)":
                case "受給者区分(法人)":
                case "１号該当":
                case "２号該当":
                case "３号該当":
                case "４号該当":
                case "５号該当":
                case "６号該当":
                case "７号該当":
                case "８号該当":
                case "未払報酬あり":
                    // Compare ignores the condition text for these flag and category items, so the
                    // box is cleared and locked.
                    dialogTextBox1.Text = "";
                    dialogTextBox1.Enabled = false;
                    break;
                default:
                    dialogTextBox1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Reads the value or values for the current search item from Rows[_index] and reports
        /// whether Compare accepts any of them. The 該当 items test six columns and 未払報酬あり tests
        /// twelve, stopping at the first hit. Any exception counts as no match, for example a row
        /// with no HOUSYU1 parent, where GetParentRow returns null.
        /// </summary>
        private bool Serch(int _index)
        {
            bool isDisp = false;
            try
            {
                switch (comboBox1.Text)
                {
                    case "受給者No.":
                        isDisp = Compare(this.Rows[_index]["C11"].ToString());
                        break;
                    case "郵便番号":
                        // The postal code is stored in two columns and joined before comparing, so
                        // "123" and "4567" give "1234567".
                        isDisp = Compare(this.Rows[_index]["C12"].ToString() + this.Rows[_index]["C13"].ToString());
                        break;
                    case "住所":
                        isDisp = Compare(this.Rows[_index]["C14"].ToString());
                        break;
                    case "フリガナ":
                        isDisp = Compare(this.Rows[_index]["C20"].ToString());
                        break;
                    case "氏名":
                        isDisp = Compare(this.Rows[_index]["C15"].ToString());
                        break;
                    case "支払調書提出する":
                        // Items read from the parent table rely on the R_HOUSYU1 relation that the
                        // button handlers create just before scanning.
                        isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C103"].ToString());
                        break;
                    case "受給者区分(個人)":
                        isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C104"].ToString());
                        break;
                    case "受給者区分(法人)":
                        // Uses the same column as the individual case; Compare tells them apart by
                        // expecting "1" instead of "0".
                        isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C104"].ToString());
                        break;
                    case "１号該当":
                    case "２号該当":
                    case "３号該当":
                    case "４号該当":
                    case "５号該当":
                    case "６号該当":
                    case "７号該当":
                    case "８号該当":
                        isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C111"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C121"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C131"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C141"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C151"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C161"].ToString());
                        break;
                    case "未払報酬あり":
                        isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C114"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C124"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C134"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C144"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C154"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C164"].ToString());

                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C116"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C126"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C136"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C146"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C156"].ToString());
                        if (!isDisp) isDisp = Compare(Rows[_index].GetParentRow("R_HOUSYU1")["C166"].ToString());
                        break;
                }
            }
            catch
            {
            }
            return isDisp;
        }

        /// <summary>
        /// Tests one column value against the item in comboBox1. Text items run a culture-aware
        /// substring search for the condition text, flag items compare with fixed codes, and
        /// category items need an exact label match.
        /// </summary>
        private bool Compare(string value_)
        {
            // The current culture's CompareInfo applies IgnoreCase and IgnoreWidth, so full-width
            // and half-width forms of the same characters match.
            System.Globalization.CompareInfo ci = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            bool ret = false;
            switch (comboBox1.Text)
            {
                case "受給者No.":
                case "住所":
                case "フリガナ":
                case "氏名":
                    // A blank or whitespace-only condition never matches, although the text
                    // searched for is the untrimmed one.
                    if (this.dialogTextBox1.Text.Trim() != String.Empty)
                        if (ci.IndexOf(value_, dialogTextBox1.Text, System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreWidth) != -1)
                            ret = true;
                    break;
                case "郵便番号":
                    // IgnoreSymbols drops punctuation on both sides, so a condition such as
                    // "123-4567" still finds the joined value "1234567".
                    if (this.dialogTextBox1.Text.Trim() != String.Empty)
                        if (ci.IndexOf(value_, dialogTextBox1.Text, System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreSymbols | System.Globalization.CompareOptions.IgnoreWidth) != -1)
                            ret = true;
                    break;
                case "支払調書提出する":
                    if (value_ == "0")
                        ret = true;
                    break;
                case "受給者区分(個人)":
                    if (value_ == "0")
                        ret = true;
                    break;
                case "受給者区分(法人)":
                    if (value_ == "1")
                        ret = true;
                    break;
                case "１号該当":
                    // Category items need the stored value to equal the whole label exactly,
                    // including the leading full-width digit and the space; any other spelling
                    // never matches.
                    if (value_ == "１ 原稿料・作曲料等")
                        ret = true;
                        break;
                case "２号該当":
                    if (value_ == "２ 弁護士・税理士等")
                        ret = true;
                        break;
                case "３号該当":
                    if (value_ == "３ 社会保険診療報酬")
                        ret = true;
                        break;
                case "４号該当":
                    if (value_ == "４ 野球選手・外交員等")
                        ret = true;
                        break;
                case "５号該当":
                    if (value_ == "５ 芸能等の出演等")
                        ret = true;
                        break;
                case "６号該当":
                    if (value_ == "６ ホステス等")
                        ret = true;
                        break;
                case "７号該当":
                    if (value_ == "７ 契約金")
                        ret = true;
                        break;
                case "８号該当":
                    if (value_ == "８ 賞金")
                        ret = true;
                        break;
                case "未払報酬あり":
                    // Any value other than "0" matches, so an empty value also counts; ToString on
                    // a DBNull column gives an empty value.
                    if (value_ != "0")
                        ret = true;
                    break;
            }
            return ret;
        }
              
        /// <summary>
        /// Clears every relation on the data set first, so a relation left by an earlier search
        /// cannot make Add fail on the duplicate name. HOUSYU1.VIEWIDX is the parent and KJUKYU1.C1
        /// the child, and false skips creating constraints.
        /// </summary>
        private void SetRelations()
        {
            MDI.D.T.Relations.Clear();
            MDI.D.T.Relations.Add("R_HOUSYU1",
                  MDI.D.T.Tables["HOUSYU1"].Columns["VIEWIDX"],
                  MDI.D.T.Tables["KJUKYU1"].Columns["C1"],
                  false);
        }

        /// <summary>
        /// Scans backward from the row above the grid's current row toward index 0 and selects the
        /// first match.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item chosen, nothing is searched.
                if (String.IsNullOrEmpty(comboBox1.Text))
                {
                    return;
                }

                SetRelations();
                Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");

                // If the current row is the first, the loop never runs and the not-found message
                // appears. A null CurrentRow throws, and the catch reports it.
                for (int _index = MDI.dataGridView1.CurrentRow.Index - 1; _index >= 0; _index--)
                {
                    if (this.Serch(_index))
                    {
                        // SelectReDraw receives the row's VIEWIDX, not its array position.
                        // Activate then brings the dialog back to the front, so the next click
                        // continues from the new current row.
                        MDI.SelectReDraw((int)Rows[_index]["VIEWIDX"]);
                        Activate();
                        return;
                    }
                }

                // Reached only when no earlier row matched.
                MDI.D.MessageManKobetu.MessageShow("HOTEI002", "受給者");
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            // Runs after a scan that found nothing or after an exception. A match or an empty item
            // returns before this point, leaving the relation in place until the next SetRelations
            // clears it.
            MDI.D.T.Relations.Clear();
        }

        /// <summary>
        /// Works like buttonPrev_Click but scans forward, from the row below the current one to the
        /// end of Rows, and shows its own not-found message.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(comboBox1.Text))
                {
                    return;
                }

                SetRelations();

                Rows = MDI.D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");

                for (int _index = MDI.dataGridView1.CurrentRow.Index + 1; _index < Rows.Length; _index++)
                {
                    if (this.Serch(_index))
                    {
                        MDI.SelectReDraw((int)Rows[_index]["VIEWIDX"]);
                        Activate();
                        return;
                    }
                }
                MDI.D.MessageManKobetu.MessageShow("HOTEI003", "受給者");
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            MDI.D.T.Relations.Clear();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the position, item index and condition text on FormMain for the next Load. If
        /// MdiParentForm is not a FormMain, the cast gives null, the exception is swallowed and
        /// nothing is saved.
        /// </summary>
        private void FormRecipientSerch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FormMain FM = MDI.MdiParentForm as FormMain;
                FM.RecipientSerchLocation = new System.Drawing.Point(this.DesktopLocation.X, this.DesktopLocation.Y);
                FM.RecipientSerchItem = comboBox1.SelectedIndex;
                FM.RecipientSerchJyoken = dialogTextBox1.Text;
            }
            catch  { }
        }

        /// <summary>
        /// The first time the dialog opens it goes to the bottom-right corner of the MDI parent,
        /// clamped to non-negative coordinates; later openings reuse the saved location.
        /// </summary>
        private void FormRecipientSerch_Load(object sender, EventArgs e)
        {
            try
            {
                FormMain FM = MDI.MdiParentForm as FormMain;

                if (FM.IsFirstRecipientSerch)
                {
                    this.StartPosition = FormStartPosition.Manual;
                    System.Windows.Forms.Form f = MDI.MdiParent;
                    // Example: a parent at (100, 50) sized 1200 by 800, with a 406 by 295 dialog,
                    // gives X = 100 + 1200 - 406 = 894 and Y = 50 + 800 - 295 = 555.
                    int X = f.DesktopLocation.X + f.Width - this.Width;
                    int Y = f.DesktopLocation.Y + f.Height - this.Height;
                    this.DesktopLocation = new System.Drawing.Point(X > 0 ? X : 0, Y > 0 ? Y : 0);
                    // Cleared here, so only the first opening uses the corner placement.
                    FM.IsFirstRecipientSerch = false;
                }
                else
                {
                    System.Drawing.Point pt = FM.RecipientSerchLocation;
                    this.DesktopLocation = new System.Drawing.Point(pt.X, pt.Y);
                }
                Hand.Fendevio.FendevioCommon2.CommonUtility.FormLocationAdjust(this);

                // The item is restored before the text. Setting SelectedIndex raises
                // SelectedIndexChanged, which may clear and disable the box, and the saved text is
                // then written over it.
                comboBox1.SelectedIndex = FM.RecipientSerchItem;
                dialogTextBox1.Text = FM.RecipientSerchJyoken;
            }
            catch  { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dialogTextBox1 = new DialogTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPrev = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(400, 175);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCancel.Location = new System.Drawing.Point(283, 12);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "閉じる(&C)";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Location = new System.Drawing.Point(172, 12);
            this.buttonOK.Text = "次へ検索(&Z)";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.TabIndex = 3;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo utti4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, utti4);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(400, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "受給者検索";
            this.titleLabel.Visible = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonPrev);
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 213);
            this.ultraGroupBox7.Size = new System.Drawing.Size(400, 50);
            this.ultraGroupBox7.TabIndex = 1;
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonOK, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonCancel, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonHelp, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonPrev, 0);
            // 
            // dialogTextBox1
            // 
            this.dialogTextBox1.InputSize = 28;
            this.dialogTextBox1.IsNum = false;
            this.dialogTextBox1.Location = new System.Drawing.Point(126, 12);
            this.dialogTextBox1.Name = "dialogTextBox1";
            this.dialogTextBox1.Size = new System.Drawing.Size(237, 27);
            this.dialogTextBox1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.dialogTextBox1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 166);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(398, 8);
            this.panel3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "検索条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 100);
            this.label1.TabIndex = 0;
            this.label1.Text = "受給者を検索します。\r\n検索項目を設定して、検索条件を入力してください。\r\n検索条件には受給者情報で入力した内容を入力してください。\r\n検索項目に受給者情報以外の項目を設定している場合は\r\n検索条件の入力はできません。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "検索項目";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(398, 49);
            this.panel2.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "受給者No.",
            "郵便番号",
            "住所",
            "フリガナ",
            "氏名",
            "支払調書提出する",
            "受給者区分(個人)",
            "受給者区分(法人)",
            "１号該当",
            "２号該当",
            "３号該当",
            "４号該当",
            "５号該当",
            "６号該当",
            "７号該当",
            "８号該当",
            "未払報酬あり"});
            this.comboBox1.Location = new System.Drawing.Point(126, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(169, 28);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 117);
            this.panel1.TabIndex = 0;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonPrev.Location = new System.Drawing.Point(61, 12);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(105, 30);
            this.buttonPrev.TabIndex = 1;
            this.buttonPrev.Text = "前へ検索(&K)";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // FormRecipientSerch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(400, 263);
            this.MinimumSize = new System.Drawing.Size(406, 295);
            this.Name = "FormRecipientSerch";
            this.Text = "受給者(報酬料金等)の検索";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRecipientSerch_FormClosing);
            this.Load += new System.EventHandler(this.FormRecipientSerch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private DialogTextBox dialogTextBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton buttonPrev;
    }
}
