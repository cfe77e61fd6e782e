/*
 * An MDI child form that edits the rows of one data table through the data manager D, which it
 * shares with other forms. The constructor sets D, sets up the grid and toolbar, then makes sure
 * at least one row exists; the side buttons add, delete, move, sort and search rows. Adding goes
 * through CreateNewData, which appends rows with a fresh C1 number and the next VIEWIDX. When the
 * C16 field changes or a row is deleted, the form copies the value to, or clears, the rows in
 * SIYORY1, YZRIUK1 and ASSENN1 that point at this row's C1. Every method that writes data turns
 * D.InvokeEvent off while it writes and back on at the end.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27
{
	public class Table_KFUDOU : FormMDIBaseHotei, IHoteiGamen5
	{
		#region メンバ変数
		/// <summary>
		/// The open search window, or null when none is open; button6_Click sets it and
		/// _form_FormClosed clears it, so at most one search window exists at a time.
		/// </summary>
		private FormKFUDOUSearch _formKFUDOUSearch;
		#endregion

		#region プロパティ
		/// <summary>ツールバー</summary>
		public ToolBarDataSelect9 ToolBarDataSelect
		{
			get { return this.toolBarDataSelect91; }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Builds only the controls and does not assign D, so the data methods below cannot run on
		/// an instance made this way.
		/// </summary>
		public Table_KFUDOU()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// D is assigned before CreateNewData(1), which reads the table through it; asking for 1
		/// row gives an empty table one starting row and leaves a filled table unchanged.
		/// </summary>
		public Table_KFUDOU(DataManager dataManager_)
		{
			this.InitializeComponent();

			this.D = dataManager_;

			this.InitializeHoteiGrid( "KFUDOU1", "VIEWIDX", false, MDIType.Normal );
			this.toolBarDataSelect91.Initialize(this);

			this.CreateNewData( 1 );
		}
		#endregion

		/// <summary>
		/// After the base rescale, places the buttons in one column 10 px right of rowList1, each
		/// keeping its own Y, and gives every button button1's DPI-adjusted width.
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			this.button1.Location = new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.button1.Location.Y);
			this.button1.Width = Utility.AdjustDPI(this.Handle, this.button1.Width);
			this.button2.Location = new System.Drawing.Point(this.button1.Location.X, this.button2.Location.Y);
			this.button2.Width = this.button1.Width;
			this.button3.Location = new System.Drawing.Point(this.button1.Location.X, this.button3.Location.Y);
			this.button3.Width = this.button1.Width;
			this.button4.Location = new System.Drawing.Point(this.button1.Location.X, this.button4.Location.Y);
			this.button4.Width = this.button1.Width;
			this.button5.Location = new System.Drawing.Point(this.button1.Location.X, this.button5.Location.Y);
			this.button5.Width = this.button1.Width;
			this.button6.Location = new System.Drawing.Point(this.button1.Location.X, this.button6.Location.Y);
			this.button6.Width = this.button1.Width;
		}

		#region 新規データ作成
		/// <summary>
		/// Asks for Count + 1 rows, so exactly one row is appended.
		/// </summary>
		public void CreateNewData()
		{
			this.CreateNewData(this.D.T.Tables[this.TableName].Rows.Count + 1);
		}

		/// <summary>
		/// count_になるまで新規レコードを生成する
		/// </summary>
		/// <param name="count_"></param>
		private void CreateNewData(int count_)
		{
			try
			{
				// Events stay off while rows are inserted; each exit path has to turn them back
				// on.
				this.D.InvokeEvent = false;

				// count_まで新規データを生成
				if (this.D.T.Tables[this.TableName].Rows.Count >= count_)
				{
					// This return skips the last line of the method, so events are re-enabled here
					// first.
					this.D.InvokeEvent = true;
					return;
				}

				DataRow row;

				// テーブルの新規行を取得
				for (int i = this.D.T.Tables[this.TableName].Rows.Count; i < count_; i++)
				{
					// Count is read again on each pass, so each row added counts toward count_ and
					// toward the next C1 and VIEWIDX values.
					int no1 = HoteiUtility.GetUnUsedNo(
                            this.D.T.Tables[this.TableName].Select("", "C1"), // データテーブル
                            "C1"); // 調べるカラム名
					// VIEWIDX is the current maximum plus 1, or 1 for an empty table; with values
					// 1, 2 and 5 the new row gets 6, so gaps remain and the new row sorts last.
					int viewIdx = this.D.T.Tables[this.TableName].Rows.Count == 0 ? 1 : (int)this.D.T.Tables[this.TableName].Compute("Max(VIEWIDX)", null) + 1;

					row = this.D.T.Tables[this.TableName].NewRow();
					row.BeginEdit();
					row["VIEWIDX"] = viewIdx;
					row["C1"] = no1;
					row.EndEdit();
					this.D.T.Tables[this.TableName].Rows.Add(row);
				}
			}
			catch(System.Exception ex)
			{
				// Rows added before the failure stay in the table; events are still re-enabled
				// below.
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			this.D.InvokeEvent = true;
		}
		#endregion

		#region データの再描画を行う
		/// <summary>
		/// データの再描画を行う
		/// </summary>
		public override void DBReDraw()
		{
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}
		/// <summary>
		/// 行単位表形式の再描画
		/// </summary>
		public override void SelectDataReDraw()
		{
			// Shows in the row list only the rows whose Column1 value equals Index, ordered by
			// SortColumn, then updates the buttons for the new selection.
			this.rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
			this.ChangeButtonEnabled();
		}
		#endregion

		/// <summary>
		/// 列の設定
		/// </summary>
		protected override void SettingColumn()
		{
			base.SettingColumn();

			// Column1 holds the filter key used in SelectDataReDraw, so it is hidden; C16 is the
			// field whose changes are copied to linked tables in FormMDIBase_BeforeCalculate.
			this.Column1.IsVisible = false;
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C16";
			this.Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}

		/// <summary>
		/// ボタンの使用可否を決定する
		/// </summary>
		private void ChangeButtonEnabled()
		{
			try
			{
				// In read-only mode buttons 1 to 4 are disabled; sort and search are left as they
				// were.
				if (this.D.IsReadOnly)
				{
					this.button1.Enabled = false;
					this.button2.Enabled = false;
					this.button3.Enabled = false;
					this.button4.Enabled = false;
				}
				else
				{
					// If there is no current cell this throws, and the empty catch leaves the
					// buttons unchanged.
					int currentIndex = this.dataGridView1.CurrentCell.RowIndex;

					// Delete needs at least two rows so that one remains. With 3 rows and the
					// current index at 2, Up is enabled and Down is not.
					this.button2.Enabled = this.dataGridView1.Rows.Count > 1;
					this.button3.Enabled = currentIndex > 0; // 上へ
					this.button4.Enabled = currentIndex < this.dataGridView1.Rows.Count-1;  // 下へ
				}
			}
			catch
			{
			}
		}

		#region Click

		/// <summary>
		/// 新規ボタンクリック
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// StartButtonClick and EndButtonClick form a pair; because the catch is empty,
				// EndButtonClick and the button refresh run even when the body throws.
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);

				if (!this.D.IsReadOnly)
				{
					// Commits the pending cell edit so its value is stored before the new row is
					// added and recalculated.
					if (this.Row.Editor != null)
						(this.Row.Editor as IInputCompo).LeaveCell();

					this.CreateNewData();
					// The recalculation key is the first six characters of TableName; a name like
					// "KFUDOU1" gives "KFUDOU".
					D.ForcedInvokeCalculate(this.TableName.Substring(0, 6 )); // 強制再計算

					(this.MdiParent as FormMain).RedrawMDIChildren(); // 最新のテーブルで描画
					this.ToolBarExecuteLast(sender, e); // 最終行へ
				}
			}
			catch
			{
			}

			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 削除ボタンクリック
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);

				this.ButtonDelete();
			}
			catch
			{
			}

			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 上へ移動クリック
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);

				this.ButtonUp();
			}
			catch
			{
			}

			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 下へ移動クリック
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);

				this.ButtonDown();
			}
			catch
			{
			}

			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 並べ替え
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			try
			{
				HoteiUtility.StartButtonClick(sender as System.Windows.Forms.Button);

				if (this.Row.Editor != null)
					(this.Row.Editor as IInputCompo).LeaveCell();

				// Modal sort dialog for this form; using disposes it once it closes.
				using (FormSort1 f = new FormSort1(this, FormSort1.SortID.FUDOU))
				{
					f.ShowDialog();
				}
			}
			catch
			{
			}

			HoteiUtility.EndButtonClick(sender as System.Windows.Forms.Button);
		}

		/// <summary>
		/// 検索
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.Row.Editor != null)
					(this.Row.Editor as IInputCompo).LeaveCell();

				// A second click brings the existing search window to the front instead of opening
				// another.
				if (this._formKFUDOUSearch == null)
				{
					FormKFUDOUSearch form = new FormKFUDOUSearch(this);
					form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(_form_FormClosed);
					form.TopMost = false; // 最前面にしない
					// Owning the window keeps it tied to this form; the FormClosed hook above
					// resets the field when it closes.
					this.AddOwnedForm(form);
					this._formKFUDOUSearch = form;
					form.Show();
				}
				else
				{
					this._formKFUDOUSearch.Activate();
				}
			}
			catch
			{
			}
		}
		void _form_FormClosed(object sender, FormClosedEventArgs e)
		{
			this._formKFUDOUSearch = null;
		}
		#endregion

		private void Table_KFUDOU_Deactivate(object sender, System.EventArgs e)
		{
			// Closing the window raises FormClosed, which clears _formKFUDOUSearch.
			if (this._formKFUDOUSearch != null)
				this._formKFUDOUSearch.Close();
		}

		public override void FormMDIBase_BeforeCalculate( CalcEventArgs e )
		{
			base.FormMDIBase_BeforeCalculate(e);

			try
			{
				this.D.InvokeEvent = false;

				// Only "KFUDOU_D_1_C16" is handled; other fields pass through after the base call.
				string fieldName = e.FNo;

				int targetIdx;
				string idKey;
				DataRow[] rows_find;

				switch (fieldName)
				{
					case "KFUDOU_D_1_C16":
						// The active row's C1 is the key. The new value goes into C15 of linked
						// rows whose C1 matches it, and into C82 or C92 of SIYORY1 or YZRIUK1 rows
						// whose C2 matches it.
						idKey = this.GetActiveRow()["C1"].ToString();

						string[] tableArray = { "SIYORY1", "YZRIUK1", "ASSENN1" };

						foreach (string tableName in tableArray)
						{
							// If a table is missing, IndexOf returns -1 and the indexer throws;
							// the catch reports it and events are still re-enabled.
							targetIdx = this.D.T.Tables.IndexOf(tableName);
							rows_find = this.D.T.Tables[targetIdx].Select("C1 = " + idKey, "");
							if (rows_find.Length > 0)
							{
								foreach (DataRow rr in rows_find)
								{
									rr["C15"] = e.Value;
								}
							}
						}


						targetIdx = this.D.T.Tables.IndexOf("SIYORY1");
						rows_find = this.D.T.Tables[targetIdx].Select("C2 = " + idKey, "");
						if (rows_find.Length > 0)
						{
							foreach (DataRow rr in rows_find)
							{
								rr["C82"] = e.Value;
							}
						}
						targetIdx = this.D.T.Tables.IndexOf("YZRIUK1");
						rows_find = this.D.T.Tables[targetIdx].Select("C2 = " + idKey, "");
						if (rows_find.Length > 0)
						{
							foreach (DataRow rr in rows_find)
							{
								rr["C92"] = e.Value;
							}
						}
						break;
				}
			}
			catch(System.Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			this.D.InvokeEvent = true;
		}

		public override void BeforeButtonDelete( System.Data.DataRow row_, DataManager D_ )
		{
			try
			{
				// Events are off before the base call, so the base class's deletion work fires no
				// events either.
				this.D.InvokeEvent = false;

				base.BeforeButtonDelete(row_, this.D);

				int targetIdx;
				DataRow[] rows_find;

				// Linked rows lose their reference to the deleted row: C1 becomes 0 and C15 is
				// emptied, mirroring what FormMDIBase_BeforeCalculate copies in.
				string[] tableArray = { "SIYORY1", "YZRIUK1", "ASSENN1" };

				foreach (string tableName in tableArray)
				{
					targetIdx = this.D.T.Tables.IndexOf(tableName);
					rows_find = this.D.T.Tables[targetIdx].Select("C1 = " + row_["C1"].ToString(), "");
					if (rows_find.Length > 0)
					{
						foreach (DataRow rr in rows_find)
						{
							rr.BeginEdit();
							rr["C1"] = 0;
							rr["C15"] = "";
							rr.EndEdit();
						}
					}
				}


				// The C2-based links in SIYORY1 and YZRIUK1 are cleared the same way, through C82
				// and C92.
				targetIdx = this.D.T.Tables.IndexOf("SIYORY1");
				rows_find = this.D.T.Tables[targetIdx].Select("C2 = " + row_["C1"].ToString(), "");
				if (rows_find.Length > 0)
				{
					foreach (DataRow rr in rows_find)
					{
						rr.BeginEdit();
						rr["C2"] = 0;
						rr["C82"] = "";
						rr.EndEdit();
					}
				}
				targetIdx = this.D.T.Tables.IndexOf("YZRIUK1");
				rows_find = this.D.T.Tables[targetIdx].Select("C2 = " + row_["C1"].ToString(), "");
				if (rows_find.Length > 0)
				{
					foreach (DataRow rr in rows_find)
					{
						rr.BeginEdit();
						rr["C2"] = 0;
						rr["C92"] = "";
						rr.EndEdit();
					}
				}
			}
			catch(System.Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			this.D.InvokeEvent = true;
		}

		/// <summary>
		/// Commits any pending edit, then asks the MDI parent to open the related form by key,
		/// group and title; the next two methods do the same for their own forms.
		/// </summary>
		public override void ToolBarExecuteSIYORY(object sender, System.EventArgs e)
		{
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();

			(this.MdiParent as FormMain).MDIFormShow("SIYORY", "TYOSYO", "不動産の使用料等の支払調書" );
		}
		public override void ToolBarExecuteYZRIUK(object sender, System.EventArgs e)
		{
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();

			(this.MdiParent as FormMain).MDIFormShow("YZRIUK", "TYOSYO", "不動産等の譲受けの対価の支払調書" );
		}
		public override void ToolBarExecuteASSENN(object sender, System.EventArgs e)
		{
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();

			(this.MdiParent as FormMain).MDIFormShow("ASSENN", "TYOSYO", "不動産等のあっせん手数料の支払調書" );
		}

		/// <summary>
		/// When the form first appears, input starts at field C11.
		/// </summary>
		private void Table_KFUDOU_Shown(object sender, System.EventArgs e)
		{
			// 受給者の氏名
			this.MoveFieldNo("KFUDOU_D_1_C11");
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// Holds designer components; Dispose releases them before the base class disposes.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ToolBarDataSelect9 toolBarDataSelect91;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private RowList rowList1;
		private laTextBox laTextBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both constructors call this first. rowList1's cell layouts are loaded from resources,
		/// and the Deactivate and Shown handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KFUDOU));
			this.toolBarDataSelect91 = new ToolBarDataSelect9();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Panel2.Controls.Add(this.button6);
			this.splitContainer1.Panel2.Controls.Add(this.button5);
			this.splitContainer1.Panel2.Controls.Add(this.button4);
			this.splitContainer1.Panel2.Controls.Add(this.button3);
			this.splitContainer1.Panel2.Controls.Add(this.button2);
			this.splitContainer1.Panel2.Controls.Add(this.button1);
			this.splitContainer1.Size = new System.Drawing.Size(856, 337);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect91);
			this.panel1.Size = new System.Drawing.Size(856, 57);
			// 
			// toolBarDataSelect91
			// 
			this.toolBarDataSelect91.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect91.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect91.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect91.Name = "toolBarDataSelect91";
			this.toolBarDataSelect91.Size = new System.Drawing.Size(856, 57);
			this.toolBarDataSelect91.TabIndex = 0;
			// 
			// button6
			// 
			this.button6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button6.Location = new System.Drawing.Point(570, 158);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(89, 24);
			this.button6.TabIndex = 25;
			this.button6.Text = "検索(&R)";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button5.Location = new System.Drawing.Point(570, 128);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(89, 24);
			this.button5.TabIndex = 24;
			this.button5.Text = "並べ替え(&L)";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button4
			// 
			this.button4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button4.Location = new System.Drawing.Point(570, 98);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(89, 24);
			this.button4.TabIndex = 23;
			this.button4.Text = "下へ移動(&B)";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button3.Location = new System.Drawing.Point(570, 68);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(89, 24);
			this.button3.TabIndex = 22;
			this.button3.Text = "上へ移動(&U)";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button2.Location = new System.Drawing.Point(570, 38);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(89, 24);
			this.button2.TabIndex = 21;
			this.button2.Text = "削除(&D)";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button1.Location = new System.Drawing.Point(570, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(89, 24);
			this.button1.TabIndex = 20;
			this.button1.Text = "新規(&I)";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 527;
			this.rowList1.GridType = default(MeisaiType);
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 527;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(527, 138);
			this.rowList1.TabIndex = 26;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(229, 102);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 27;
			// 
			// Table_KFUDOU
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(856, 394);
			this.Name = "Table_KFUDOU";
			this.Deactivate += new System.EventHandler(this.Table_KFUDOU_Deactivate);
			this.Shown += new System.EventHandler(this.Table_KFUDOU_Shown);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
