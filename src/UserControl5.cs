/*
 * Shows a two-column grid that pairs each import item from the form's textImportManager with a
 * column of the imported table, picked from a dropdown, and stores those pairings as MappingItem
 * entries. ShowInitialPanel builds the dropdown from the table's title row. It then adds one grid
 * row per ImportItems entry, hides the rows the manager marks hidden and restores saved mappings.
 * It must run before the check methods, which read the grid back. CheckKeyMapping rejects the page
 * when a ★ key row is unmapped. CheckInputData rebuilds the mappings and key indexes, then runs
 * ImportClass. Grid row index and dropdown index are the shared coordinates: dropdown entry j
 * stands for table column j.
 */
namespace Hand.Fendevio.Hotei27
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.FendevioCommon2;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class UserControl5 : UserControl
    {
        /// <summary>
        /// Prefix on a key row's first cell; the check methods find key rows by searching for it,
        /// so NO_KEYSTRING must never contain it.
        /// </summary>
        private const string KEYSTRING = "★　";
        private const string NO_KEYSTRING = "　　";
        private System.ComponentModel.IContainer components;
        private FormTextIO3 importForm;
        private Panel panel1;
        private UltraDataRow ultraDataRow;
        private UltraDataSource ultraDataSource1;
        private UltraGrid ultraGrid1;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// Dropdown choices for ImportCol; entry 0 is blank and entry j labels table column j, so a
        /// position in this list doubles as a column index.
        /// </summary>
        private ValueList _valueList = new ValueList();

        public UserControl5()
        {
            this.InitializeComponent();
        }

        public UserControl5(FormTextIO3 form_)
        {
            this.InitializeComponent();
            // The load and check methods read importForm, so this constructor must be used before
            // calling them.
            this.importForm = form_;
        }

        /// <summary>
        /// Returns false if rebuilding the mappings fails, if Execute reports failure or if it
        /// throws; IsCalc is set only after success.
        /// </summary>
        public bool CheckInputData()
        {
            if (!this.CheckInputDataBefore())
            {
                return false;
            }
            try
            {
                if (!new ImportClass(this.importForm.textImportManager, this.importForm.D).Execute())
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            this.importForm.IsCalc = true;
            return true;
        }

        public bool CheckInputDataBefore()
        {
            try
            {
                MappingItem item = new MappingItem();
                string mappedText = "";
                bool isKey = false;
                // Resets both key indexes and replaces the mapping list so each call starts fresh;
                // Key1Index 0 means no key row seen yet.
                this.importForm.textImportManager.Key1Index = 0;
                this.importForm.textImportManager.Key2Index = 0;
                this.importForm.textImportManager.ImportPatern.MappingData.Items = new System.Collections.ArrayList();
                for (int i = 0; i < this.ultraDataSource1.Rows.Count; i++)
                {
                    mappedText = this.ultraDataSource1.Rows[i][1].ToString();
                    isKey = this.ultraDataSource1.Rows[i][0].ToString().IndexOf(KEYSTRING) != -1;
                    // A blank choice means the row is unmapped and adds no item.
                    if (mappedText != "")
                    {
                        for (int j = 0; j < this._valueList.ValueListItems.Count; j++)
                        {
                            // The first entry whose text matches gives j; j is never 0 here, since
                            // entry 0 is blank and every other label starts with 列.
                            if (mappedText == this._valueList.ValueListItems[j].DataValue.ToString())
                            {
                                if (isKey)
                                {
                                    // The first key row fills Key1Index and sets Key2Index to -1;
                                    // each later key row overwrites Key2Index, so the last one
                                    // wins. Example: key rows mapped to entries 2 and 5 give 2 and
                                    // 5; a single key at entry 3 gives 3 and -1.
                                    if (this.importForm.textImportManager.Key1Index == 0)
                                    {
                                        this.importForm.textImportManager.Key1Index = j;
                                        this.importForm.textImportManager.Key2Index = -1;
                                    }
                                    else
                                    {
                                        this.importForm.textImportManager.Key2Index = j;
                                    }
                                }
                                // Records grid row i and column j; ShowInitialPanel reads Index
                                // and ColumnIndex back to restore the grid.
                                item = new MappingItem(i, j, mappedText);
                                this.importForm.textImportManager.ImportPatern.MappingData.Items.Add(item);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when every ★ row has a choice; it stops at the first unmapped row and shows
        /// message HOTEI043.
        /// </summary>
        public bool CheckKeyMapping()
        {
            bool allKeysMapped = true;
            try
            {
                for (int i = 0; i < this.ultraDataSource1.Rows.Count; i++)
                {
                    if (((this.ultraDataSource1.Rows[i][0].ToString().IndexOf(KEYSTRING) != -1) && (this.ultraDataSource1.Rows[i][1].ToString() == "")))
                    {
                        allKeysMapped = false;
                        break;
                    }
                }
            }
            catch
            {
            }
            if (!allKeysMapped)
            {
                this.importForm.M.MessageShow("HOTEI043");
            }
            return allKeysMapped;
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
        /// Top panel with an instruction label saying ★ marks required items, and a grid filling
        /// the rest, bound to a two-column source with add and delete off; HoteiCol is read-only
        /// and gray, ImportCol is a dropdown list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HoteiCol");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImportCol");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HoteiCol");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ImportCol");
            this.panel1 = new Panel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraGrid1 = new UltraGrid();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.panel1.SuspendLayout();
            this.ultraGrid1.BeginInit();
            this.ultraDataSource1.BeginInit();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x29c, 0x4b);
            this.panel1.TabIndex = 0;
            this.ultraLabel2.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.ultraLabel2.Location = new Point(0x11, 15);
            this.ultraLabel2.Margin = new Padding(3, 4, 3, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x20e, 0x35);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "魔法陣に対応する項目をリストから選択してください。\r\n★は必須項目です。";
            this.ultraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            column.CellActivation = Activation.ActivateOnly;
            appearance2.BackColor = Color.LightGray;
            column.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            column.Header.Appearance = appearance3;
            column.Header.Caption = "《魔法陣》項目名";
            column.Header.VisiblePosition = 0;
            column.SortIndicator = SortIndicator.Disabled;
            column.TabStop = false;
            column.Width = 0x119;
            column2.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            column2.CellClickAction = CellClickAction.EditAndSelectText;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            column2.Header.Appearance = appearance4;
            column2.Header.Caption = "《インポートファイル》項目名";
            column2.Header.VisiblePosition = 1;
            column2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            column2.SortIndicator = SortIndicator.Disabled;
            column2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            band.Columns.AddRange(new object[] { column, column2 });
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance5.BackColor = SystemColors.ActiveBorder;
            appearance5.BackColor2 = SystemColors.ControlDark;
            appearance5.BackGradientStyle = GradientStyle.Vertical;
            appearance5.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance7.BackColor = SystemColors.ControlLightLight;
            appearance7.BackColor2 = SystemColors.Control;
            appearance7.BackGradientStyle = GradientStyle.HorizontalBump;
            appearance7.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = SystemColors.Window;
            appearance8.ForeColor = SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = SystemColors.Highlight;
            appearance9.ForeColor = SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinGroup;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance10.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = Color.Silver;
            appearance11.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.VisibleRows;
            appearance12.BackColor = SystemColors.Control;
            appearance12.BackColor2 = SystemColors.ControlDark;
            appearance12.BackGradientAlignment = GradientAlignment.Row;
            appearance12.BackGradientStyle = GradientStyle.HorizontalBump;
            appearance12.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.XPThemed;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance15.BackColor = SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = TabNavigation.NextCell;
            this.ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.ultraGrid1.Location = new Point(0, 0x4b);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(0x29c, 390);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.KeyDown += new KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { column3, column4 });
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.ultraGrid1);
            base.Controls.Add(this.panel1);
            this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.Name = "UserControl5";
            base.Size = new Size(0x29c, 0x1d1);
            this.panel1.ResumeLayout(false);
            this.ultraGrid1.EndInit();
            this.ultraDataSource1.EndInit();
            base.ResumeLayout(false);
        }

        public void ShowInitialPanel()
        {
            string s = "";
            // Any exception stops loading silently, leaving whatever was filled so far.
            try
            {
                this._valueList.ValueListItems.Clear();
                // Entry 0 is blank so a row can be left unmapped.
                this._valueList.ValueListItems.Add("");
                // Rows are sorted by 行番号, so TitleRowIndex picks the title row by its position in
                // that order.
                DataRow[] rowArray = this.importForm.textImportManager.ImportTable.Select("", "行番号");
                string columnLabel = "";
                Row row = new Row();
                Cell cell = new Cell();
                cell.MaxInt = 40;
                // Starts at column 1, so entry i matches column i.
                for (int i = 1; i < this.importForm.textImportManager.ImportTable.Columns.Count; i++)
                {
                    if (i.ToString().Length < 2)
                    {
                        columnLabel = i.ToString() + "    ";
                    }
                    else if (i.ToString().Length < 3)
                    {
                        columnLabel = i.ToString() + "  ";
                    }
                    else
                    {
                        columnLabel = i.ToString();
                    }
                    columnLabel = "列" + columnLabel + "　";
                    // The title text has CR and LF removed and goes through LimitInputCheckStr
                    // with MaxInt 40; when the result differs from that text, "..." is appended.
                    s = row.LimitInputCheckStr(cell, rowArray[this.importForm.textImportManager.ImportPatern.TitleRowIndex][i].ToString().Replace("\r", "").Replace("\n", ""));
                    if (s != rowArray[this.importForm.textImportManager.ImportPatern.TitleRowIndex][i].ToString().Replace("\r", "").Replace("\n", ""))
                    {
                        s = s + "...";
                    }
                    this._valueList.ValueListItems.Add(columnLabel + s);
                }
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["importCol"].ValueList = this._valueList;
                this.ultraDataSource1.Rows.Clear();
                // ImportItems holds three strings per item, so Length / 3 is the item count; [j,1]
                // is the shown name and "true" in [j,2] makes a key row.
                for (int j = 0; j < (this.importForm.textImportManager.ImportItems.Length / 3); j++)
                {
                    this.ultraDataRow = this.ultraDataSource1.Rows.Add();
                    this.ultraDataRow.SetCellValue("HoteiCol", ((this.importForm.textImportManager.ImportItems[j, 2] == "true") ? KEYSTRING : NO_KEYSTRING) + this.importForm.textImportManager.ImportItems[j, 1]);
                }
                for (int k = 0; k < this.ultraGrid1.Rows.Count; k++)
                {
                    // Grid rows follow data-source order, so k indexes the same item in both.
                    if (this.importForm.textImportManager.IsHiddenRow(k))
                    {
                        this.ultraGrid1.Rows[k].Hidden = true;
                    }
                }
                MappingItem item = new MappingItem();
                for (int m = 0; m < this.importForm.textImportManager.ImportPatern.MappingData.Items.Count; m++)
                {
                    item = (MappingItem)this.importForm.textImportManager.ImportPatern.MappingData.Items[m];
                    // A saved mapping is restored only when both indexes are in range and the row
                    // is visible, so mappings past the current rows or columns, and hidden rows,
                    // are skipped.
                    if (((item.Index < this.ultraDataSource1.Rows.Count) && (item.ColumnIndex < this._valueList.ValueListItems.Count)) && !this.ultraGrid1.Rows[item.Index].Hidden)
                    {
                        this.ultraDataSource1.Rows[item.Index][1] = this._valueList.ValueListItems[item.ColumnIndex].DataValue.ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter toggles editing: outside edit mode it opens the cell, and inside it exits and
        /// re-enters, committing the current choice while keeping the cell open. With no active
        /// cell the call throws and the exception is ignored.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        if (!this.ultraGrid1.ActiveCell.IsInEditMode)
                        {
                            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            break;
                        }
                        this.ultraGrid1.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                }
            }
            catch
            {
            }
        }
    }
}
