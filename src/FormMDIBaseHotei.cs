/*
 * Shows the records of one table in data manager D in a left-pane grid, lets the user select, add,
 * delete, reorder and step through them, and redraws the form's layout for the selected record. A
 * subclass calls InitializeHoteiGrid to set the table, sort column and display type. On Load,
 * RebuildingGrid builds three text columns from Column1..Column3 and resolves their table column
 * positions. GridRedraw(true) then matches the grid's row count to the table, fills the rows
 * through SetGrid and selects the row whose first cell equals Index. Index is the shared state:
 * grid clicks, navigation buttons and delete all write it, and SubSelectReDraw repaints the layout
 * from it. While the grid is being rebuilt, IsListMake is true, and CellEnter and SelectReDraw
 * then do nothing.
 */
namespace Hand.Fendevio.Hotei27
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinToolbars;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;

    public class FormMDIBaseHotei : Hand.Fendevio.Lambda.FormMDIBase
    {
        #region MDI表示パターン

        /// <summary>
        /// MDI表示パターンを定義します
        /// </summary>
        public enum MDIType
        {
            /// <summary>一般</summary>
            Normal,
            /// <summary>月別</summary>
            Monthly,
            /// <summary>半期</summary>
            HalfYear,
        }
        /// <summary>
        /// Backing field of Type. InitializeHoteiGrid sets it, and SetGrid reads it to choose
        /// between data-driven cell text and fixed period labels.
        /// </summary>
        private MDIType _type;
        #endregion

        #region Property 定義

        /// <summary>グリッドを再利用のために
        /// フォームごとのリスト中かどうか
        /// </summary>
        private bool IsListMake;
        /// <summary>
        /// Backing field of IsCellEnter. While it is true, dataGridView1_CellEnter returns at once,
        /// so clicking a grid row neither commits the editor nor redraws the layout.
        /// </summary>
        bool _isCellEnter;

        /// <summary>
        /// Splitter position in pixels as last accepted by the SplitterDistance setter, after any
        /// DPI scaling. IsSelectDataVisible restores the split to this value when the record list
        /// is shown again.
        /// </summary>
        private int _splitterDistance = 190;
        /// <summary>
        /// レコード選択領域の表示フラグ。
        /// true で表示、false で非表示
        /// </summary>
        private bool isSelectDataVisible=true;
        /// <summary>
        /// 番号
        /// </summary>
        private string index = "1";
        /// <summary>
        /// テーブル名
        /// </summary>
        private string tableName = string.Empty;
        /// <summary>
        /// ソート用カラム
        /// </summary>
        private string sortColumn = string.Empty;

        /// <summary>
        /// 第一カラム情報
        /// </summary>
        GridColumn column1 = new GridColumn(true, 40, "VIEWIDX", "VIEWIDX", DataGridViewContentAlignment.MiddleRight);
        /// <summary>
        /// 第二カラム情報
        /// </summary>
        GridColumn column2 =new GridColumn(true,60,"NO","",DataGridViewContentAlignment.MiddleRight);
        /// <summary>
        /// 第三カラム情報
        /// </summary>
        GridColumn column3 = new GridColumn(true, 120, "MEI", "", DataGridViewContentAlignment.MiddleLeft);
        /// <summary>
        /// 提出期限を管理する
        /// </summary>
        TeisyutuKubunSettei teisyutuSettei = new TeisyutuKubunSettei();

        /// <summary>
        /// MDIパターン
        /// </summary>
        public MDIType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// セルをEnterしたときにレイアウトに反映する機能をOFFにします
        /// （一度読み書きすると、初期値以外の実データを正を扱ってしまいます）
        /// </summary>
        public bool IsCellEnter
        {
            get
            {
                return _isCellEnter;
            }
            set
            {
                _isCellEnter = value;
            }
        }

        /// <summary>
        ///SplitterDistance プロパティを取得または設定します
        /// </summary>
        public new int SplitterDistance
        {
            get
            {
                return _splitterDistance;
            }
            set
            {
                // Any exception here is swallowed. If it happens before the field is assigned,
                // both the field and the control keep their previous distance.
                try
                {
                    //1920*1080環境ではフォームサイズを調整するとハングアップするため、関係ないフォームなら調整しない
                    //上記のような場合は、1以外が設定されてきているので、このタイミングを使用して、サイズ調整の処理を入れない
                    if (Graphics.FromHwnd(this.Handle).DpiX != 96)
                    {
                        // The value 1 is never scaled, so a collapsed pane stays one pixel wide at
                        // any DPI. Other values are converted by Utility.AdjustDPI only when the
                        // horizontal DPI is not 96, so 190 at 96 DPI is stored as 190.
                        if (value != 1)
                        {
                            value = Utility.AdjustDPI(this.Handle, value);
                        }
                    }
                    // The field is written before the control. If splitContainer1 rejects the
                    // value, the stored distance has still changed.
                    _splitterDistance = value;
                    this.splitContainer1.SplitterDistance = value;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// isSelectDataVisible フィールドを取得または設定します。
        /// レコード選択領域の表示フラグ。
        /// true で表示、false で非表示
        /// </summary>
        public bool IsSelectDataVisible
        {
            get { return isSelectDataVisible; }
            set
            {
                isSelectDataVisible = value;
                // Showing the list restores fill docking, unlocks the splitter and moves it back
                // to the stored distance. Hiding it collapses the left pane to 1 pixel, locks the
                // splitter and shrinks the grid to 1x1 so it takes no room.
                if (isSelectDataVisible)
                {
                    dataGridView1.Dock = DockStyle.Fill;
                    splitContainer1.IsSplitterFixed = false;
                    // The getter returns the already scaled field, and the value goes straight to
                    // the control, so it is not DPI-scaled a second time.
                    splitContainer1.SplitterDistance = SplitterDistance;
                }
                else
                {
                    splitContainer1.SplitterDistance = 1;
                    splitContainer1.IsSplitterFixed = true;
                    dataGridView1.Dock = DockStyle.None;
                    // With Dock set to None the grid keeps this explicit size instead of filling
                    // the collapsed panel.
                    dataGridView1.Size = new Size(1, 1);
                }
            }
        }

        /// <summary>
        /// Index プロパティを取得または設定します。番号
        /// </summary>
        public string Index
        {
            // Index holds the first-column value (VIEWIDX by default) of the selected record as a
            // string, not a grid row number. SelectDataGridView looks for it in column 0 of the
            // grid.
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// TableName プロパティを取得または設定します。テーブル名
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// SortColumn プロパティを取得または設定します。ソート用カラム
        /// </summary>
        public string SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }

        /// <summary>
        /// 第一カラム情報
        /// </summary>
        public GridColumn Column1
        {
            get {return column1; }
            set { column1 = value; }
        }
        /// <summary>
        /// 第二カラム情報
        /// </summary>
        public GridColumn Column2
        {
            get { return column2; }
            set { column2 = value; }
        }
        /// <summary>
        /// 第三カラム情報
        /// </summary>
        public GridColumn Column3
        {
            get { return column3; }
            set { column3 = value; }
        }
        /// <summary>
        /// 提出期限を管理する
        /// </summary>
        public TeisyutuKubunSettei TeisyutuSettei
        {
            get { return teisyutuSettei; }
            set { teisyutuSettei = value; }
        }
        #endregion


        /// <summary>
        /// 保穂ステムで使用するマルチデータピースのフォーム
        /// </summary>
        public FormMDIBaseHotei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RebuildingGrid runs first because it creates the columns and resolves each
        /// Column*.ColumnIndex. GridRedraw then adds rows to those columns, and SetGrid reads the
        /// indexes to fill them.
        /// </summary>
        private void FormMDIBaseHotei_Load(object sender, EventArgs e)
        {
            RebuildingGrid();
            GridRedraw(true);
        }

        /// <summary>
        /// Stores the table, sort column and display type that RebuildingGrid, SetGrid and the
        /// buttons later read, so it has to run before they do. When isAdd_ is true it also makes
        /// sure Index names an existing record.
        /// </summary>
        protected void InitializeHoteiGrid(string tableName_, string sortColumn_, bool isAdd_, MDIType type_)
        {
            TableName = tableName_;
            SortColumn = sortColumn_;
            _type = type_;

            // IndexOf returns -1 when TableName is not in D.T.Tables, and the indexers below would
            // then throw.
            int tableIndex = D.T.Tables.IndexOf(this.TableName);
            if (isAdd_)
            {
                // An empty table gets one initial row, the subclass defaults are applied to it,
                // and Index becomes that row's first-column value.
                if (D.T.Tables[tableIndex].Rows.Count == 0)
                {
                    D.CreateInitDBRows(tableIndex, 1);
                    this.SetDefaultValue();
                    Index = D.T.Tables[tableIndex].Rows[0][Column1.ColumnIndex].ToString();
                }
                else
                {
                    // Select with an empty filter returns every row ordered by SortColumn. Index
                    // becomes the first-column value of the first row in that order.
                    DataRow[] rows = D.T.Tables[tableIndex].Select(string.Empty, SortColumn);
                    Index = rows[0][Column1.ColumnIndex].ToString();
                }
            }

            // In Monthly and HalfYear mode only the second grid column is visible, and SetGrid
            // fills it with a period label. Its width is 80 for Monthly and 100 for HalfYear, and
            // RebuildingGrid may DPI-scale it later.
            if (type_ != MDIType.Normal)
            {
                Column1.IsVisible = false;
                Column2.IsVisible = true;
                Column3.IsVisible = false;
                if (type_ == MDIType.Monthly)
                {
                    Column2.Width = 80;
                }
                else
                {
                    Column2.Width = 100;
                }
            }
            // This goes through the property setter, so 190 is DPI-scaled on screens that are not
            // at 96 DPI.
            this.SplitterDistance = 190;
        }

        /// <summary>
        /// カラム作成
        /// </summary>
        protected virtual void SettingColumn()
        {
        }

        /// <summary>
        /// グリッド再構成
        /// 画面のDPIが上がっていた場合はカラムの幅を調整する
        /// </summary>
        private void RebuildingGrid()
        {
            // SettingColumn is an overridable hook. It runs first so a subclass can replace or
            // edit Column1..Column3 before the grid columns are built from them.
            SettingColumn();
            try
            {
                dataGridView1.SuspendLayout();
                dataGridView1.Rows.Clear();
                // Each grid column takes its width, visibility and alignment from its GridColumn.
                // GridColumn.Name serves as both header text and column Name, and SelectReDraw
                // finds cells by that Name.
                DataGridViewTextBoxColumn columnBox1 = new DataGridViewTextBoxColumn();
                columnBox1.Width = Column1.Width;
                columnBox1.HeaderText = Column1.Name;
                columnBox1.Name = Column1.Name;
                columnBox1.Visible = Column1.IsVisible;
                columnBox1.DefaultCellStyle.Alignment = Column1.Alignment;

                DataGridViewTextBoxColumn columnBox2 = new DataGridViewTextBoxColumn();
                columnBox2.Width = Column2.Width;
                columnBox2.HeaderText = Column2.Name;
                columnBox2.Name = Column2.Name;
                columnBox2.Visible = Column2.IsVisible;
                columnBox2.DefaultCellStyle.Alignment = Column2.Alignment;

                DataGridViewTextBoxColumn columnBox3 = new DataGridViewTextBoxColumn();
                columnBox3.Width = Column3.Width;
                columnBox3.HeaderText = Column3.Name;
                columnBox3.Name = Column3.Name;
                columnBox3.Visible = Column3.IsVisible;
                columnBox3.DefaultCellStyle.Alignment = Column3.Alignment;

                //巨大画面対応
                if (Graphics.FromHwnd(this.Handle).DpiX != 96f)
                {
                    // Widths are scaled only when the horizontal DPI is not 96, which is the same
                    // test the SplitterDistance setter uses.
                    columnBox1.Width = Utility.AdjustDPI(this.Handle, columnBox1.Width);
                    columnBox2.Width = Utility.AdjustDPI(this.Handle, columnBox2.Width);
                    columnBox3.Width = Utility.AdjustDPI(this.Handle, columnBox3.Width);
                }

                // Only rows are cleared above. RebuildingGrid is called only from the Load
                // handler, so the three columns are added once per form.
                dataGridView1.Columns.AddRange(new DataGridViewColumn[] { columnBox1, columnBox2, columnBox3 });

                // Maps each grid column to its DataTable column position.
                // DataColumnCollection.IndexOf gives -1 when the name is missing. In Normal mode
                // SetGrid skips columns whose ColumnName is empty.
                int tableIndex = D.T.Tables.IndexOf(TableName);
                Column1.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column1.ColumnName);
                Column2.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column2.ColumnName);
                Column3.ColumnIndex = D.T.Tables[tableIndex].Columns.IndexOf(Column3.ColumnName);
            }
            catch
            {
            }
            finally
            {
                // Runs even after a swallowed exception, so grid layout is never left suspended.
                dataGridView1.ResumeLayout(true);
            }
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            // Each call returns a fresh default RowEditState instead of the base implementation's
            // result.
            return new RowEditState();
        }

        /// <summary>
        /// グリッドへ行を追加する
        /// </summary>
        /// <param name="index_">追加位置の行数</param>
        /// <param name="tableId_">テーブルのＩＤ</param>
        /// <param name="fieldNo_">使用しない</param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // ここでDBへ行を追加するとグリッドの再表示が起こらない
        }

        /// <summary>
        /// 左ペインへデータを表示します。
        /// </summary>
        public void SetGrid()
        {
            // Writes into existing grid rows and never adds any. The caller must first give
            // dataGridView1 at least as many rows as the table; GridRedraw does this. Otherwise
            // the row indexer throws, and the catch block ends the fill early.
            int tableIndex = D.T.Tables.IndexOf(this.TableName);
            DataRow[] rows = D.T.Tables[tableIndex].Select(string.Empty, SortColumn);

            dataGridView1.SuspendLayout();
            try
            {
                // Normal mode copies up to three table columns in SortColumn order. A GridColumn
                // with an empty ColumnName produces a blank cell instead of an index lookup.
                if (Type == MDIType.Normal)
                {
                    //カラムの使用状況を見て空欄表示にするかを判定します
                    bool colIndex = Utility.IsNullOrEmpty(Column1.ColumnName);
                    bool colIndexLabel = Utility.IsNullOrEmpty(Column2.ColumnName);
                    bool colName = Utility.IsNullOrEmpty(Column3.ColumnName);

                    for (int i = 0; i < rows.Length; ++i)
                    {
                        dataGridView1.Rows[i].SetValues(
                            colIndex ? string.Empty : rows[i][Column1.ColumnIndex].ToString(),
                            colIndexLabel ? string.Empty : rows[i][Column2.ColumnIndex].ToString(),
                            colName ? string.Empty : rows[i][Column3.ColumnIndex].ToString());
                    }
                }
                else
                {
                    // In period modes the hidden first column still gets the record's first-column
                    // value, so Index lookups keep working. The second column gets a label chosen
                    // by row position, and the third is blank.
                    string kigou = string.Empty;
                    for (int i = 0; i < rows.Length; ++i)
                    {
                        kigou = string.Empty;

                        // Only positions "0" and "1" depend on Type. Monthly row 0 gives "１ 月 分"
                        // and HalfYear row 0 gives "１月～６月分". From position 2 the month labels
                        // apply whatever the type, so row 11 gives "12 月 分" and row 12 onward are
                        // blank.
                        switch (i.ToString())
                        {
                            case "0":
                                if (Type != MDIType.Monthly)
                                {
                                    kigou = "１月～６月分";
                                    break;
                                }
                                else
                                {
                                    kigou = "１ 月 分";
                                    break;
                                }
                            case "1":
                                if (Type == MDIType.Monthly)
                                {
                                    kigou = "２ 月 分";
                                    break;
                                }
                                else
                                {
                                    kigou = "７月～12月分";
                                    break;
                                }
                            case "2":
                                kigou = "３ 月 分";
                                break;
                            case "3":
                                kigou = "４ 月 分";
                                break;
                            case "4":
                                kigou = "５ 月 分";
                                break;
                            case "5":
                                kigou = "６ 月 分";
                                break;
                            case "6":
                                kigou = "７ 月 分";
                                break;
                            case "7":
                                kigou = "８ 月 分";
                                break;
                            case "8":
                                kigou = "９ 月 分";
                                break;
                            case "9":
                                kigou = "10 月 分";
                                break;
                            case "10":
                                kigou = "11 月 分";
                                break;
                            case "11":
                                kigou = "12 月 分";
                                break;
                            default:
                                kigou = string.Empty;
                                break;
                        }

                        dataGridView1.Rows[i].SetValues(rows[i][Column1.ColumnIndex].ToString(), kigou, string.Empty);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                dataGridView1.ResumeLayout(true);
            }
        }

        /// <summary>
        /// DataGridViewの行を選択する
        /// </summary>
        private void SelectDataGridView()
        {
            // An empty grid has no row to select, so Index and CurrentCell are left unchanged.
            if (dataGridView1.Rows.Count <= 0)
                return;

            int rowIndex = 0;
            for (int i = 0; i < dataGridView1.RowCount; ++i)
            {
                // Compares the text of column 0 with Index. The first matching row wins, so
                // duplicate values always resolve to the upper row.
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == this.Index)
                {
                    rowIndex = i;
                    break;
                }
            }

            // A result of 0 means either a match on row 0 or no match at all. In both cases Index
            // is rewritten to row 0's value, so an unknown Index falls back to the first record.
            if (rowIndex == 0)
            {
                this.Index = dataGridView1.Rows[0].Cells[0].Value.ToString();
            }

            // The current column is the fallback, and the loop replaces it with the first visible
            // column. In period modes column 0 is hidden, so column 1 is chosen.
            int columnIndex = dataGridView1.CurrentCell.ColumnIndex;
            for(int index = 0;index < dataGridView1.Columns.Count;++index)
            {
                if(dataGridView1.Columns[index].Visible == true)
                {
                    columnIndex = index;
                    break;
                }
            }

            // Assigning CurrentCell raises CellEnter. Unless IsListMake or IsCellEnter is set,
            // that handler commits the editor and redraws the layout for the new row.
            dataGridView1.CurrentCell = dataGridView1[columnIndex, rowIndex];
        }


        /// <summary>
        /// グリッドをリドローする。
        /// またグリッドを再構築する場合の前処理を行う
        /// </summary>
        /// <param name="IsRebuilding">グリッドを再構築するならTrue
        /// その場合、カラム名は再構築しない</param>
        public void GridRedraw(bool IsRebuilding)
        {
            if (IsRebuilding)
            {
                try
                {
                    // While IsListMake is true, CellEnter and SelectReDraw return at once, so
                    // adding or removing rows and moving the current cell do not redraw the layout
                    // halfway through.
                    IsListMake = true; //リストの再構成開始
                    dataGridView1.SuspendLayout();

                    int gridRowCount = dataGridView1.Rows.Count;
                    int tableRowCount = this.D.T.Tables[this.TableName].Rows.Count;

                    // Rows are always removed from position 0, because SetGrid rewrites every
                    // remaining row afterwards. For example, with 3 table rows and 5 grid rows, i
                    // runs 3 and 4, and two rows are removed.
                    if (tableRowCount < gridRowCount)
                    {
                        //テーブル数がグリッド数よりも少ない（削除後）
                        for (int i = tableRowCount; i < gridRowCount; ++i)
                        {
                            //グリッド行を削除する
                            dataGridView1.Rows.RemoveAt(0);
                        }
                    }
                    else if (tableRowCount > gridRowCount)
                    {
                        //テーブル数がグリッド数よりも多い（追加後）
                        dataGridView1.Rows.Add(tableRowCount - gridRowCount);
                    }

                    SetGrid();
                    // Selection comes after the fill so column 0 already holds the values
                    // SelectDataGridView compares with Index.
                    SelectDataGridView();

                    IsListMake = false; //リストの再構成終了
                }
                catch
                {
                }
                finally
                {
                    // Cleared again in finally, so an exception cannot leave the grid ignoring
                    // CellEnter for good.
                    IsListMake = false;
                    dataGridView1.ResumeLayout(true);
                }
            }
            else
            {
                //再構築モードでない場合は、テーブルとグリッドの行数があっていれば、リドロー。
                //あっていなければ再構築モードでやり直す
                if (this.D.T.Tables[TableName].Rows.Count == dataGridView1.Rows.Count)
                {
                    // When the row counts already match, only the cell texts are refreshed and the
                    // current selection is kept. Otherwise the rebuild path also resizes the grid
                    // and reselects Index.
                    SetGrid();
                }
                else
                {
                    GridRedraw(true);
                }
            }
        }

        /// <summary>
        /// グリッドで表示している最初のカラムを取得して、グリッドを再表示する。
        /// </summary>
        private void SelectReDraw()
        {
            // Ignored during a grid rebuild, because the current row may still belong to the old
            // layout.
            if (IsListMake)
            {
                return;
            }

            int curRow = 0;
            try
            {
                // If CurrentRow is null, the exception is swallowed and row 0 is used instead.
                curRow = dataGridView1.CurrentRow.Index;
            }
            catch (Exception)
            {
            }
            // The value is read by column1.Name ("VIEWIDX" for the default column), not by
            // position. Index therefore becomes the record key of the current row before the
            // layout is redrawn.
            this.Index = dataGridView1.Rows[curRow].Cells[column1.Name].Value.ToString();
            SubSelectReDraw();
        }

        /// <summary>
        /// 選択行を取得して、リドロー
        /// </summary>
        public void SelectedReDraw()
        {
            if (IsListMake)
            {
                return;
            }

            int curRow = 0;
            try
            {
                // Same as SelectReDraw, except the row comes from HoteiUtility.GetSelectedIndex.
                // Row 0 is used if that call throws.
                curRow = HoteiUtility.GetSelectedIndex(dataGridView1);
            }
            catch (Exception)
            {
            }
            this.Index = dataGridView1.Rows[curRow].Cells[column1.Name].Value.ToString();
            SubSelectReDraw();
        }

        /// <summary>
        /// ラジオグループのリドローを行います
        /// </summary>
        /// <param name="radioGroup_"></param>
        private void RadioGroupRedraw(laRadioGroup radioGroup_)
        {
            // A group with no bound cell is skipped. Otherwise the stored field value for the
            // current record is read from the parent Rows, parsed as an int, and the button at
            // that position is checked. For example, "2" checks the third button.
            if (radioGroup_.Cell == null)
            {
                return;
            }
            Rows row = radioGroup_.Parent as Rows;
            int index = int.Parse(row.GetData(radioGroup_.Cell.FieldName, radioGroup_.CurrentRecordNum));

            for (int i = 0; i < radioGroup_.RadioButton.Count; ++i)
            {
                if (i == index)
                {
                    (radioGroup_.RadioButton[i] as RadioButton).Checked = true;
                }
            }
        }

        /// <summary>
        /// サブメソッド
        /// </summary>
        /// <param name="control_"></param>
        private void RowRedraw(Control control_)
        {
            // A control with no children ends the recursion. Each child is visited depth-first,
            // and laRadioGroup children are redrawn before their own children are walked.
            if (control_.Controls.Count == 0)
            {
                return;
            }

            foreach (Control targetControl in control_.Controls)
            {
                if (targetControl is laRadioGroup)
                {
                    RadioGroupRedraw(targetControl as laRadioGroup);
                }
                this.RowRedraw(targetControl);
            }
        }

        /// <summary>
        /// SelectReDraw() 操作完了後、レイアウト上のコントロールすべてをリドローします
        /// </summary>
        /// <remarks>保穂ステム用に新しく追加したメソッド</remarks>
        private void SubSelectReDraw()
        {
            // The order is the SelectDataReDraw hook first, so a subclass can reload data for the
            // new Index, then Refresh, then the radio groups, and last the focused editor.
            this.SuspendLayout(); // 画面のちらつきを防ぐため描画ロックをかける

            try
            {
                SelectDataReDraw();

                // Refresh() を使用すると動作が激重になるが、レイアウトの状態を
                // 見直すと、どこかで後に表示した GRID を使用しなくなるから遅いと
                // 判断できるので、それを防ぐために改めて GRID を表示するためにリフレ
                // ッシュします
                this.Refresh();

                RowRedraw(this);

                // Focus がある場合はそのコントロールをリドローしない。
                // 別の場所からこのメソッドが呼び出された時に編集中のコントロー
                // ルの内容が初期化されてしまうため ※
                // IInputCompo インターフェースを持たないコントロールは Focus を持っても
                // 編集位置が移動することはないため、リフレッシュします
                if (Row.Editor != null && Row.Editor is IInputCompo)
                {
                    try
                    {
                        // 現在操作中のＩＤのテーブルをリフレッシュする
                        (Row.Editor as IInputCompo).RefreshCell();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                // Rethrowing keeps the original exception for the caller, and finally still
                // resumes layout.
                throw;
            }
            finally
            {
                this.ResumeLayout(); // 描画ロックを解除
            }
        }

        /// <summary>
        /// 外部から呼び出されるSelectReDrow() ※
        /// </summary>
        /// <param name="index_"></param>
        public void SelectReDraw(int index_)
        {
            try
            {
                // Only Index and the grid selection are set here. The layout redraw comes from the
                // CellEnter event raised when SelectDataGridView changes CurrentCell. An index
                // that no row has selects row 0.
                this.Index = index_.ToString();
                SelectDataGridView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// レイアウト上のコントロールデータセットを再編集するメソッドです。
        /// 保穂ステムでサブメイン画面でGridのリドローを行った際に使用します
        /// </summary>
        /// <remarks>保穂ステム用に新しく追加したメソッド</remarks>
        public virtual void SelectDataReDraw()
        {
        }

        /// <summary>
        /// 訂正分の画面の前回提出分の欄（list_ のセル）を、基本情報の「前回提出分の入力を行う」（DKIHON_T_1_1_2 が 1）なら入力できるように、そうでなければ表示だけにします。
        /// </summary>
        protected void SetZenkaiAttribute(RowList list_)
        {
            // The setting is read once, so every sized cell of list_.meisai gets the same
            // attribute: Normal (editable) when the value is 1, Display otherwise.
            byte attribute = D["DKIHON_T_1_1_2"].I == 1 ? FieldAttribute.Normal : FieldAttribute.Display;
            // 大きさのない埋め草の欄は入力させない
            foreach (Cell cell in list_.meisai.Cells) if (!cell.Size.IsEmpty) cell.Attribute = attribute;
        }

        #region Event

        /// <summary>
        /// セルのエンター時の挙動
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // コントロールのエンター移動に関するプロパティをON、OFFすると
            // データ値が異常となるため、それを防ぐためのフラグ
            if (IsListMake)
            {
                // 呼び出されたばかりなので何もしない
                return;
            }

            // The IsCellEnter switch turns off all CellEnter handling, including committing the
            // editor.
            if (IsCellEnter)
            {
                return;
            }

            // The editor's LeaveCell runs before SelectReDraw changes Index, so pending input is
            // written to the record that was being edited. Any exception in this sequence is
            // swallowed.
            try
            {
                // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
                if (Row.Editor != null)
                {
                    (Row.Editor as IInputCompo).LeaveCell();
                }

                // データをリドローする
                SelectReDraw();

                // After the redraw, input moves back to the active field.
                MoveFieldNo(GetActiveFldNo(), 0);
            }
            catch
            {
            }
        }

        #endregion


        /// <summary>
        /// 色を変更する
        /// </summary>
        /// <param name="color_"></param>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            try
            {
                // Both grid styles are changed because the designer sets LightGray on
                // DefaultCellStyle and on RowsDefaultCellStyle, and the row style takes precedence
                // over the default style.
                base.ColorChange(color_);
                dataGridView1.DefaultCellStyle.BackColor = color_;
                dataGridView1.RowsDefaultCellStyle.BackColor = color_;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 行を削除する
        /// </summary>
        public void ButtonDelete()
        {
            // In read-only mode the method does nothing.
            if (D.IsReadOnly == false)
            {
                try
                {
                    // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
                    if (Row.Editor != null)
                    {
                        (Row.Editor as IInputCompo).LeaveCell();
                    }

                    // "HOTEI001" is the default confirmation message. Forms named KSYAIN_KIHON and
                    // KJUKYU_KIHON use their own message IDs. Deletion goes ahead only when the
                    // dialog returns "OK".
                    string messageId = "HOTEI001";
                    if (Name == "KSYAIN_KIHON")
                    {
                        messageId = "HOTEI010";
                    }
                    if (Name == "KJUKYU_KIHON")
                    {
                        messageId = "HOTEI011";
                    }

                    if (D.MessageManKobetu.MessageShow(messageId) == "OK")
                    {
                        // The grid row number indexes the table rows sorted by SortColumn. This
                        // relies on SetGrid having filled the grid in that same order.
                        int no = dataGridView1.CurrentCell.RowIndex;
                        DataRow[] rows = D.T.Tables[TableName].Select(string.Empty, this.SortColumn);

                        //個別処理
                        this.BeforeButtonDelete(rows[no],D);

                        D.DBRowEdit(rows[no], DBEditType.ROW_DELETE);
                        // SetGrid runs while the grid still has the old row count, so the last
                        // grid row keeps stale text until GridRedraw(true) below trims it.
                        this.SetGrid();

                        // The count still includes the deleted record. With 5 rows, deleting no=2
                        // gives 4 > 2, so the row that moved up into place is shown. Deleting no=4
                        // fails the test, so Index takes row 3's value.
                        if (dataGridView1.Rows.Count - 1 > no)
                        {
                            SelectReDraw();
                            MoveFieldNo(this.GetActiveFldNo(), 0);
                        }
                        else
                        {
                            Index = dataGridView1.Rows[no - 1].Cells[0].Value.ToString();
                            SubSelectReDraw();
                            MoveFieldNo(this.GetActiveFldNo(), 0);
                        }
                        // The rebuild trims the extra grid row and reselects the row for Index.
                        GridRedraw(true);

                        //タブ表示でなければ、ここでも、MDIの表示を更新する
                        StateButtonTool tabView = (this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool;
                        // When the toolbar's "タブ表示" state button is off, the MDI parent redraws
                        // all of its children as well.
                        if (tabView.Checked == false)
                        {
                            (this.MdiParent as FormMain).RedrawMDIChildren();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 行を削除する前に何かすることがあるときに使用
        /// </summary>
        public virtual void BeforeButtonDelete(DataRow row_,DataManager D_)
        {
        }

        /// <summary>
        /// 行を上げる
        /// </summary>
        public void ButtonUp()
        {
            if (D.IsReadOnly == false)
            {
                try
                {
                    // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
                    if (Row.Editor != null)
                    {
                        (Row.Editor as IInputCompo).LeaveCell();
                    }

                    // The target position is computed before the move. For example, current row 3
                    // gives 2, where the moved record will appear after the refill.
                    int nCellIndex = dataGridView1.CurrentCell.RowIndex - 1;
                    DataRow[] rows = D.T.Tables[TableName].Select(string.Empty, this.SortColumn);
                    // SelectedRows[0] is the current row, because the grid uses FullRowSelect with
                    // MultiSelect off.
                    D.DBRowEdit(rows[dataGridView1.SelectedRows[0].Index], DBEditType.ROW_UP);
                    // Moving a record does not change the row count, so GridRedraw(false) only
                    // refills the cells.
                    GridRedraw(false);
                    // The first-cell value now at the target position is read after the refill and
                    // selected through SelectReDraw(int). That raises CellEnter, which redraws the
                    // layout.
                    SelectReDraw(int.Parse(dataGridView1.Rows[nCellIndex].Cells[0].Value.ToString()));
                }
                catch (Exception e)
                {
                    HoteiUtility.DebugMessageShow(e.ToString());
                }
            }
        }

        /// <summary>
        /// 行を下げる
        /// </summary>
        public void ButtonDown()
        {
            if (D.IsReadOnly == false)
            {
                try
                {
                    // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
                    if (Row.Editor != null)
                    {
                        (Row.Editor as IInputCompo).LeaveCell();
                    }

                    // Same as ButtonUp with the target one row lower. For example, current row 3
                    // gives 4.
                    int nCellIndex = dataGridView1.CurrentCell.RowIndex + 1;
                    DataRow[] rows = D.T.Tables[TableName].Select(string.Empty, this.SortColumn);
                    D.DBRowEdit(rows[dataGridView1.SelectedRows[0].Index], DBEditType.ROW_DOWN);
                    GridRedraw(false);
                    SelectReDraw(int.Parse(dataGridView1.Rows[nCellIndex].Cells[0].Value.ToString()));
                }
                catch (Exception e)
                {
                    HoteiUtility.DebugMessageShow(e.ToString());
                }
            }
        }
        #region ToolBarExecute

        /// <summary>
        /// 保穂ステムでサブメイン画面で先頭を示すボタンの処理
        /// </summary>
        public virtual void ToolBarExecuteFirst(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // 行がなければ何もしない
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }

            // Selecting the first grid row's value makes CellEnter redraw the layout for that
            // record.
            SelectReDraw(int.Parse(dataGridView1.Rows[0].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 前へ を示すボタンの処理
        /// </summary>
        public virtual void ToolBarExecutePrev(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // 行がなければ何もしない
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }

            // Row 0 has no previous record, so nothing changes.
            int index = dataGridView1.CurrentCell.RowIndex - 1;
            if (index < 0)
            {
                // 一行目なら何もしない
                return;
            }

            SelectReDraw(int.Parse(dataGridView1.Rows[index].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 次へ を示すボタンの処理
        /// </summary>
        public virtual void ToolBarExecuteNext(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // 行がなければ何もしない
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }

            // The last row has no next record, so nothing changes.
            int index = dataGridView1.CurrentCell.RowIndex + 1;
            if (index > (dataGridView1.Rows.Count - 1))
            {
                // 最終行なら何もしない
                return;
            }

            SelectReDraw(int.Parse(dataGridView1.Rows[index].Cells[0].Value.ToString()));
        }
        /// <summary>
        /// 保穂ステムでサブメイン画面で 最後 を示すボタンの処理
        /// </summary>
        public virtual void ToolBarExecuteLast(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // 行がなければ何もしない
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }
            // Also used by the new-record handlers to jump to the record just added.
            SelectReDraw(int.Parse(dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 新規 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteNew(object sender, EventArgs e)
        {
            if (D.IsReadOnly == false)
            {
                // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
                if (Row.Editor != null)
                {
                    (Row.Editor as IInputCompo).LeaveCell();
                }

                int index = this.D.T.Tables.IndexOf(this.TableName);
                // The current row count plus one is passed, the same pattern InitializeHoteiGrid
                // uses with 1 for an empty table.
                D.CreateInitDBRows(index, this.D.T.Tables[index].Rows.Count + 1);

                // 新規の場合は初期値をセットする
                this.SetDefaultValue();

                // 計算式を強制実行する
                D.ForcedInvokeCalculate(TableName.Substring(0, 6));

                // The new record is selected by jumping to the last grid row once base.ReDraw has
                // refreshed the form.
                base.ReDraw();
                ToolBarExecuteLast(sender, e);
            }
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 削除 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteDelete(object sender, EventArgs e)
        {
            if (D.IsReadOnly == false)
            {
                // ButtonDelete returns quietly when the user cancels. The calculation and redraw
                // below still run in that case.
                ButtonDelete();
                // 計算式を強制実行する
                D.ForcedInvokeCalculate(TableName.Substring(0, 6));

                //ここで、MDIのタブ表示の際に初期化をかけないと、番号を飛ばして登録された状態で登録が起きた場合、無限ループになる
                //タブ表示のフラグを取得して、タブ表示でないなら、ここでもRedrawMDIChildrenを呼んで終了した方が良い。
                StateButtonTool tabView = (this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as StateButtonTool;
                // If the "タブ表示" button is on, only this form is redrawn. Otherwise the MDI parent
                // redraws all of its children.
                if (tabView.Checked == true)
                {
                    base.ReDraw();
                }
                else
                {
                    (this.MdiParent as FormMain).RedrawMDIChildren();
                }
            }
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で、データ・リスト作成 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public void DataListExecuteNew(object sender, EventArgs e)
        {
            // Same steps as ToolBarExecuteNew, except the editor's LeaveCell is not called first.
            if (D.IsReadOnly == false)
            {
                int index = this.D.T.Tables.IndexOf(this.TableName);
                D.CreateInitDBRows(index, this.D.T.Tables[index].Rows.Count + 1);

                //初期化処理とする
                SetDefaultValue();

                // 計算式を強制実行する
                D.ForcedInvokeCalculate(TableName.Substring(0, 6));

                base.ReDraw();
                ToolBarExecuteLast(sender, e);
            }
        }

        /// <summary>
        /// 新規行を追加したときに初期値をセットする。
        /// 初期値は個別に設定するものとします
        /// </summary>
        public virtual void SetDefaultValue()
        {
        }


        /// <summary>
        /// 保穂ステムでサブメイン画面で、一覧 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteList(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // The list dialog is modal and receives D and this form. The using block disposes it
            // when it closes.
            using (FormDataList form = new FormDataList(this.D, this, true))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 受理情報 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            // The dialog works on the currently active row. Only DialogResult.OK marks D as
            // modified and redraws.
            using (FormDataAccept form = new FormDataAccept(D,GetActiveRow()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // 計算式を強制実行する
                    D.ForcedInvokeCalculate(Name.Substring(0,6));
                    D.Modified = true;

                    base.ReDraw();
                    MoveFieldNo(this.GetActiveFldNo(),0);
                }
            }
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 職員検索 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteEmployeeSerch(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保穂ステムでサブメイン画面で 提出期限 を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            // 選択位置の変更を行う前にIInputCompo のLeaveCell() メソッドを呼び出す
            if (Row.Editor != null)
            {
                (Row.Editor as IInputCompo).LeaveCell();
            }

            using (FormPresentationDivisionSettei form = new FormPresentationDivisionSettei(D, TeisyutuSettei,TableName, SortColumn))
            {
                if(form.ShowDialog()== DialogResult.OK)
                {
                    // After OK the form is always redrawn, but the calculation and the Modified
                    // flag are applied only when D is writable.
                    if (D.IsReadOnly == false)
                    {
                        // 計算式を強制実行する
                        D.ForcedInvokeCalculate(Name.Substring(0, 6));
                        D.Modified = true;
                    }

                    base.ReDraw();
                    MoveFieldNo(this.GetActiveFldNo(), 0);
                }
            }
        }
        #region 保穂ステムでサブメイン画面で SIYORIUとYZRIUKとASSENN を示すボタンの処理
        /// <summary>
        /// 保穂ステムでサブメイン画面で SIYORI を示すボタンの処理
        /// </summary>
        /// <param name="sender">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        /// <param name="e">この引数はオーバーライドしない場合は使用していないので常にnull</param>
        public virtual void ToolBarExecuteSIYORY(object sender, EventArgs e)
        {
        }
        public virtual void ToolBarExecuteYZRIUK(object sender, EventArgs e)
        {
        }
        public virtual void ToolBarExecuteASSENN(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        protected override void AfterEnterCell(string fieldNo_, int rowNum_)
        {
            // An empty field number leaves the input position where it is. Otherwise input moves
            // to that field.
            if(fieldNo_!="")
            {
                MoveFieldNo(fieldNo_, 0);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel1 holds dataGridView1 and is the fixed panel, so resizing the form changes only
        /// Panel2.
        /// </summary>
        public System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Docked at the top with a height of 38, above splitContainer1.
        /// </summary>
        public System.Windows.Forms.Panel panel1;


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The base class handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Left-pane record list: read-only, one row selected at a time and no headers. Its
        /// CellEnter event drives the layout redraw.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;

        /// <summary>
        /// 子用フォームのリソース初期化処理
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 38);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(501, 361);
            this.splitContainer1.SplitterDistance = 177;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.Black;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 10;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(173, 357);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(501, 38);
            this.panel1.TabIndex = 2;
            // 
            // FormMDIBaseHotei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(501, 399);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "FormMDIBaseHotei";
            this.Load += new System.EventHandler(this.FormMDIBaseHotei_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
