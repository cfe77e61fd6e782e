/*
 * Print dialog that lists report items in five grids, works out for each item which records or
 * months may be printed, and lets the user narrow that choice. IsRange registers an item's source
 * table in DBTableName and stores its first selection in RangeItems; RangeButtonClick edits that
 * entry through HandPrintRangeDialog, and SetSelectedItems and IsPrintHantei read it back. Eight
 * IDs (GENHYO_1, TAISYK, HOUSYU, SIYORY, YZRIUK, ASSENN, HIKYJU, HAITOU) keep a RangeData with
 * four parallel lists, while every other ID keeps a bool[] with one flag per record or month, and
 * each reader casts by that same split. onCheck hides rows of the second grid that have nothing to
 * print, IsNoVisibleCheck applies the same rules to refuse a check that would hide them all, and
 * onSelectAll reports which items have data. The print settings in injiControl1 are loaded from
 * DataManager on Load and saved back on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;

using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.ZenginMina;
using Hand.Fendevio.Zenginlib;
using FendevioShared = Hand.Fendevio.FendevioShared27.FendevioShared;


namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// プリント ダイアログ
	/// </summary>
	public class PrintHakushiDialogTeisei : HoteiPrintHakushiDialog
	{
		/// <summary>
		/// Re-entrancy flag for onCheck: it is set just before onCheck calls IsCheck(false), so the
		/// next onCheck call only clears it and returns without touching the grid.
		/// </summary>
		private bool camelIsCheck = false;
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel labelTitle;
		private InjiControl injiControl1;

		public PrintHakushiDialogTeisei()
		{
			InitializeComponent();

			// Name of the print data library handed to the base dialog, set in the constructor so
			// it is in place before the form loads.
			this.PRINTDATADLL = "HoteiPrn27.dll";

			// Range buttons of the base dialog are routed to RangeButtonClick, which picks the
			// selection dialog by item ID.
			this.onRangeButtonClick += new HoteiPrintHakushiDialog.RangeButtonClick(this.RangeButtonClick);


		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this, new Size(760, 580));
			Utility.FormSizeChange(this, new Size(780, 580));
		}


		private void PrintHakushiDialog_Load(object sender, System.EventArgs e)
		{
			HoteiUtility.SetHeaderFooter(this.HeaderFooter);

			// ChangeSokatu_CVisible at the end of Load reads radioButton18 inside this control, so
			// the settings are loaded before it runs.
			this.injiControl1.SetteiLoad(DataManager);
			// プレビューを閉じたら、プレビューの印字設定で変えた設定を読み直します（印刷・閉じるで元の設定に戻しません）
			this.buttonPreview.Click += delegate { this.injiControl1.SetteiLoad(DataManager); };

			//各Gridの設定
			this.tabPage1.Tab.Text = "税理士情報";
			// The group names passed here are the same strings IsID switches on for its form_
			// argument.
			this.SetHandGridView(this.handDataGridView1, "基本情報");
			// Column 3 holds the check box cell (ChangeSokatu_CVisible casts it to
			// DataGridViewDisableCheckBoxCell); only its header text is cleared.
			this.handDataGridView1.Columns[3].HeaderText = String.Empty;

			//各Gridの設定
			this.tabPage2.Tab.Text = "法定調書";
			this.SetHandGridView(this.handDataGridView2, "法定調書");
			this.handDataGridView2.Columns[3].HeaderText = String.Empty;
			// Column 5 is hidden here, and the loop below also hides each of its cells through
			// VisibleCell; column 0 is hidden too.
			this.handDataGridView2.Columns[5].Visible = false;
			this.handDataGridView2.Columns[0].Visible = false;

			foreach (DataGridViewRow dgvw in this.handDataGridView2.Rows)
			{
				((DataGridViewDisableCheckBoxCell)dgvw.Cells[5]).VisibleCell = false;
			}

			//各Gridの設定
			this.tabPage3.Tab.Text = "納付書";
			this.SetHandGridView(this.handDataGridView3, "所得税徴収高計算書");
			this.handDataGridView3.Columns[3].HeaderText = String.Empty;
			this.handDataGridView3.Columns[5].Visible = false;
			this.handDataGridView3.Columns[0].Visible = false;

			//各Gridの設定
			this.tabPage4.Tab.Text = "一覧";
			this.SetHandGridView(this.handDataGridView4, "一覧表");
			this.handDataGridView4.Columns[3].HeaderText = String.Empty;

			//各Gridの設定
			this.tabPage5.Tab.Text = "カラー";
			this.SetHandGridView(this.handDataGridView5, "合計表等");
			this.handDataGridView5.Columns[3].HeaderText = String.Empty;
			this.handDataGridView5.Columns[5].Visible = false;
			this.handDataGridView5.Columns[0].Visible = false;

			foreach (DataGridViewRow dgvw in this.handDataGridView5.Rows)
			{
				((DataGridViewDisableCheckBoxCell)dgvw.Cells[5]).VisibleCell = false;
			}

			this.panel4.Visible = false;

			#region ツールチップ機能を追加
			// Tool tips follow the user setting read from ConfigManager.
			this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
			#endregion

			#region 赤カラーチェックボックスイベント登録
			// This handler keeps the SOKATU_C row in step with radioButton18 whenever the radio
			// changes; the direct call below applies the state once for the loaded settings.
			this.injiControl1.injiSettei1.radioButton18.CheckedChanged += new EventHandler(radioButton18_CheckedChanged);
			#endregion

			#region 赤カラーチェックボックス表示変更
			this.ChangeSokatu_CVisible();
			#endregion
		}

		#region イベント

		private void PrintHakushiDialog_Shown(object sender, System.EventArgs e)
		{
			// Opens on the second tab each time the form is shown, whichever tab the designer left
			// selected.
			this.tabPrintList.SelectedTab = this.tabPage2.Tab;
		}

		/// <summary>
		/// 赤カラーチェックボックス値状態変更イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton18_CheckedChanged(object sender, EventArgs e)
		{
			ChangeSokatu_CVisible();
		}

		/// <summary>
		/// 赤カラーチェックボックスの表示非表示を変更するメッソド
		/// </summary>
		private void ChangeSokatu_CVisible()
		{
			// When radioButton18 is checked, rows whose ID cell (column 8) equals Common.SOKATU_C
			// are shown and PRINT10 is set to 0; otherwise those rows are hidden, their column 3
			// check box is cleared so a hidden row is not left selected, and PRINT10 is set to 1.
			// Any exception, such as a null Value in column 8, ends the update silently.
			try
			{
				if (this.injiControl1.injiSettei1.radioButton18.Checked)
				{
					foreach (DataGridViewRow row in this.handDataGridView5.Rows)
					{
						if (row.Cells[8].Value.ToString() == Common.SOKATU_C)
						{
							row.Visible = true;
						}
					}
					this.DataManager[HoteiUtility.PRINT10].I = (int)0;
				}
				else
				{
					foreach (DataGridViewRow row in this.handDataGridView5.Rows)
					{
						if (row.Cells[8].Value.ToString() == Common.SOKATU_C)
						{
							row.Visible = false;
							((DataGridViewDisableCheckBoxCell)row.Cells[3]).Value = false;
						}
					}
					
					this.DataManager[HoteiUtility.PRINT10].I = (int)1;
				}
			}
			catch
			{
				// ignore
			}
		}

		#endregion

		//グリッドの項目数と印刷が必要かを確認する
		protected override bool IsID(string ID_, string form_)
		{
			// Returns false for the IDs listed under each grid group name and true for every other
			// ID, and also true for any group name not listed. Only NIPPAN and NNOTOK depend on
			// the period settings in DataManager.
			switch (form_)
			{
				case "基本情報":
					switch (ID_)
					{
						case "KKIHON":
						case "KSYAIN":
						case "KSYAIN_1":
						case "KJUKYU":
						case "KFUDOU":
							return false;

						default:
							return true;
					}

				case "法定調書":
					switch (ID_)
					{
						case Common.GENHYO_5:
						case Common.GENHYO_6:
						case Common.GENHYO_7:
						case Common.GENHYO_8:
						case Common.GENHYO_9:
						case Common.SOKATU_2:
						case Common.SOKATU_3:
						case Common.TAISYK_2:
						case Common.TAISYK_3:
						case Common.TAISYK_4:
						case Common.HAITOU_3:
							return false;

						case Common.KMESAI:
						case Common.TMESAI:
						case Common.SHUYOU_2:
						case Common.HAITOU_1:
						case Common.SOKATU_1:
						case Common.GHAITO_90:
						case Common.GHAITO_91:
						case Common.GHAITO_92:
						case Common.GHAITO_93:
						case Common.GHAITO_94:
							return false;

						case Common.GHOTEI: 
						case Common.GHAITO: 
						case Common.GHKYJU: 
						case Common.GENHYO_4: 
						case Common.HIKYJU_1: 
						case Common.TAISYK_1: 
						case Common.HOUSYU_1: 
						case Common.SIYORY_1:
						case Common.ASSENN_1:
						case Common.HAITOU_2:
						case Common.YZRIUK_1:
							return false;

						default:
							return true;
					}


				case "合計表等":
					switch (ID_)
					{
						case Common.GHOTEI_C:
							return false;

						default:
							return true;
					}

				case "所得税徴収高計算書":
					switch (ID_)
					{
						case Common.NIPPAN_1:
						case Common.NIPPAN_2:
						case Common.NNOTOK_1:
						case Common.NNOTOK_2:
						case Common.NHOSYU_1:
						case Common.NHOSYU_2:
							return false;

						// NIPPAN is false for one setting only: both halves valid (KKIHON_T_1_1_6
						// and _18 are 0) with ranges 1..6 and 7..12. With these values
						// GetNIPPANEffectivelyMonth clears indices 0..5 and 6..11, so no month
						// would be left.
						case Common.NIPPAN:
							//印刷setの設定確認
							bool isCheck = true;
							//１年分か
							if ((this.DataManager["KKIHON_T_1_1_6"].I == 0) &&
									(this.DataManager["KKIHON_T_1_1_18"].I == 0) &&
									(this.DataManager["KKIHON_T_1_1_10"].I == 1) &&
									(this.DataManager["KKIHON_T_1_1_12"].I == 6) &&
									(this.DataManager["KKIHON_T_1_1_14"].I == 7) &&
									(this.DataManager["KKIHON_T_1_1_16"].I == 12))
							{
								//印刷対象のみか
								isCheck = false;
							}
							return isCheck;

						// When the first half is not valid (_6 != 0) the result is true only if
						// the second half is valid (_18 == 0); when the first half is valid it is
						// always true. Example: _6 = 1 and _18 = 1 give false.
						case Common.NNOTOK:
							if (this.DataManager["KKIHON_T_1_1_6"].I != 0)
							{
								return (this.DataManager["KKIHON_T_1_1_18"].I == 0);
							}
							else
							{
								return true;
							}

						default:
							return true;
					}

				case "一覧表":
					switch (ID_)
					{
						case Common.STYORN:
						case Common.STYORN_1:
						case Common.STYORN_3:
							return false;

						default:
							return true;
					}

				default:
					return true;
			}
		}

		//アイテムに印刷が必要かを設定する。
		protected override bool IsRange(string ID_)
		{
			// Registers the table each supported ID reads from in DBTableName and returns false
			// for any other ID, adding nothing. Several IDs share KSYAIN1, and SOKATU and SOKATU_C
			// share KSITYO1.
			switch (ID_)
			{
				case Common.KGENBO_2:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.SHUYOU:
				case Common.SHUYOU_1:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.SHOKEN:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.GENHYO:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.GENHYO_1:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;
				case Common.GENHYO_2:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;
				case Common.GENHYO_3:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;
				case Common.SOKATU:
					this.DBTableName.Add(ID_, Common.KSITYO1);
					break;
				case Common.HOUSYU:
					this.DBTableName.Add(ID_, Common.HOUSYU1);
					break;
				case Common.HITORI:
					this.DBTableName.Add(ID_, Common.KJUKYU1);
					break;
				case Common.TAISYK:
					this.DBTableName.Add(ID_, Common.TAISYK1);
					break;
				case Common.SIYORY:
					this.DBTableName.Add(ID_, Common.SIYORY1);
					break;
				case Common.YZRIUK:
					this.DBTableName.Add(ID_, Common.YZRIUK1);
					break;
				case Common.ASSENN:
					this.DBTableName.Add(ID_, Common.ASSENN1);
					break;
				case Common.HIKYJU:
					this.DBTableName.Add(ID_, Common.HIKYJU1);
					break;
				case Common.HAITOU:
					this.DBTableName.Add(ID_, Common.HAITOU1);
					break;
				case Common.NIPPAN:
					this.DBTableName.Add(ID_, Common.NIPPAN1);
					break;
				case Common.NNOTOK:
					this.DBTableName.Add(ID_, Common.NNOTOK1);
					break;
				case Common.NHOSYU:
					this.DBTableName.Add(ID_, Common.NHOSYU1);
					break;
				case Common.GENHYO_C:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.GENHYO_3_C:
					this.DBTableName.Add(ID_, Common.KSYAIN1);
					break;

				case Common.SOKATU_C:
					this.DBTableName.Add(ID_, Common.KSITYO1);
					break;

				default:
					return false;
			}


			// RangeButtonClick, SetSelectedItems and IsPrintHantei cast RangeItems entries by the
			// same eight-ID list used here, so a change to this list has to be made in all four
			// places.
			switch (ID_)
			{
				case Common.GENHYO_1:
				case Common.TAISYK:
				case Common.HOUSYU:
				case Common.SIYORY:
				case Common.YZRIUK:
				case Common.ASSENN:
				case Common.HIKYJU:
				case Common.HAITOU:
					this.IsRangeFirst_Other(ID_);
					break;
				default:
					this.IsRangeFirst(ID_);
					break;
			}

			return true;
		}

		private void IsRangeFirst(string ID_)
		{
			string filter = String.Empty;
			DataRow[] dr = null;
			bool[] range = null;

			try
			{
				// The flag count is the record count of the item's DBTableName table with an empty
				// filter, so IsRange must have registered the ID first; the cases below read row i
				// for flag i, so each row array needs at least that many rows.
				range = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)DBTableName[ID_]], filter)];

				switch (ID_)
				{
					case Common.SHUYOU:
					case Common.SHUYOU_1:
					case Common.SHOKEN:
						// Rows come from the KOBETU sort "2"; a record is flagged only when its
						// C401 is "0" or "1", the same codes RangeButtonClick_Normal labels when
						// it lists these records.
						dr = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
						for (int i = 0; i < range.Length; i++)
						{
							range[i] = (dr[i]["C401"].ToString() == "0" || dr[i]["C401"].ToString() == "1");		// '給与所得者の扶養控除等申告書'(1)='あり'
						}
						break;

					case Common.GENHYO_2:
						// Rows are sorted by Common.VIEWIDX, the order RangeButtonClick_Normal
						// uses for its labels; a record is flagged when IsGenhyo_2 finds its C1 in
						// KOBETU6 with C1051 of 1 or 2.
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						for (int i = 0; i < range.Length; i++)
						{
							range[i] = this.IsGenhyo_2(DataManager, dr[i]["C1"].ToString());
						}
						break;

					case Common.GENHYO_3:
					case Common.GENHYO_3_C:
						// Flagged when C22 is empty and IsGenhyo_3 finds a KOBETU6 row for the
						// record's C1 with C1052 non-zero.
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						for (int i = 0; i < range.Length; i++)
						{
							range[i] = (dr[i]["C22"].ToString() == "" && this.IsGenhyo_3(DataManager, dr[i]["C1"].ToString()));
						}
						break;

					case Common.SOKATU:
					case Common.SOKATU_C:
						// Flagged when C18 is empty and IsSokatu finds a KSYAIN1 row whose C19
						// equals this record's C11 and which has a KOBETU6 row with C1052
						// non-zero.
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						for (int i = 0; i < range.Length; i++)
						{
							range[i] = (dr[i]["C18"].ToString() == "" && this.IsSokatu(DataManager, dr[i]["C11"].ToString()));
						}
						break;

					case Common.NIPPAN:
						// The record-based array is replaced by one flag per month
						// GetNIPPANEffectivelyMonth leaves set, all true, so the count matches the
						// month labels RangeButtonClick_Normal builds. Example: if months 2..4 are
						// cleared, nine flags result; with no records the array stays empty.
						if (range.Length > 0)
						{
							bool[] check1 = GetNIPPANEffectivelyMonth(this.DataManager);
							int j = 0;
							for (int i = 0; i < check1.Length; i++)
							{
								if (check1[i])
								{
									j++;
								}
							}
							range = new bool[j];
							for (int i = 0; i < range.Length; i++) { range[i] = true; }   // チェックの入ったもののみ印刷
						}
						break;

					case Common.NNOTOK:
						// Same for NNOTOK with its two half-year flags, giving zero, one or two
						// entries.
						if (range.Length > 0)
						{
							bool[] check1 = GetNNOTOKEffectivelyMonth(this.DataManager);
							int j = 0;
							for (int i = 0; i < check1.Length; i++)
							{
								if (check1[i])
								{
									j++;
								}
							}
							range = new bool[j];
							for (int i = 0; i < range.Length; i++) { range[i] = true; }   // チェックの入ったもののみ印刷
						}
						break;

					case Common.NHOSYU:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						for (int i = 0; i < range.Length; i++)
						{
							range[i] = false;
							if (dr.Length > 0)
							{
								// The twelve month groups are ten columns apart: group j reads
								// text column C(11+10j) and decimal column C(13+10j), e.g. C11/C13
								// for j = 0 and C121/C123 for j = 11. The record is flagged at the
								// first group with non-empty text and a non-zero amount.
								for (int j = 0; j < 12; j++)
								{
									if ((dr[i][string.Format("C{0}", 11 + j * 10)].ToString() != "") && ((decimal)dr[i][string.Format("C{0}", 11 + 2 + j * 10)] != 0M))
									{
										range[i] = true;
										break;
									}
								}
							}
						}
						break;


					default:
						// Any other ID starts with every record selected.
						for (int i = 0; i < range.Length; i++) { range[i] = true; }
						break;
				}

				// This is reached only if nothing above throws. Otherwise the catch stores the
				// flags built so far, or an empty set if none were built.
				this.RangeItems.Add(ID_, range);
			}
			catch
			{
				this.RangeItems[ID_] = range ?? new bool[0];
			}
		}

		private void IsRangeFirst_Other(string ID_)
		{
			string filter = String.Empty;
			DataRow[] dr = null;
			RangeData range = new RangeData();
			List<int> _viewidx = new List<int>();
			List<bool> _isSelect = new List<bool>();
			List<string> _isData = new List<string>();
			List<string> _targetTeisei = new List<string>();
			string tempKeyViewIDX = Common.VIEWIDX;
			string keyC23 = string.Empty;
			string keyC120 = string.Empty;
			string eLTAXItem = string.Empty;
			string eSCItem = string.Empty;
			string eltaxFlag = string.Empty;
			string tempItemsTable = string.Empty;
			string tempItemsC23 = string.Empty;
			string tempItemsC20 = string.Empty;

			try
			{
				// Each case picks the rows and the column names read below: eSCItem (byte choosing
				// the padded flag label), tempItemsTable (byte code 0..3), tempItemsC23 (first
				// value), keyC120 (second value) and eLTAXItem (shown name). GENHYO_1 instead
				// takes its name from HoteiUtility.SyainName and its second value from KOBETU7
				// through IsGenhyo_1.
				switch (ID_)
				{
					case Common.GENHYO_1:
						dr = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
						eLTAXItem = String.Empty;
						eSCItem = "C1062";
						tempItemsTable = "C1051";
						tempItemsC23 = "C1050";
						keyC120 = String.Empty;
						break;

					case Common.TAISYK:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C19";
						eSCItem = "C20";
						tempItemsTable = "C21";
						tempItemsC23 = "C23";
						keyC120 = "C123";
						break;

					case Common.HOUSYU:
						dr = HoteiUtility.GetSortHOUSYU(this.DataManager);
						eLTAXItem = "C15";
						eSCItem = "C103";
						tempItemsTable = "C101";
						tempItemsC23 = "C107";
						keyC120 = "C207";
						break;

					case Common.SIYORY:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C15";
						eSCItem = "C16";
						tempItemsTable = "C17";
						tempItemsC23 = "C19";
						keyC120 = "C119";
						break;

					case Common.YZRIUK:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C15";
						eSCItem = "C16";
						tempItemsTable = "C17";
						tempItemsC23 = "C19";
						keyC120 = "C119";
						break;

					case Common.ASSENN:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C15";
						eSCItem = "C16";
						tempItemsTable = "C17";
						tempItemsC23 = "C19";
						keyC120 = "C119";
						break;

					case Common.HIKYJU:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C15";
						eSCItem = "C16";
						tempItemsTable = "C18";
						tempItemsC23 = "C20";
						keyC120 = "C120";
						break;

					case Common.HAITOU:
						dr = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(filter, Common.VIEWIDX);
						eLTAXItem = "C15";
						eSCItem = "C16";
						tempItemsTable = "C19";
						tempItemsC23 = "C46";
						keyC120 = "C146";
						break;
				}

				foreach (DataRow tempDR in dr)
				{
					// The columns are cast to byte, so they must hold byte values; any other type
					// throws and ends the loop in the catch. Both labels are four full-width
					// characters wide, which keeps the appended values aligned in the list.
					if ((byte)tempDR[eSCItem] == 0)
					{
						eltaxFlag = "　提出　";
					}
					else
					{
						eltaxFlag = "　　　　";
					}

					tempItemsC20 = tempDR[tempItemsC23].ToString();
					switch (ID_)
					{
						case Common.GENHYO_1:
							// Names are padded to a byte width with SetHalfSpace: 20 for GENHYO_1
							// and TAISYK, 44 for the rest.
							tempKeyViewIDX = SetHalfSpace(HoteiUtility.SyainName(this.DataManager, (int)tempDR[Common.VIEWIDX]), 20);

							keyC23 = IsGenhyo_1(this.DataManager, tempDR[Common.VIEWIDX].ToString());
							break;

						case Common.TAISYK:
							tempKeyViewIDX = SetHalfSpace(tempDR[eLTAXItem].ToString(), 20);
							keyC23 = tempDR[keyC120].ToString();
							break;

						default:
							tempKeyViewIDX = SetHalfSpace(tempDR[eLTAXItem].ToString(), 44);
							keyC23 = tempDR[keyC120].ToString();
							break;
					}
					// Code 0 adds one unselected entry with the first value, 1 adds two selected
					// entries (first value, then second value), 2 one selected entry with the
					// first value, 3 one selected entry with the second value, and any other code
					// adds nothing. The four lists grow together so index i describes one entry in
					// each; a record can thus appear twice with the same VIEWIDX. Example: codes
					// 0, 1, 3 for three records give four entries selected false, true, true,
					// true.
					switch ((byte)tempDR[tempItemsTable])
					{
						case 0:
							_isSelect.Add(false);
							_viewidx.Add((int)tempDR[Common.VIEWIDX]);
							_targetTeisei.Add(tempItemsC20);
							_isData.Add(tempKeyViewIDX + eltaxFlag + tempItemsC20);
							break;
						case 1:
							_isSelect.Add(true);
							_viewidx.Add((int)tempDR[Common.VIEWIDX]);
							_targetTeisei.Add(tempItemsC20);
							_isData.Add(tempKeyViewIDX + eltaxFlag + tempItemsC20);

							_isSelect.Add(true);
							_viewidx.Add((int)tempDR[Common.VIEWIDX]);
							_targetTeisei.Add(keyC23);
							_isData.Add(tempKeyViewIDX + eltaxFlag + keyC23);
							break;
						case 2:
							_isSelect.Add(true);
							_viewidx.Add((int)tempDR[Common.VIEWIDX]);
							_targetTeisei.Add(tempItemsC20);
							_isData.Add(tempKeyViewIDX + eltaxFlag + tempItemsC20);
							break;
						case 3:
							_isSelect.Add(true);
							_viewidx.Add((int)tempDR[Common.VIEWIDX]);
							_targetTeisei.Add(keyC23);
							_isData.Add(tempKeyViewIDX + eltaxFlag + keyC23);
							break;
					}
				}
				// The lists are assigned only after the loop, so if the loop throws, the catch
				// shows the message and stores the RangeData as it was before these four
				// assignments.
				range.IsSelect = _isSelect;
				range.IsData = _isData;
				range.TargetTeisei = _targetTeisei;
				range.ViewIDX = _viewidx;
				this.RangeItems.Add(ID_, range);


			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				this.RangeItems[ID_] = range;
			}

		}

		/// <summary>
		/// 印刷範囲の設定が押下された場合の処理
		/// </summary>
		/// <param name="id_"></param>
		private void RangeButtonClick(string id_, string title_)
		{
			string Letter = String.Empty;
			// GENHYO_1 and the seven other RangeData IDs go to RangeButtonClick_Other with a
			// prompt text; every other ID uses RangeButtonClick_Normal, which sets its own prompt
			// per case.
			switch (id_)
			{
				case Common.GENHYO_1:
					Letter = "印刷する社員を選択してください。"; 
					this.RangeButtonClick_Other(id_, title_, Letter);
					break;
				case Common.TAISYK:
				case Common.HOUSYU:
				case Common.SIYORY:
				case Common.YZRIUK:
				case Common.ASSENN:
				case Common.HIKYJU:
				case Common.HAITOU:
					Letter = "印刷する受給者を選択してください。"; 
					this.RangeButtonClick_Other(id_, title_, Letter);
					break;
				default:
					this.RangeButtonClick_Normal(id_, title_);
					break;
			}
		}

		private void RangeButtonClick_Normal(string id_, string title_)
		{
			using (HandPrintRangeDialog form = new HandPrintRangeDialog())
			{
				form.ID = id_;
				form.Title = title_;
				// The entry must be the bool[] built by IsRangeFirst; each case adds one label per
				// flag, in Common.VIEWIDX order, so label i names the record behind flag i. An ID
				// with no case below gets no prompt and no labels.
				bool[] rangeItems = (bool[])this.RangeItems[id_];
				DataRow[] dr = null;
				ArrayList stringItems = new ArrayList();
				DataTable dttTmp = this.DataManager.T.Tables[(string)DBTableName[id_]];

				string syaninKotei = string.Empty;

				switch (id_)
				{
					case Common.KGENBO_2:
					case Common.GENHYO:
					case Common.GENHYO_C:
						form.Letter = "印刷する社員を選択してください。";
						dr = dttTmp.Select("", Common.VIEWIDX);
						for(int i = 0; i < rangeItems.Length; i++)
						{
							stringItems.Add(dr[i]["C14"]);
						}
						break;
					case Common.GENHYO_2:
						form.Letter = "印刷する社員を選択してください。";
						dr = dttTmp.Select("", Common.VIEWIDX);
						for (int i = 0; i < rangeItems.Length; i++)
						{
							// Label is C14 padded to 20 bytes, three spaces, then the C1050 value
							// from KOBETU6 for that record's C1.
							stringItems.Add(SetHalfSpace(dr[i]["C14"].ToString(), 20) + "   " + IsC1050(this.DataManager, dr[i]["C1"].ToString()));
						}
						break;
					case Common.GENHYO_3:
					case Common.GENHYO_3_C:
						form.Letter = "印刷する社員を選択してください。";
						DataRow[] drGenhyo = dttTmp.Select("", Common.VIEWIDX);
						for (int i = 0; i < rangeItems.Length; i++)
						{
							// A non-empty C22 adds the eLTAX tag, and IsIdoHantei_Gensen finding
							// the record's C1 in KOBETU6 with C1052 non-zero adds the second
							// marker; with neither, the plain C14 value is used. The eight spaces
							// in the variant without C22 take the width of three spaces plus the
							// five-letter tag, so the second marker lines up.
							if (drGenhyo[i]["C22"].ToString() != "")
							{
								if (this.IsIdoHantei_Gensen(drGenhyo[i]["C1"].ToString()))
								{
									stringItems.Add(SetHalfSpace(drGenhyo[i]["C14"].ToString(), 20) + "   eLTAX　異動あり");
								}
								else
								{
									stringItems.Add(SetHalfSpace(drGenhyo[i]["C14"].ToString(), 20) + "   eLTAX");
								}
							}
							else
							{
								if (this.IsIdoHantei_Gensen(drGenhyo[i]["C1"].ToString()))
								{
									stringItems.Add(SetHalfSpace(drGenhyo[i]["C14"].ToString(), 20) + "        　異動あり");
								}
								else
								{
									stringItems.Add(drGenhyo[i]["C14"]);
								}
							}
						}
						break;
					case Common.SHUYOU:
					case Common.SHUYOU_1:
					case Common.SHOKEN:
						form.Letter = "印刷する社員を選択してください。";
						DataRow[] drSyain = dttTmp.Select("", Common.VIEWIDX);
						DataRow[] drKobetu2 = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
						for (int i = 0; i < rangeItems.Length; i++)
						{
							syaninKotei = "";
							// C401 codes 0..3 map to four labels; any other code leaves the label
							// empty. Names are padded to 16 bytes here.
							switch (drKobetu2[i]["C401"].ToString())
							{
								case "0":
									syaninKotei = "甲欄";
									break;

								case "1":
									syaninKotei = "甲欄(年調無し)";
									break;

								case "2":
									syaninKotei = "乙欄";
									break;

								case "3":
									syaninKotei = "丙欄";
									break;
							}
							stringItems.Add(SetHalfSpace(drSyain[i]["C14"].ToString(), 16) + "   " + syaninKotei);
						}
						break;
					case Common.SOKATU:
					case Common.SOKATU_C:
						form.Letter = "印刷する市町村を選択してください。";
						DataRow[] drSokatu = dttTmp.Select("", Common.VIEWIDX);
						for (int i = 0; i < rangeItems.Length; i++)
						{
							// Same marker scheme as GENHYO_3, keyed on C18 and on
							// IsIdoHantei_Sokatu with the record's C11, which also serves as the
							// shown name.
							if (drSokatu[i]["C18"].ToString() != "")
							{
								if (this.IsIdoHantei_Sokatu(drSokatu[i]["C11"].ToString()))
								{
									stringItems.Add(SetHalfSpace(drSokatu[i]["C11"].ToString(), 20) + "   eLTAX　異動あり");
								}
								else
								{
									stringItems.Add(SetHalfSpace(drSokatu[i]["C11"].ToString(), 20) + "   eLTAX");
								}
							}
							else
							{
								if (this.IsIdoHantei_Sokatu(drSokatu[i]["C11"].ToString()))
								{
									stringItems.Add(SetHalfSpace(drSokatu[i]["C11"].ToString(), 20) + "        　異動あり");
								}
								else
								{
									stringItems.Add(drSokatu[i]["C11"]);
								}
							}
						}
						break;
					case Common.HITORI:
						form.Letter = "印刷する受給者を選択してください。";
						DataRow[] drHitori = dttTmp.Select("", Common.VIEWIDX);
						for (int i = 0; i < rangeItems.Length; i++)
						{
							stringItems.Add(drHitori[i]["C15"]);
						}
						break;
					case Common.NIPPAN:
						form.Letter = "印刷する月を選択してください。";
						// One label per month GetNIPPANEffectivelyMonth leaves set, in month
						// order, matching the count IsRangeFirst used; with no stored flags no
						// labels are added.
						if (rangeItems.Length > 0)
						{
							bool[] check1 = GetNIPPANEffectivelyMonth(this.DataManager);
							if (check1[0])
							{
								stringItems.Add("１月");
							}
							if (check1[1])
							{
								stringItems.Add("２月");
							}
							if (check1[2])
							{
								stringItems.Add("３月");
							}
							if (check1[3])
							{
								stringItems.Add("４月");
							}
							if (check1[4])
							{
								stringItems.Add("５月");
							}
							if (check1[5])
							{
								stringItems.Add("６月");
							}
							if (check1[6])
							{
								stringItems.Add("７月");
							}
							if (check1[7])
							{
								stringItems.Add("８月");
							}
							if (check1[8])
							{
								stringItems.Add("９月");
							}
							if (check1[9])
							{
								stringItems.Add("10月");
							}
							if (check1[10])
							{
								stringItems.Add("11月");
							}
							if (check1[11])
							{
								stringItems.Add("12月");
							}
						}
						break;
					case Common.NNOTOK:
						form.Letter = "印刷する月を選択してください。";
						if (rangeItems.Length > 0)
						{
							// Up to two half-year labels, one per valid half, matching the NNOTOK
							// flags IsRangeFirst built.
							bool[] check1 = GetNNOTOKEffectivelyMonth(this.DataManager);
							if (check1[0])
							{
								stringItems.Add("１月～６月");
							}
							if (check1[1])
							{
								stringItems.Add("７月～12月");
							}
						}
						break;
					case Common.NHOSYU:
						form.Letter = "印刷する月を選択してください。";
						if (rangeItems.Length > 0)
						{
							stringItems.Add("１月");
							stringItems.Add("２月");
							stringItems.Add("３月");
							stringItems.Add("４月");
							stringItems.Add("５月");
							stringItems.Add("６月");
							stringItems.Add("７月");
							stringItems.Add("８月");
							stringItems.Add("９月");
							stringItems.Add("10月");
							stringItems.Add("11月");
							stringItems.Add("12月");
						}
						break;
				}
				// The dialog receives the stored array; only on OK is its returned RangeItems
				// written back under the ID, so Cancel keeps the earlier selection.
				form.RangeItems = rangeItems;
				form.StringItems = stringItems;
				stringItems.Clear();
				if (form.ShowDialog() == DialogResult.OK)
				{
					this.RangeItems[id_] = form.RangeItems;
				}
			}
		}

		private void RangeButtonClick_Other(string id_, string title_, string Letter_)
		{
			// The entry must be the RangeData built by IsRangeFirst_Other. The loop copies
			// IsSelect into an array that grows by one each pass and adds the IsData label with
			// the same index; with no entries the array stays null.
			RangeData range = (RangeData)this.RangeItems[id_];
			bool[] isSelect = null;
			ArrayList stringItems = new ArrayList();
			for (int i = 0; i < range.IsSelect.Count; i++)
			{
				if (isSelect == null)
				{
					isSelect = new bool[1];
				}
				else
				{
					bool[] tempSelect = isSelect;
					isSelect = new bool[isSelect.Length + 1];
					tempSelect.CopyTo(isSelect, 0);
				}
				isSelect[isSelect.Length - 1] = range.IsSelect[i];
				stringItems.Add(range.IsData[i]);
			}
			using (HandPrintRangeDialog form = new HandPrintRangeDialog())
			{
				form.ID = id_;
				form.Title = title_;
				form.Letter = Letter_;
				form.RangeItems = isSelect;
				form.StringItems = stringItems;
				stringItems.Clear();
				// On OK only IsSelect is rewritten in place from the returned flags; IsData,
				// ViewIDX and TargetTeisei are kept, so the dialog has to return one flag per
				// entry for the lists to stay aligned.
				if (form.ShowDialog() == DialogResult.OK)
				{
					range.IsSelect.Clear();
					foreach (bool isItems in form.RangeItems)
					{
						range.IsSelect.Add(isItems);
					}
					this.RangeItems[id_] = range;
				}
			}

		}

		/// <summary>
		/// 異動者が計算書に存在するかを判断 (源泉)
		/// </summary>
		/// <returns></returns>
		private bool IsIdoHantei_Gensen(string C1_)
		{
			// C1_ goes into the filter unquoted, so it must be numeric text; the result is true
			// when KOBETU6 has a row for it with C1052 non-zero.
			if (this.DataManager.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + C1_ + " AND C1052 <> 0").Length != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 異動者が計算書に存在するかを判断 (相扱)
		/// </summary>
		/// <returns></returns>
		private bool IsIdoHantei_Sokatu(string C11_)
		{
			// Finds KSYAIN1 rows whose C19 equals C11_ (single quotes doubled, null treated as
			// empty), then asks KOBETU6 whether any of their C1 values has a row with C1052
			// non-zero.
			DataRow[] drcheck = this.DataManager.T.Tables[Common.KSYAIN1].Select("C19 = '" + (C11_ ?? string.Empty).Replace("'", "''") + "'");
			string selectcun = string.Empty;

			if (drcheck.Length != 0)
			{
				selectcun = Common.VIEWIDX + " IN(";
				foreach (DataRow dr in drcheck)
				{
					selectcun += dr["C1"].ToString() + ",";
				}
				// The loop leaves a trailing comma that Substring removes; e.g. C1 values 3 and 7
				// give Common.VIEWIDX + " IN(3,7) AND C1052 <> 0". With no matching KSYAIN1 rows
				// no filter is built and the result is false.
				selectcun = selectcun.Substring(0, selectcun.Length - 1) + ") AND C1052 <> 0";
				if (this.DataManager.T.Tables[Common.KOBETU6].Select(selectcun).Length != 0)
				{
					return true;
				}
			}

			return false;
		}

		#region 変数

		public static bool[] GetNIPPANEffectivelyMonth(DataManager D)
		{
			bool[] IsPrint = new bool[12];
			// Returns twelve flags, index 0 for the first month. KKIHON_T_1_1_6 and _18 mark the
			// first and second half period valid when 0; a valid period clears the months from its
			// start to its end, both 1-based and inclusive. Example: _6 = 0 with start 2 and end
			// 4, _18 = 1: indices 1..3 are cleared and the other nine stay set. A start below 1 or
			// an end above 12 indexes outside the array.
			if ((D[Common.KKIHON_T_1_1_6].I == 0) || (D[Common.KKIHON_T_1_1_18].I == 0))
			{
				for (int i = 0; i < 12; i++) { IsPrint[i] = true; }	// すべての月を印刷対象に初期化
				if (D[Common.KKIHON_T_1_1_6].I == 0) // 1-6月の期間が有効か
				{
					int i1 = D[Common.KKIHON_T_1_1_10].I; // 1-6月の開始
					int i2 = D[Common.KKIHON_T_1_1_12].I; // 1-6月の終了
					for (int i = i1 - 1; i < i2; i++) { IsPrint[i] = false; }   // 印刷設定の期間を印刷対象から削除
				}
				else // 1-6月の期間が無効なら
				{
					for (int i = 0; i < 6; i++) { IsPrint[i] = true; }   // 有効な月なので印刷対象とする
				}
				if (D[Common.KKIHON_T_1_1_18].I == 0) // 7-12月の期間が有効か
				{
					int i1 = D[Common.KKIHON_T_1_1_14].I;    // 7-12月の開始
					int i2 = D[Common.KKIHON_T_1_1_16].I;    // 7-12月の終了
					for (int i = i1 - 1; i < i2; i++) { IsPrint[i] = false; }   // 印刷設定の期間を印刷対象から削除
				}
				else // 7-12月の期間が無効なら
				{
					for (int i = 6; i < 12; i++) { IsPrint[i] = true; }   // 有効な月なので印刷対象とする
				}
			}
			else  // どちらの期間も有効ならすべての月を印刷する
			{
				// Neither period valid: every month is printed.
				for (int i = 0; i < 12; i++) { IsPrint[i] = true; }
			}
			return IsPrint;
		}

		public static bool[] GetNNOTOKEffectivelyMonth(DataManager D)
		{
			// Two flags, set when the first and the second half period are valid.
			bool[] check1 = new bool[2];
			check1[0] = (D[Common.KKIHON_T_1_1_6].I == 0);
			check1[1] = (D[Common.KKIHON_T_1_1_18].I == 0);
			return check1;
		}

		/// <summary>
		/// 半角スペースを入れる
		/// </summary>
		/// <param name="text_"></param>
		/// <returns></returns>
		public static string SetHalfSpace(string text_, int count_)
		{
			try
			{
				// Width is counted in code page 932 bytes, where a full-width character counts two
				// and an ASCII character one; e.g. three full-width characters (6 bytes) padded to
				// 20 get 14 spaces. Text already at or over count_ is returned as is, and any
				// exception, such as from a null text_, returns text_ unchanged.
				int length = Encoding.GetEncoding(932).GetByteCount(text_);

				for (int i = length; i < count_; i++)
				{
					text_ += " ";
				}
			}
			catch
			{
			}

			return text_;
		}
		#endregion

		#region 印刷

		/// <summary>
		/// 印刷設定の保存
		/// </summary>
		protected override void SaveInjiSettei()
		{
			this.injiControl1.SetteiSave(DataManager);
		}

		/// <summary>
		/// 印刷
		/// </summary>
		protected override int OnPrintOut()
		{
			return base.OnPrintOut();
		}

		#endregion

		//印刷クラスを読み込む
		protected override PrintClass LoadPrintClass(string ID_)
		{
			return PrintHotei.Load(ID_, DataManager, false);
		}

		//チェック用の処理
		protected override void HoteiPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
		{
			// For rows of handDataGridView2 the item ID is read from the last cell; the listed IDs
			// OR bit 4 into the flags and all others bit 1, and rows of any other grid add bit 1.
			// Bits only accumulate here, never get cleared.
			if (_cell.DataGridView.Name == "handDataGridView2")
			{
				string obj = _row.Cells[_row.Cells.Count - 1].Value.ToString();
				switch (obj)
				{
					case Common.GENHYO:
					case Common.GENHYO_3:
					case Common.SOKATU:
					case Common.GHOTEI:
					case Common.GHOTEI_1:
					case Common.GHOTEI_2:
					case Common.GHOTEI_3:
					case Common.GHOTEI_4:
						_targetflags |= 4;
						break;

					default:
						_targetflags |= 1;
						break;
				}
			}
			else
			{
				_targetflags |= 1;
			}

		}

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			HoteiHelp.HelpMain(this.Name, 0);
		}

		private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				HoteiHelp.HelpMain(this.Name, 0);
			}
		}

		private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Matches on the tab texts set in Load, so a text changed there has to be changed here
			// too; a tab with another text leaves the button and check box as they were. Only the
			// second tab shows the check box.
			switch (this.tabPrintList.SelectedTab.Text)
			{
				case "一覧":
					this.buttonAllSelect.Enabled = false;
					CheckBoxVisible(false);
					break;

				case "納付書":
				case "税理士情報":
					this.buttonAllSelect.Enabled = true;
					CheckBoxVisible(false);
					break;

				case "法定調書":
					this.buttonAllSelect.Enabled = true;
					CheckBoxVisible(true);
					break;
				case "カラー":
					this.buttonAllSelect.Enabled = true;
					CheckBoxVisible(false);
					break;
			}
		}

		#region Button等の処理
		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Saves the print settings from injiControl1 into DataManager when the close button is
			// clicked.
			this.injiControl1.SetteiSave(DataManager);
		}
		#endregion

		#region AllSelect
		protected override void SetSelectedItems(PrintClass Pc_, string ID_)
		{
			// Hands the print class either the RangeData lists (selection, VIEWIDX and value per
			// entry) or the bool[] flags, by the same eight-ID split used in IsRange.
			switch (ID_)
			{
				case Common.GENHYO_1:
				case Common.TAISYK:
				case Common.HOUSYU:
				case Common.SIYORY:
				case Common.YZRIUK:
				case Common.ASSENN:
				case Common.HIKYJU:
				case Common.HAITOU:
					RangeData TargetTeiseiList = (RangeData)this.RangeItems[ID_];
					Pc_.SetSelectedItems(TargetTeiseiList.IsSelect, TargetTeiseiList.ViewIDX, TargetTeiseiList.TargetTeisei);
					break;
				default:
					Pc_.SetSelectedItems((bool[])this.RangeItems[ID_]);
					break;
			}
		}

		protected override bool IsPrintHantei(string ID_)
		{
			// True when at least one entry is selected and also when there are no entries; false
			// only when entries exist and all are cleared. Example: {false, false} gives false, an
			// empty set gives true.
			bool ret = false;
			switch (ID_)
			{
				case Common.GENHYO_1:
				case Common.TAISYK:
				case Common.HOUSYU:
				case Common.SIYORY:
				case Common.YZRIUK:
				case Common.ASSENN:
				case Common.HIKYJU:
				case Common.HAITOU:
					RangeData TargetTeiseiList = (RangeData)this.RangeItems[ID_];
					ret = TargetTeiseiList.IsSelect.Count == 0;		//設定対象数が0の場合は印刷
					foreach (bool isSelect in TargetTeiseiList.IsSelect)
					{
						if (isSelect)
						{
							ret = true;
							break;
						}
					}
					break;
				default:
					ret = ((bool[])this.RangeItems[ID_]).Length == 0;		//設定対象数が0の場合は印刷
					foreach (bool flg in (bool[])this.RangeItems[ID_])
					{
						if (flg)
						{
							ret = true;
							break;
						}
					}
					break;
			}
			return ret;
		}
		#endregion

		public override void onCheck(bool Check_)
		{
			DataGridViewRow row = null;
			string cellID = string.Empty;
			string gotei = string.Empty;
			int getsu = 0;
			try
			{
				// A set camelIsCheck means onCheck itself just asked for IsCheck(false); this call
				// only clears the flag.
				if (this.camelIsCheck)
				{
					this.camelIsCheck = false;
					return;
				}

				if (Check_)
				{
					// IsNoVisibleCheck tests whether every row of handDataGridView2 would be
					// hidden; if so the message is shown and the check is turned back off instead.
					// Otherwise AllSelectOff runs before rows are hidden.
					if (this.IsNoVisibleCheck())
					{
						//印刷済み表に記録する出力帳票がありません。
						this.DataManager.MessageManKobetu.MessageShow("HOTEI031");
						this.camelIsCheck = true;
						this.IsCheck(false);
						return;
					}
					else
					{
						this.AllSelectOff();
					}
				}

				// Rows are keyed by the ID in column 8. Checking hides the first group of IDs
				// unconditionally and the others when their table has no record with the named
				// non-zero column; unchecking shows them all again. Rows with IDs not listed keep
				// their visibility. These rules match IsNoVisibleCheck's, and the two switches
				// have to change together.
				for (int i = 0; i < this.handDataGridView2.Rows.Count; i++) 
				{
					row = this.handDataGridView2.Rows[i];
					cellID = (string)row.Cells[8].Value; 
					switch (cellID)
					{
						case Common.KGENBO_2:
						case Common.SHUYOU_1:
						case Common.SHOKEN:
						case Common.GENHYO:
						case Common.GHOTEI_1:
						case Common.GHAITO_1:
						case Common.GHKYJU_1:
							row.Visible = !Check_;
							break;
						case Common.GENHYO_1:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.KOBETU6].Select("C1051 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.GENHYO_2:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.KOBETU6].Select("(C1051 = 1) OR (C1051 = 2)").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.GENHYO_3:
						case Common.SOKATU:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.KOBETU6].Select("C1052 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.TAISYK:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.TAISYK1].Select("C21 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.HOUSYU:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.HOUSYU1].Select("C101 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.SIYORY:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.SIYORY1].Select("C17 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.YZRIUK:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.YZRIUK1].Select("C17 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.ASSENN:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.ASSENN1].Select("C17 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.GHOTEI_2:
						case Common.GHOTEI_3:
						case Common.GHOTEI_4:
							// The ID's last character is parsed and reduced by one before
							// Gokei_Check; an ID ending in "3" passes "2". If that character is
							// not a digit, TryParse leaves 0 and "-1" is passed.
							gotei = cellID.Substring(cellID.Length - 1, 1);
							int.TryParse(gotei, out getsu);
							getsu--;
							if (Check_)
							{
								if (!HoteiUtility.Gokei_Check(getsu.ToString(), "GHOTEI", this.DataManager))
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.HIKYJU:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.HIKYJU1].Select("C18 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.GHKYJU_2:
						case Common.GHKYJU_3:
						case Common.GHKYJU_4:
							gotei = cellID.Substring(cellID.Length - 1, 1);
							int.TryParse(gotei, out getsu);
							getsu--;
							if (Check_)
							{
								if (!HoteiUtility.Gokei_Check(getsu.ToString(), "GHKYJU", this.DataManager))
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.HAITOU:
							if (Check_)
							{
								if (this.DataManager.T.Tables[Common.HAITOU1].Select("C19 <> 0").Length == 0)
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;

						case Common.GHAITO_2:
						case Common.GHAITO_3:
						case Common.GHAITO_4:
							gotei = cellID.Substring(cellID.Length - 1, 1);
							int.TryParse(gotei, out getsu);
							getsu--;
							if (Check_)
							{
								if (!HoteiUtility.Gokei_Check(getsu.ToString(), "GHAITO", this.DataManager))
								{
									row.Visible = false;
								}
							}
							else
							{
								row.Visible = true;
							}
							break;
					}
				}
			}
			catch
			{ 
				// ignore
			}
		}

		#region 未印刷の印刷対象が存在するかを確認する

		private bool IsNoVisibleCheck()
		{
			DataGridViewRow row = null;
			string cellID = string.Empty;
			string gotei = string.Empty;
			int getsu = 0;
			int noVisible = 0;

			// Counts the rows onCheck would hide with the check on and returns true only when that
			// count equals the row count, so one row with an unlisted ID or with data makes it
			// false. An empty grid gives 0 == 0 and so true.
			for (int i = 0; i < this.handDataGridView2.Rows.Count; i++)
			{
				row = this.handDataGridView2.Rows[i];
				cellID = (string)row.Cells[8].Value;
				switch (cellID)
				{
					case Common.KGENBO_2:
					case Common.SHUYOU_1:
					case Common.SHOKEN:		
					case Common.GENHYO:
					case Common.GHOTEI_1:
					case Common.GHAITO_1:
					case Common.GHKYJU_1:
						noVisible++;
						break;
					case Common.GENHYO_1:
						if (this.DataManager.T.Tables[Common.KOBETU6].Select("C1051 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.GENHYO_2:
						if (this.DataManager.T.Tables[Common.KOBETU6].Select("(C1051 = 1) OR (C1051 = 2)").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.GENHYO_3:
					case Common.SOKATU:
						if (this.DataManager.T.Tables[Common.KOBETU6].Select("C1052 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.TAISYK:
						if (this.DataManager.T.Tables[Common.TAISYK1].Select("C21 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.HOUSYU:
						if (this.DataManager.T.Tables[Common.HOUSYU1].Select("C101 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.SIYORY:
						if (this.DataManager.T.Tables[Common.SIYORY1].Select("C17 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.YZRIUK:
						if (this.DataManager.T.Tables[Common.YZRIUK1].Select("C17 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.ASSENN:
						if (this.DataManager.T.Tables[Common.ASSENN1].Select("C17 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.GHOTEI_2:
					case Common.GHOTEI_3:
					case Common.GHOTEI_4:
						gotei = cellID.Substring(cellID.Length - 1, 1);
						int.TryParse(gotei, out getsu);
						getsu--;
						if (HoteiUtility.Gokei_Check(getsu.ToString(), "GHOTEI", this.DataManager))
						{
						}
						else
						{
							noVisible++;
						}
						break;

					case Common.HIKYJU:
						if (this.DataManager.T.Tables[Common.HIKYJU1].Select("C18 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.GHKYJU_2:
					case Common.GHKYJU_3:
					case Common.GHKYJU_4:
						gotei = cellID.Substring(cellID.Length - 1, 1);
						int.TryParse(gotei, out getsu);
						getsu--;
						if (HoteiUtility.Gokei_Check(getsu.ToString(), "GHKYJU", this.DataManager))
						{
						}
						else
						{
							noVisible++;
						}
						break;

					case Common.HAITOU:
						if (this.DataManager.T.Tables[Common.HAITOU1].Select("C19 <> 0").Length == 0)
						{
							noVisible++;
						}
						break;

					case Common.GHAITO_2:
					case Common.GHAITO_3:
					case Common.GHAITO_4:
						gotei = cellID.Substring(cellID.Length - 1, 1);
						int.TryParse(gotei, out getsu);
						getsu--;
						if (HoteiUtility.Gokei_Check(getsu.ToString(), "GHAITO", this.DataManager))
						{
						}
						else
						{
							noVisible++;
						}
						break;
				}
			}
			if(noVisible == this.handDataGridView2.Rows.Count)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region 帳票を全選択する時の処理
		protected override bool onSelectAll(DataManager dm_, string CellID_)
		{
			string getsu = String.Empty;
			int gotei = 0;

			// IDs in the first group are never selected, most others need at least one record with
			// the named non-zero column, and IDs not listed are decided by
			// FendevioShared.IsSelect. Cases that break out of the switch end in false.
			switch (CellID_)
			{
				case Common.KGENBO_2:
				case Common.SHUYOU:
				case Common.SHUYOU_1:
				case Common.SHOKEN:		
				case Common.GENHYO:
				case Common.GENHYO_C:
					return false;

				case Common.GENHYO_1:
					if (dm_.T.Tables[Common.KOBETU6].Select("C1051 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.GENHYO_2:
					if (dm_.T.Tables[Common.KOBETU6].Select("C1051 IN(1,2)").Length != 0)
					{
						return true;
					}
					break;
				case Common.GENHYO_3:
				case Common.GENHYO_3_C:
					return this.IsGenhyo_3(dm_);

				case Common.SOKATU:
				case Common.SOKATU_C:
					// SOKATU_C counts only while PRINT_T_0_UTIWAKE is 0.
					if (CellID_ == Common.SOKATU_C)
					{
						//赤カラーチェックボックスが表示対象になっているか確認する
						if (dm_[Common.PRINT_T_0_UTIWAKE].I != 0)
						{
							return false;
						}
					}
					return this.IsSokatuAll(dm_);

				case Common.TAISYK:
					if (dm_.T.Tables[Common.TAISYK1].Select("C21 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.HOUSYU:
					if (dm_.T.Tables[Common.HOUSYU1].Select("C101 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.SIYORY:
					if (dm_.T.Tables[Common.SIYORY1].Select("C17 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.YZRIUK:
					if (dm_.T.Tables[Common.YZRIUK1].Select("C17 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.ASSENN:
					if (dm_.T.Tables[Common.ASSENN1].Select("C17 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.GHOTEI_2:
				case Common.GHOTEI_3:
				case Common.GHOTEI_4:
				case Common.GHOTEI_C2:
				case Common.GHOTEI_C3:
				case Common.GHOTEI_C4:
					//地方税徴収高計算書の各月印刷
					getsu = CellID_.Substring(CellID_.Length - 1, 1);
					int.TryParse(getsu, out gotei);
					gotei--;
					if (HoteiUtility.Gokei_Check(gotei.ToString(), "GHOTEI", this.DataManager))
					{
						return true;
					}
					break;

				case Common.HIKYJU:
					if (dm_.T.Tables[Common.HIKYJU1].Select("C18 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.GHKYJU_2:
				case Common.GHKYJU_3:
				case Common.GHKYJU_4:
					//地方税徴収高計算書の各月印刷
					getsu = CellID_.Substring(CellID_.Length - 1, 1);
					int.TryParse(getsu, out gotei);
					gotei--;
					if (HoteiUtility.Gokei_Check(gotei.ToString(), "GHKYJU", this.DataManager))
					{
						return true;
					}
					break;

				case Common.HAITOU:
					if (dm_.T.Tables[Common.HAITOU1].Select("C19 <> 0").Length != 0)
					{
						return true;
					}
					break;
				case Common.GHAITO_2:
				case Common.GHAITO_3:
				case Common.GHAITO_4:
					//地方税徴収高計算書の各月印刷
					getsu = CellID_.Substring(CellID_.Length - 1, 1);
					int.TryParse(getsu, out gotei);
					gotei--;
					if (HoteiUtility.Gokei_Check(gotei.ToString(), "GHAITO", this.DataManager))
					{
						return true;
					}
					break;

				default:
					// Any ID not listed above is decided by FendevioShared.IsSelect.
					return FendevioShared.IsSelect(dm_, CellID_);
			}

			return false;
		}

		//繰り上げ等で提出する人を抽出する。
		private string IsGenhyo_1(DataManager dm_, string VIEWIDX_)
		{
			try
			{
				// The first KOBETU7 row for the VIEWIDX gives its C1200 value; no row, or any
				// exception, gives an empty string, which IsRangeFirst_Other then stores as the
				// second value.
				DataRow[] drCheck = dm_.T.Tables[Common.KOBETU7].Select(Common.VIEWIDX + " = " + VIEWIDX_);
				if (drCheck.Length != 0)
				{
					return drCheck[0][Common.C1200].ToString();
				}

			}
			catch
			{
			}
			return String.Empty;
		}

		private bool IsGenhyo_2(DataManager dm_, string C1_)
		{
			try
			{
				// Exceptions, such as from a non-numeric C1_, give false.
				if (dm_.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + C1_ + " AND C1051 IN(1,2)").Length != 0)
				{
					return true;
				}
			}
			catch
			{ 
			}
			return false;
		}

		private bool IsGenhyo_3(DataManager dm_)
		{
			try
			{
				// True when some KOBETU6 row with C1052 non-zero has a KSYAIN1 row with empty C22
				// whose C1 equals its VIEWIDX; the per-record overload below checks only the
				// KOBETU6 side for one C1, and IsRangeFirst adds the C22 test itself.
				DataRow[] drKobetu6 = dm_.T.Tables[Common.KOBETU6].Select("C1052 <> 0");
				if (drKobetu6.Length == 0)
				{
					return false;
				}
				foreach (DataRow dr in drKobetu6)
				{
					if (dm_.T.Tables[Common.KSYAIN1].Select("C22 = '' AND C1 = " + dr["VIEWIDX"].ToString()).Length != 0)
					{
						return true;
					}
				}
			}
			catch
			{
			}
			return false;
		}

		private string IsC1050(DataManager dm_, string C1_)
		{
			try
			{
				// C1050 of the first KOBETU6 row for C1_, or an empty string when there is none or
				// the query throws.
				DataRow[] drCheck = dm_.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + C1_);
				if (drCheck.Length != 0)
				{
					return drCheck[0][Common.C1050].ToString();
				}
			}
			catch
			{
			}
			return String.Empty;
		}

		private bool IsGenhyo_3(DataManager dm_, string C1_)
		{
			try
			{
				if (dm_.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + C1_ + " AND C1052 <> 0").Length != 0)
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}
		#endregion

		#region 検索用

		private bool IsSokatu(DataManager dm_, string C11_)
		{
			DataRow[] drkSyain = null;
			
			try
			{
				// True at the first KSYAIN1 row for this C11 value that has a KOBETU6 row with
				// C1052 non-zero; any exception gives false.
				drkSyain = dm_.T.Tables[Common.KSYAIN1].Select("C19 = '" + C11_.Replace("'", "''") + "'");
				if (drkSyain.Length != 0)
				{
					foreach (DataRow dr in drkSyain)
					{
						if (dm_.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + dr["C1"].ToString() + " AND C1052 <> 0 ").Length != 0)
						{
							return true;
						}
					}
				}
			}
			catch
			{ 
			}
			return false;
		}

		private bool IsSokatuAll(DataManager dm_)
		{
			DataRow[] drSokatu = null;
			DataRow[] drSyain = null;
			try
			{
				// Scans KSITYO1 in Common.VIEWIDX order and returns true at the first record with
				// empty C18 whose C11 matches a KSYAIN1 C19 having a KOBETU6 row with C1052
				// non-zero. The (string) cast on C18 throws for a non-string value such as DBNull,
				// and the catch then ends the whole scan with false.
				drSokatu = dm_.T.Tables[Common.KSITYO1].Select(string.Empty, Common.VIEWIDX);
				if (drSokatu.Length != 0)
				{
					foreach (DataRow SokatuDR in drSokatu)
					{
						if ((string)SokatuDR["C18"] == string.Empty)
						{
							drSyain = dm_.T.Tables[Common.KSYAIN1].Select("C19 = '" + SokatuDR["C11"].ToString().Replace("'", "''") + "'");
							if (drSyain.Length != 0)
							{
								foreach (DataRow dr in drSyain)
								{
									if (dm_.T.Tables[Common.KOBETU6].Select(Common.VIEWIDX + " = " + dr["C1"].ToString() + " AND C1052 <> 0").Length != 0)
									{
										return true;
									}
								}
							}
						}
					}
				}
			}
			catch(Exception e) {
				// The message is kept only in a local, and the method returns false.
				string m = e.Message;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// タブコントローラの状態に変わった時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Shows the check boxes only on tabs whose text contains 印刷; the 印字設定 tab added in
			// InitializeComponent does not, so selecting it hides them.
			if (e.Tab.Text.IndexOf("印刷") != -1)
			{
				this.CheckBoxVisible(true);
			}
			else
			{
				this.CheckBoxVisible(false);
			}
		}


		/// <summary>
		/// フレーム終了時
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: resizes the inherited tab controls, adds a 印字設定 tab to tabPrint holding
		/// labelTitle docked on top and injiControl1 filling the rest, and wires Load, Shown,
		/// KeyDown, the help and close buttons and both tab controls' selection events to this
		/// class's handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.injiControl1 = new Hand.Fendevio.Hotei27.InjiControl();
			this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			this.tabPrintList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPrintList
			// 
			this.tabPrintList.Size = new System.Drawing.Size(618, 262);
			this.tabPrintList.TabPageMargins.ForceSerialization = true;
			this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPage2
			// 
			this.tabPage2.Location = new System.Drawing.Point(1, 38);
			this.tabPage2.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPage3
			// 
			this.tabPage3.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPage4
			// 
			this.tabPage4.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPage5
			// 
			this.tabPage5.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPage6
			// 
			this.tabPage6.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPage6.Size = new System.Drawing.Size(616, 223);
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabPageControl1);
			this.tabPrint.Size = new System.Drawing.Size(764, 491);
			this.tabPrint.TabPageMargins.ForceSerialization = true;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "印字設定";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Size = new System.Drawing.Size(622, 489);
			// 
			// panel3
			// 
			this.panel3.Size = new System.Drawing.Size(618, 290);
			// 
			// buttonClose
			// 
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ultraToolTipManagerBase
			// 
			ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo2.ToolTipText = "入力のある全ての帳票を選択します";
			ultraToolTipInfo2.ToolTipTitle = "全選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo2);
			ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo3.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo3.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo3);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.Size = new System.Drawing.Size(622, 489);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.injiControl1);
			this.ultraTabPageControl1.Controls.Add(this.labelTitle);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 489);
			// 
			// injiControl1
			// 
			this.injiControl1.BackColor = System.Drawing.Color.White;
			this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.injiControl1.Location = new System.Drawing.Point(0, 40);
			this.injiControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.injiControl1.Name = "injiControl1";
			this.injiControl1.Size = new System.Drawing.Size(622, 449);
			this.injiControl1.TabIndex = 3;
			// 
			// labelTitle
			// 
			appearance1.BackColor = System.Drawing.Color.Navy;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance1.FontData.BoldAsString = "True";
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextVAlignAsString = "Middle";
			this.labelTitle.Appearance = appearance1;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.Location = new System.Drawing.Point(0, 0);
			this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Drawing.Size(4, 0);
			this.labelTitle.Size = new System.Drawing.Size(622, 40);
			this.labelTitle.TabIndex = 2;
			this.labelTitle.Text = "印字設定を行います";
			this.labelTitle.UseAppStyling = false;
			// 
			// PrintHakushiDialogTeisei
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(764, 541);
			this.MinimumSize = new System.Drawing.Size(760, 580);
			this.Name = "PrintHakushiDialogTeisei";
			this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
			this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			this.tabPrintList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
