/*
 * Gives a search dialog that moves the selection of its owning MDI form to the next or previous
 * record whose chosen field matches a condition. The constructor picks the data table and the list
 * of search items from the owner form's Name. Each search button re-reads that table sorted by
 * VIEWIDX, walks from the grid's current row index forward or backward, and calls Search for each
 * row. Search maps the chosen item to one or more columns and Compare decides the match, so both
 * read comboBox1 and dialogTextBox1 at call time. The chosen item, condition text and window
 * position are stored on the main form when the dialog closes and restored on Load.
 */
namespace Hand.Fendevio.Hotei27
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.FendevioCommon2;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolTip;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class FormKFUDOUSearch : FormDialogBaseHotei
    {
        private IContainer components;
        private ComboBox comboBox1;
        private DialogTextBox dialogTextBox1;
        private UltraButton buttonPrev;
        private Label label3;
        private Label label2;
        private Label label1;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// Owner form; it supplies the data set, the grid whose current row starts each search, its
        /// Name for choosing columns, and SelectReDraw for showing a hit.
        /// </summary>
        private FormMDIBaseHotei MDI;
        /// <summary>
        /// Rows of TableName ordered by VIEWIDX; search positions index into this array, and it is
        /// re-read on every button click so rows changed since opening are seen.
        /// </summary>
        private DataRow[] Rows;
        /// <summary>
        /// Name of the searched table; it stays empty when the owner's Name matches no case in the
        /// constructor.
        /// </summary>
        private string TableName = "";

        /// <summary>
        /// Builds the controls only; MDI, TableName and Rows stay unset, so the search handlers and
        /// Load rely on the other constructor.
        /// </summary>
        public FormKFUDOUSearch()
        {
            this.InitializeComponent();
        }

        public FormKFUDOUSearch(FormMDIBaseHotei MDI_)
        {
            string[] items = new string[0];
            this.InitializeComponent();
            this.MDI = MDI_;
            // The owner's Name decides the table and the items; an unlisted name leaves both the
            // item list and TableName empty.
            switch (this.MDI.Name)
            {
                case "KFUDOU_KIHON":
                    this.TableName = "KFUDOU1";
                    items = new string[] { "受給者No.", "郵便番号", "住所", "フリガナ", "氏名" };
                    break;

                case "SIYORY_TYOSYO":
                    this.TableName = "SIYORY1";
                    items = new string[] { 
                        "受給者No.", "郵便番号", "住所", "氏名", "提出区分：提出する", "区分", "区分(地代)", "区分(家賃)", "区分(権利金)", "区分(更新料)", "区分(承諾料)", "区分(名義書換料)", "区分(船舶使用料)", "区分(航空機賃料)", "区分(礼金)", 
                        "あっせんをした者(氏名)"
                     };
                    break;

                case "YZRIUK_TYOSYO":
                    this.TableName = "YZRIUK1";
                    items = new string[] { "受給者No.", "郵便番号", "住所", "氏名", "提出区分：提出する", "物件の種類", "物件の種類(土地)", "物件の種類(借地権)", "物件の種類(建物)", "物件の種類(船舶)", "物件の種類(航空機)", "あっせんをした者(氏名)" };
                    break;

                case "ASSENN_TYOSYO":
                    this.TableName = "ASSENN1";
                    items = new string[] { 
                        "受給者No.", "郵便番号", "住所", "氏名", "提出区分：提出する", "区分", "区分(譲渡)", "区分(譲受け)", "区分(貸付け)", "区分(借受け)", "物件の種類", 
                        "物件の種類(土地)", "物件の種類(借地権)", "物件の種類(地役権)", "物件の種類(建物)"
                     };
                    break;
            }
            this.comboBox1.Items.AddRange(items);
            // An empty filter selects every row, sorted ascending by VIEWIDX.
            this.Rows = this.MDI.D.T.Tables[this.TableName].Select("", "VIEWIDX");
        }

        /// <summary>
        /// Decides whether one cell value matches, by the rule of the current item. Free-text items
        /// do a culture-aware substring search that ignores width and case, so a full-width
        /// condition "ＡＢ" matches the value "xab". A blank or all-space condition never matches,
        /// though the untrimmed text is what is searched for. Flag and code items ignore the text
        /// box and test the value for equality. Any item not listed here yields false.
        /// </summary>
        private bool Compare(string value_)
        {
            bool isMatch = false;
            switch (this.comboBox1.Text)
            {
                case "受給者No.":
                case "住所":
                case "フリガナ":
                case "氏名":
                case "区分":
                case "物件の種類":
                case "あっせんをした者(氏名)":
                    if (this.dialogTextBox1.Text.Trim() != "")
                    {
                        CompareInfo compareInfo = CultureInfo.CurrentCulture.CompareInfo;
                        if (compareInfo.IndexOf(value_, this.dialogTextBox1.Text, CompareOptions.IgnoreWidth | CompareOptions.IgnoreCase) != -1)
                        {
                            isMatch = true;
                        }
                    }
                    break;

                // This case also ignores symbols, so the condition "123-4567" matches the value
                // "1234567" that Search builds by joining two postal columns.
                case "郵便番号":
                    if (this.dialogTextBox1.Text.Trim() != "")
                    {
                        CompareInfo info = CultureInfo.CurrentCulture.CompareInfo;
                        if (info.IndexOf(value_, this.dialogTextBox1.Text, CompareOptions.IgnoreWidth | CompareOptions.IgnoreCase | CompareOptions.IgnoreSymbols) != -1)
                        {
                            isMatch = true;
                        }
                    }
                    break;

                // Matches only a stored value of "0"; the text box is disabled for this item.
                case "提出区分：提出する":
                    if (value_ == "0")
                    {
                        isMatch = true;
                    }
                    break;

                case "区分(地代)":
                case "区分(家賃)":
                case "区分(権利金)":
                case "区分(更新料)":
                case "区分(承諾料)":
                case "区分(名義書換料)":
                case "区分(船舶使用料)":
                case "区分(航空機賃料)":
                case "区分(礼金)":
                case "区分(譲渡)":
                case "区分(譲受け)":
                case "区分(貸付け)":
                case "区分(借受け)":
                {
                    // Strips the item down to its bracketed word, e.g. "区分(家賃)" becomes "家賃",
                    // which the cell must equal exactly.
                    string kubun = this.comboBox1.Text.Replace("区分(", "").Replace(")", "");
                    if (value_ == kubun)
                    {
                        isMatch = true;
                    }
                    break;
                }
                case "物件の種類(土地)":
                case "物件の種類(借地権)":
                case "物件の種類(建物)":
                case "物件の種類(船舶)":
                case "物件の種類(航空機)":
                case "物件の種類(地役権)":
                {
                    // Uses the same stripping, e.g. "物件の種類(土地)" becomes "土地".
                    string syurui = this.comboBox1.Text.Replace("物件の種類(", "").Replace(")", "");
                    if (value_ == syurui)
                    {
                        isMatch = true;
                    }
                    break;
                }
            }
            return isMatch;
        }

        /// <summary>
        /// Keeps the text box in step with the item; this handler is also wired to the combo's
        /// Click. IsNum is reset first so only the number and postal items turn it on. Items judged
        /// by a fixed value clear and disable the box, because Compare ignores its text for them.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dialogTextBox1.IsNum = false;
            switch (this.comboBox1.Text)
            {
                case "受給者No.":
                case "郵便番号":
                    this.dialogTextBox1.IsNum = true;
                    this.dialogTextBox1.Enabled = true;
                    break;

                case "提出区分：提出する":
                case "区分(地代)":
                case "区分(家賃)":
                case "区分(権利金)":
                case "区分(更新料)":
                case "区分(承諾料)":
                case "区分(名義書換料)":
                case "区分(船舶使用料)":
                case "区分(航空機賃料)":
                case "区分(礼金)":
                case "物件の種類(土地)":
                case "物件の種類(借地権)":
                case "物件の種類(建物)":
                case "物件の種類(船舶)":
                case "物件の種類(航空機)":
                case "区分(譲渡)":
                case "区分(譲受け)":
                case "区分(貸付け)":
                case "区分(借受け)":
                case "物件の種類(地役権)":
                    this.dialogTextBox1.Text = "";
                    this.dialogTextBox1.Enabled = false;
                    break;

                default:
                    this.dialogTextBox1.Enabled = true;
                    break;
            }
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Sets both the minimum and the current size to 406 by 295, the same minimum as
            // InitializeComponent.
            Utility.FormMinimumSizeChange(this, new Size(0x196, 0x127));
            Utility.FormSizeChange(this, new Size(0x196, 0x127));
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Searches forward from the row after the grid's current row to the end, without wrapping.
        /// The first match is selected in the owner by its VIEWIDX, and the dialog is reactivated
        /// so it keeps focus for the next click. With no match, message HOTEI003 is shown. Nothing
        /// happens when no item is chosen, and any exception, such as a grid with no current row,
        /// goes to the debug message.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.comboBox1.Text))
                {
                    this.Rows = this.MDI.D.T.Tables[this.TableName].Select("", "VIEWIDX");
                    // The grid's current row index is used as a position in Rows, which is sorted
                    // by VIEWIDX.
                    for (int i = this.MDI.dataGridView1.CurrentRow.Index + 1; i < this.Rows.Length; i++)
                    {
                        if (this.Search(i))
                        {
                            this.MDI.SelectReDraw((int) this.Rows[i]["VIEWIDX"]);
                            base.Activate();
                            return;
                        }
                    }
                    this.MDI.D.MessageManKobetu.MessageShow("HOTEI003", new string[] { "受給者" });
                }
            }
            catch (Exception exception)
            {
                HoteiUtility.DebugMessageShow(exception.ToString());
            }
        }

        /// <summary>
        /// Mirrors buttonOK_Click but goes backward from the row before the current one down to
        /// index 0, showing message HOTEI002 when nothing matches.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.comboBox1.Text))
                {
                    this.Rows = this.MDI.D.T.Tables[this.TableName].Select("", "VIEWIDX");
                    for (int i = this.MDI.dataGridView1.CurrentRow.Index - 1; i >= 0; i--)
                    {
                        if (this.Search(i))
                        {
                            this.MDI.SelectReDraw((int) this.Rows[i]["VIEWIDX"]);
                            base.Activate();
                            return;
                        }
                    }
                    this.MDI.D.MessageManKobetu.MessageShow("HOTEI002", new string[] { "受給者" });
                }
            }
            catch (Exception exception)
            {
                HoteiUtility.DebugMessageShow(exception.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stores the position, the selected item index and the condition text on the main form so
        /// the next dialog can restore them; any failure, such as the owner's parent not being a
        /// FormMain, is ignored.
        /// </summary>
        private void FormKFUDOUSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FormMain mdiParentForm = this.MDI.MdiParentForm as FormMain;
                mdiParentForm.KFUDOUSearchLocation = new Point(base.DesktopLocation.X, base.DesktopLocation.Y);
                mdiParentForm.KFUDOUSearchItem = this.comboBox1.SelectedIndex;
                mdiParentForm.KFUDOUSearchJyoken = this.dialogTextBox1.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first opening places the dialog at the bottom-right corner of the MDI parent and
        /// clears the first-time flag; later openings reuse the location saved on closing.
        /// </summary>
        private void FormKFUDOUSearch_Load(object sender, EventArgs e)
        {
            try
            {
                FormMain mdiParentForm = this.MDI.MdiParentForm as FormMain;
                if (mdiParentForm.IsFirstKFUDOUSearch)
                {
                    base.StartPosition = FormStartPosition.Manual;
                    Form mdiParent = this.MDI.MdiParent;
                    Point desktopLocation = mdiParent.DesktopLocation;
                    // Example: a parent at (100, 50) sized 1000 by 700 and a dialog of 406 by 295
                    // give x = 694 and y = 455; negative results are clamped to 0.
                    int x = (desktopLocation.X + mdiParent.Width) - base.Width;
                    int y = (mdiParent.DesktopLocation.Y + mdiParent.Height) - base.Height;
                    base.DesktopLocation = new Point((x > 0) ? x : 0, (y > 0) ? y : 0);
                    mdiParentForm.IsFirstKFUDOUSearch = false;
                }
                else
                {
                    Point kFUDOUSearchLocation = mdiParentForm.KFUDOUSearchLocation;
                    base.DesktopLocation = new Point(kFUDOUSearchLocation.X, kFUDOUSearchLocation.Y);
                }
                CommonUtility.FormLocationAdjust(this);
                // Setting the index raises SelectedIndexChanged, which sets the text box's enabled
                // state and numeric mode before the saved text is put back.
                this.comboBox1.SelectedIndex = mdiParentForm.KFUDOUSearchItem;
                this.dialogTextBox1.Text = mdiParentForm.KFUDOUSearchJyoken;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lays out three stacked panels for the explanation, the item combo and the condition box.
        /// It adds the Prev button beside the base form's OK, Cancel and Help buttons and relabels
        /// OK as the forward search. The combo is a drop-down list, so its Text is one of the items
        /// or empty.
        /// </summary>
        private void InitializeComponent()
        {
            UltraToolTipInfo toolTipInfo = new UltraToolTipInfo("ヘルプを表示します", ToolTipImage.Default, "ヘルプ", DefaultableBoolean.Default);
            this.panel3 = new Panel();
            this.dialogTextBox1 = new DialogTextBox();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.comboBox1 = new ComboBox();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.buttonPrev = new UltraButton();
            ((ISupportInitialize) this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize) this.ultraGroupBox7).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.panel3);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Size = new Size(400, 0xaf);
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.buttonCancel.Location = new Point(0x11c, 12);
            this.buttonCancel.Text = "閉じる(&C)";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.buttonOK.Location = new Point(0xad, 12);
            this.buttonOK.Text = "次へ検索(&Z)";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            toolTipInfo.ToolTipText = "ヘルプを表示します";
            toolTipInfo.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, toolTipInfo);
            this.titleLabel.Size = new Size(400, 0x26);
            this.titleLabel.Text = "受給者選択";
            this.titleLabel.Visible = false;
            this.ultraGroupBox7.Controls.Add(this.buttonPrev);
            this.ultraGroupBox7.Location = new Point(0, 0xd5);
            this.ultraGroupBox7.Size = new Size(400, 50);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonOK, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonCancel, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonHelp, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonPrev, 0);
            this.panel3.BackColor = Color.Transparent;
            this.panel3.Controls.Add(this.dialogTextBox1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(1, 0xa6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x18e, 8);
            this.panel3.TabIndex = 5;
            this.dialogTextBox1.InputSize = 0x1c;
            this.dialogTextBox1.IsNum = false;
            this.dialogTextBox1.Location = new Point(0x7e, 12);
            this.dialogTextBox1.Name = "dialogTextBox1";
            this.dialogTextBox1.Size = new Size(0xed, 0x1b);
            this.dialogTextBox1.TabIndex = 0;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x25, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3d, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "検索条件";
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(1, 0x75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x18e, 0x31);
            this.panel2.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x25, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3d, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "検索項目";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0x7e, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xa9, 0x1c);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Click += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x18e, 0x75);
            this.panel1.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x175, 100);
            this.label1.TabIndex = 0;
            this.label1.Text = "受給者を検索します。\r\n検索項目を設定して、検索条件を入力してください。\r\n検索条件には受給者情報で入力した内容を入力してください。\r\n検索項目に受給者情報以外の項目を設定している場合は\r\n検索条件の入力はできません。";
            this.buttonPrev.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonPrev.Location = new Point(0x3d, 12);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new Size(0x69, 30);
            this.buttonPrev.TabIndex = 3;
            this.buttonPrev.Text = "前へ検索(&K)";
            this.buttonPrev.Click += new EventHandler(this.buttonPrev_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.ClientSize = new Size(400, 0x107);
            this.MinimumSize = new Size(0x196, 0x127);
            base.Name = "FormKFUDOUSearch";
            this.Text = "受給者(不動産)の検索";
            base.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FormKFUDOUSearch_FormClosing);
            base.Load += new EventHandler(this.FormKFUDOUSearch_Load);
            ((ISupportInitialize) this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.ultraGroupBox7).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the column or columns that the current item maps to in Rows[_index] and passes
        /// each to Compare, stopping at the first match. Columns differ per owner form, and an
        /// owner with no case for an item leaves the result false. Any exception, such as a missing
        /// column, is swallowed as no match.
        /// </summary>
        private bool Search(int _index)
        {
            bool isMatch = false;
            try
            {
                switch (this.comboBox1.Text)
                {
                    case "受給者No.":
                        isMatch = this.Compare(this.Rows[_index]["C11"].ToString());
                        break;

                    case "郵便番号":
                        isMatch = this.Compare(this.Rows[_index]["C12"].ToString() + this.Rows[_index]["C13"].ToString());
                        break;

                    case "住所":
                        isMatch = this.Compare(this.Rows[_index]["C14"].ToString());
                        break;

                    case "フリガナ":
                        isMatch = this.Compare(this.Rows[_index]["C15"].ToString());
                        break;

                    case "氏名":
                        // KFUDOU1 holds kana in C15, so its name is in C16; the other tables hold
                        // the name in C15.
                        if (this.MDI.Name == "KFUDOU_KIHON")
                        {
                            isMatch = this.Compare(this.Rows[_index]["C16"].ToString());
                        }
                        else
                        {
                            isMatch = this.Compare(this.Rows[_index]["C15"].ToString());
                        }
                        break;

                    case "提出区分：提出する":
                        isMatch = this.Compare(this.Rows[_index]["C16"].ToString());
                        break;

                    case "あっせんをした者(氏名)":
                        switch (this.MDI.Name)
                        {
                            case "SIYORY_TYOSYO":
                                isMatch = this.Compare(this.Rows[_index]["C82"].ToString());
                                break;

                            case "YZRIUK_TYOSYO":
                                isMatch = this.Compare(this.Rows[_index]["C92"].ToString());
                                break;
                        }
                        break;

                    case "区分":
                    case "区分(地代)":
                    case "区分(家賃)":
                    case "区分(権利金)":
                    case "区分(更新料)":
                    case "区分(承諾料)":
                    case "区分(名義書換料)":
                    case "区分(船舶使用料)":
                    case "区分(航空機賃料)":
                    case "区分(礼金)":
                    case "区分(譲渡)":
                    case "区分(譲受け)":
                    case "区分(貸付け)":
                    case "区分(借受け)":
                        // The category is read from columns spaced ten apart starting at C21:
                        // SIYORY1 checks C21, C31, C41, C51 and C61, and ASSENN1 checks C21 and
                        // C31.
                        switch (this.MDI.Name)
                        {
                            case "SIYORY_TYOSYO":
                                for (int i = 0; i <= 4; i++)
                                {
                                    isMatch = this.Compare(this.Rows[_index][string.Format("C{0}", (i * 10) + 0x15)].ToString());
                                    if (isMatch)
                                    {
                                        break;
                                    }
                                }
                                break;

                            case "ASSENN_TYOSYO":
                                for (int j = 0; j <= 1; j++)
                                {
                                    isMatch = this.Compare(this.Rows[_index][string.Format("C{0}", (j * 10) + 0x15)].ToString());
                                    if (isMatch)
                                    {
                                        break;
                                    }
                                }
                                break;
                        }
                        break;

                    case "物件の種類":
                    case "物件の種類(土地)":
                    case "物件の種類(借地権)":
                    case "物件の種類(建物)":
                    case "物件の種類(船舶)":
                    case "物件の種類(航空機)":
                    case "物件の種類(地役権)":
                        switch (this.MDI.Name)
                        {
                            case "YZRIUK_TYOSYO":
                                // YZRIUK1 spaces these columns twenty apart: k of 0, 1 and 2 gives
                                // C21, C41 and C61.
                                for (int k = 0; k <= 2; k++)
                                {
                                    isMatch = this.Compare(this.Rows[_index][string.Format("C{0}", (k * 20) + 0x15)].ToString());
                                    if (isMatch)
                                    {
                                        break;
                                    }
                                }
                                break;

                            case "ASSENN_TYOSYO":
                                for (int m = 0; m <= 1; m++)
                                {
                                    // ASSENN1 keeps property kinds at C41 and C51, after its two
                                    // category columns.
                                    isMatch = this.Compare(this.Rows[_index][string.Format("C{0}", (m * 10) + 0x29)].ToString());
                                    if (isMatch)
                                    {
                                        break;
                                    }
                                }
                                break;
                        }
                        break;
                }
            }
            catch
            {
            }
            return isMatch;
        }
    }
}
