/*
 * Edits rows of the table named by TableName through a grid and a row list, with a data-select
 * toolbar on top. The constructor loads the controls, attaches the DataManager, sets up the grid
 * and toolbar, and maps submission settings to column names. A single search window is tracked in
 * a field: it is reused while open, cleared when it closes, and closed when this form deactivates.
 * For fields C15 and C82, the combo box index maps to KFUDOU1 rows in VIEWIDX order. Before
 * calculation that row's C1 is written into column C1 or C2, and the selection is restored after
 * the combo loads.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Data;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// Table_SIYORY_0 の概要の説明です。
	/// </summary>
	public partial class Table_SIYORY_0 : FormMDIBaseHotei , IHoteiGamen3
	{
		/// <summary>
		/// The one open search window, or null when none is open; _form_FormClosed sets it back to
		/// null.
		/// </summary>
		private Hand.Fendevio.Hotei27.FormKFUDOUSearch _formKFUDOUSearch ;

        public ToolBarDataSelect7 ToolBarDataSelect { get { return this.toolBarDataSelect71; } }

		/// <summary>
		/// デザイナサポートに必要なコンストラクタです。
		/// </summary>
		public Table_SIYORY_0()
		{
			InitializeComponent();
        }

		/// <summary>
		/// InitializeComponent must run first because the lines after it use the designer-created
		/// controls. The toolbar button handler is attached last, after the toolbar is initialized.
		/// </summary>
		public Table_SIYORY_0(DataManager dataManager_)
		{
			InitializeComponent();
			D = dataManager_;
			this.laComboBox1.IsNoChangeBeforeCalc = true;
			this.InitializeHoteiGrid("SIYORY1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);

			InitializeSIYORY(this.toolBarDataSelect71, TeisyutuSettei , this )  ;

			// リスナー
			this.toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);
		}

		/// <summary>
		/// Static, so it works with any toolbar and settings object. Each call moves buttonKJUKYU
		/// another 15 pixels to the right of wherever it currently is.
		/// </summary>
		public static void InitializeSIYORY(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
		{
			toolbar_.Initialize(mdi_);
			toolbar_.buttonAcceptance.Text = "検索" + Environment.NewLine + "(Ctrl+P)";
			toolbar_.buttonKJUKYU.Visible = true;
			toolbar_.buttonKJUKYU.Location = new System.Drawing.Point(toolbar_.buttonKJUKYU.Location.X + 15, toolbar_.buttonKJUKYU.Location.Y);
            
			settei_.TeisyutuKubun = "C16";
			settei_.JyukyusyaNo = "C11";
			settei_.Simei = "C15";
			settei_.Kingaku = "C88";
		}

		/// <summary>
		/// Any open cell editor is left first, and only then is the other MDI form shown. The cast
		/// throws if MdiParent is not a FormMain.
		/// </summary>
		public void buttonKFUDOU_Click(System.Object sender, System.EventArgs e)
		{
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }
			FormMain f = (FormMain)this.MdiParent;
			f.MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
		}

		public override void ToolBarExecuteAcceptance(System.Object sender, System.EventArgs e)
		{
            try
            {
                if (this.Row.Editor != null)
                {
                    ((IInputCompo)this.Row.Editor).LeaveCell();
                }

                // ***********************************************
                //  検索フォームを別ウインドウ表示。
                // ***********************************************
                if (_formKFUDOUSearch == null)
                {
                    // Only created when none is open; otherwise the existing window is brought
                    // forward. Exceptions anywhere in this method are ignored.
                    FormKFUDOUSearch _form = new FormKFUDOUSearch(this);
                    _form.FormClosed += new FormClosedEventHandler(_form_FormClosed);

                    _form.TopMost = false;
                    this.AddOwnedForm(_form);
                    _formKFUDOUSearch = _form;

                    _form.Show();
                }
                else
                {
                    _formKFUDOUSearch.Activate();
                }

            }
            catch
            {
            }
		}

		private void _form_FormClosed(object sender, FormClosedEventArgs e)
		{
			_formKFUDOUSearch = (FormKFUDOUSearch)null;
		}

		/// <summary>
		/// Close raises FormClosed, which clears _formKFUDOUSearch.
		/// </summary>
		private void Table_SIYORY_0_Deactivate(System.Object sender, System.EventArgs e)
		{
			if (_formKFUDOUSearch != null)
			{
                _formKFUDOUSearch.Close();
            }
        }

		public override void SetDefaultValue()
		{
            base.SetDefaultValue();
			try
			{
				// Events stay off during the write, and are turned back on afterwards even if the
				// write fails.
				this.D.InvokeEvent = false;
                // Writes 1 into C16 of the last row. On an empty table the index is -1, the lookup
                // throws, and the exception is swallowed.
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
			}
			catch
			{
			}

			// イベント実行可
			this.D.InvokeEvent = true;
		}

		public override void DBReDraw()
		{
			//中央画面
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}

        public override void SelectDataReDraw()
        {
            D.CreateInitDBRows(this.TableName, 1);
            // The filter is built as text. For example, if Column1.ColumnName is "C1" and Index is
            // 3, the filter reads "C1 = 3", sorted by SortColumn.
            this.rowList1.meisai.DataRows =
                    D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
        }

		protected override void SettingColumn()
		{
			base.SettingColumn();

			Column1.IsVisible = false;
			Column2.ColumnName = "C11";
			Column3.ColumnName = "C15";
			Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}

        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }


		// イベント
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);

			this.D.InvokeEvent = false;
			try
			{
				if (e.FNo == "SIYORY_D_1_C15" || e.FNo == "SIYORY_D_1_C82")
				{
                    string columnName = (e.FNo == "SIYORY_D_1_C15") ? "C1" : "C2";
					int view = 0;
					int db = (int)GetActiveRow()[columnName];

					// Combo item 0 means no selection, and item i+1 maps to rows[i]. For example,
					// SelectedIndex 2 reads rows[1]["C1"]. If that equals the stored value, the
					// method returns with events re-enabled.
					if (laComboBox1.SelectedIndex > 0)
					{
						DataRow[] rows = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                        
                        DataRow row = rows[laComboBox1.SelectedIndex - 1];
                        view = (int)row["C1"];

                        if (db == view)
                        {
                            this.D.InvokeEvent = true;
                            return;
                        }
					}
					// With index 0, view stays 0, so any nonzero stored value is reset to 0. When
					// e.Handled is set, events are enabled before the write and the form is
					// redrawn.
					if (db != view)
					{
						if (e.Handled)
                        { this.D.InvokeEvent = true; }
						GetActiveRow()[columnName] = view;
						if (e.Handled)
                        { this.ReDraw(); }
					}
				}
			}
			catch (Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			// ｉｎｖｏｋｅ
			this.D.InvokeEvent = true;
		}

		public override void AfterComboBoxLoadCell()
		{
			base.AfterComboBoxLoadCell();

			try
			{
				String fld = GetActiveFldNo();
				if (fld == "SIYORY_D_1_C15" || fld == "SIYORY_D_1_C82")
				{
                    string columnName = (fld == "SIYORY_D_1_C15") ? "C1" : "C2";
					DataRow[] rows = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
					int rowCount = rows.Length;
                    int db = (int)GetActiveRow()[columnName];
					for (int i = 0; i < rowCount; i++)
					{
                        // The combo text must match C16 as well as C1 matching the stored value.
                        // The first row that matches sets the selection; if none matches, the
                        // selection is left as it is.
                        if ((int)rows[i]["C1"] == db && laComboBox1.Text == rows[i]["C16"].ToString())
                        {
                            laComboBox1.SelectedIndex = i + 1;
                            break;
                        }
                    }
				}
			}
			catch (Exception ex)
			{
				HoteiUtility.DebugMessageShow(ex.ToString());
			}
		}
	}
}
