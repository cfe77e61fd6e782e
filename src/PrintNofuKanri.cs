/*
 * Builds a one-page yearly payment table: one row per month or period, plus a total row.
 * SetSelectedItems ignores the selection and adds one drawing class. That class's constructor
 * fills the rows from NHOSYU1 for HKANRI, or from NIPPAN1 and NNOTOK1 for any other ID. Rows
 * missing from the source read as zero, and the total row sums C2 to C5 of the lines.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 源泉所得税納付管理表（NKANRI）と報酬等の源泉所得税納付管理表（HKANRI）クラス
	/// </summary>
	/// <remarks>
	/// 1 年分の納付を月ごとに並べ、その計を印刷します。
	/// NKANRI は納付書（一般用）の各月（NIPPAN1）と、納期の特例の期間は納付書（納期特例用）の半期（NNOTOK1）から、
	/// HKANRI は報酬等の納付書の各月（NHOSYU1）から作ります。
	/// 明細の行（KANRI_D_1_Cn）と計（KANRI_D_2_Cn）の列は、C1 月、C2 支給額（支払額）、C3 税額、C4 不納付加算税・延滞税、C5 合計額です。
	/// </remarks>
	class PrintNofuKanri : PrintClass
	{
		/// <summary>帳票 ID 源泉所得税納付管理表</summary>
		public const string NKANRI = "NKANRI";
		/// <summary>帳票 ID 報酬等の源泉所得税納付管理表</summary>
		public const string HKANRI = "HKANRI";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">生成者ID</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintNofuKanri(string id_, DataManager dm_)
			: base(id_, dm_) { }

		/// <summary>
		/// 対象先を個別に設定します（管理表は 1 年分で 1 枚です）
		/// </summary>
		/// <param name="item_">出力したいレコードのｲﾝﾃﾞｯｸｽ</param>
		public override void SetSelectedItems(int item_)
		{
			// The index is not used; every call adds another drawing class covering the whole
			// year.
			this.drawClasses.Add(new DrawNofuKanri(this.ID, "HoteiPrn27.dll", this.DataManager));
		}

		/// <summary>
		/// 対象先を一括で設定します（管理表は 1 年分で 1 枚です）
		/// </summary>
		/// <param name="items_">参照渡しになったﾌﾟﾚﾋﾞｭｰｳｨﾝﾄﾞｳの一括設定用ﾘｽﾄ</param>
		public override void SetSelectedItems(bool[] items_)
		{
			this.SetSelectedItems(0);
		}

		/// <summary>
		/// この帳票を描画するｸﾗｽです。
		/// </summary>
		private class DrawNofuKanri : DrawClass
		{
			/// <summary>
			/// コンストラクタ（月ごとの行と計の行を作ります）
			/// </summary>
			/// <param name="id_">呼出し元ＩＤ</param>
			/// <param name="printdll_">印刷に使用するDLLの名称</param>
			/// <param name="dm_">使用するデータマネージャ</param>
			public DrawNofuKanri(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				DataTable lines = NewTable();
				// Any ID other than HKANRI, including NKANRI, takes the NIPPAN path.
				if (id_ == HKANRI)
				{
					SetHOSYULines(lines, dm_);
				}
				else
				{
					SetNIPPANLines(lines, dm_);
				}
				DataTable total = NewTable();
				DataRow t = total.NewRow();
				t["C1"] = "計";
				for (int c = 2; c <= 5; c++)
				{
					// Sums each amount column over all line rows, and the label 計 fills C1 of the
					// total row.
					t["C" + c] = lines.Compute("Sum(C" + c + ")", "");
				}
				total.Rows.Add(t);

				// Index 0 holds the lines and index 1 holds the single total row.
				this.DataRows = new DataRow[2][];
				this.DataRows[0] = lines.Select("", "");
				this.DataRows[1] = total.Select("", "");
			}

			/// <summary>月、支給額、税額、不納付加算税・延滞税、合計額の表を作ります。</summary>
			private static DataTable NewTable()
			{
				DataTable dt = new DataTable("KANRI");
				dt.Columns.Add("C1", typeof(string));
				for (int c = 2; c <= 5; c++)
				{
					// Amount columns are decimal with a default of 0, so Compute adds numbers
					// rather than text.
					dt.Columns.Add("C" + c, typeof(decimal)).DefaultValue = 0m;
				}
				return dt;
			}

			/// <summary>表に 1 行を加えます。</summary>
			private static void AddLine(DataTable dt_, string month_, decimal shikyu_, decimal zeigaku_, decimal kasan_, decimal gokei_)
			{
				DataRow r = dt_.NewRow();
				r["C1"] = month_;
				r["C2"] = shikyu_;
				r["C3"] = zeigaku_;
				r["C4"] = kasan_;
				r["C5"] = gokei_;
				dt_.Rows.Add(r);
			}

			/// <summary>列の値（空は 0）です。</summary>
			private static decimal Kingaku(DataRow row_, string column_)
			{
				// A missing row or DBNull reads as 0, so a month without a source row still
				// produces a line of zeros.
				return row_ == null || row_[column_] == DBNull.Value ? 0m : Convert.ToDecimal(row_[column_]);
			}

			/// <summary>表の VIEWIDX の行です（なければ null）。</summary>
			private static DataRow Find(DataManager dm_, string table_, int viewidx_)
			{
				// Uses the month or half number as VIEWIDX and takes only the first match.
				DataRow[] rows = dm_.T.Tables[table_].Select("VIEWIDX = " + viewidx_);
				return rows.Length > 0 ? rows[0] : null;
			}

			/// <summary>
			/// 納付書（一般用）で納める月はその月の行（支給額は 6 区分の支給額 C15～C65 の計、税額は本税 C72、合計額 C74）を、
			/// 納期の特例の期間（基本情報 KKIHON_T_1_1_10～_12、_14～_16）は初めの月に納期特例用の半期の行
			/// （支給額は C17～C67 の計、税額は本税 C74、合計額 C76）を並べます。
			/// </summary>
			private static void SetNIPPANLines(DataTable dt_, DataManager dm_)
			{
				bool[] isInput = HoteiUtility.GetIsInputNIPPAN(dm_);
				for (int m = 1; m <= 12; m++)
				{
					if (isInput[m - 1])
					{
						DataRow r = Find(dm_, "NIPPAN1", m);
						decimal shikyu = 0m;
						for (int n = 1; n <= 6; n++)
						{
							// Column names are built as C + n + suffix, so n from 1 to 6 reads
							// C15, C25 and so on up to C65.
							shikyu += Kingaku(r, "C" + n + "5");
						}
						AddLine(dt_, m + "月", shikyu, Kingaku(r, "C72"), Kingaku(r, "C78") + Kingaku(r, "C80"), Kingaku(r, "C74"));
						continue;
					}
					// A month without input belongs to the first period only when KKIHON_T_1_1_6
					// is 0 and the month lies between KKIHON_T_1_1_10 and KKIHON_T_1_1_12. Every
					// other such month counts as the second period.
					int half = dm_["KKIHON_T_1_1_6"].I == 0 && m >= dm_["KKIHON_T_1_1_10"].I && m <= dm_["KKIHON_T_1_1_12"].I ? 1 : 2;
					int from = dm_[half == 1 ? "KKIHON_T_1_1_10" : "KKIHON_T_1_1_14"].I;
					// Only the period's start month, taken as at least 1, writes a row. For
					// example, with KKIHON_T_1_1_10 at 1 and KKIHON_T_1_1_12 at 6, month 1 writes
					// the 1月～6月 line and months 2 to 6 are skipped.
					if (m != Math.Max(from, 1))
					{
						continue;
					}
					DataRow h = Find(dm_, "NNOTOK1", half);
					decimal shikyuH = 0m;
					for (int n = 1; n <= 6; n++)
					{
						shikyuH += Kingaku(h, "C" + n + "7");
					}
					int to = dm_[half == 1 ? "KKIHON_T_1_1_12" : "KKIHON_T_1_1_16"].I;
					// For a period row, the added-tax column is C76 minus C74, while monthly rows
					// use C78 plus C80.
					AddLine(dt_, m + "月～" + to + "月", shikyuH, Kingaku(h, "C74"), Kingaku(h, "C76") - Kingaku(h, "C74"), Kingaku(h, "C76"));
				}
			}

			/// <summary>
			/// 報酬等の納付書の各月の行（支払額は 12 欄の支払額 C13～C123 の計、税額は税額の計 C151、C152、合計額 C153）を並べます。
			/// </summary>
			private static void SetHOSYULines(DataTable dt_, DataManager dm_)
			{
				for (int m = 1; m <= 12; m++)
				{
					DataRow r = Find(dm_, "NHOSYU1", m);
					decimal shiharai = 0m;
					for (int n = 1; n <= 12; n++)
					{
						// n from 1 to 12 reads C13, C23 and so on up to C123.
						shiharai += Kingaku(r, "C" + n + "3");
					}
					AddLine(dt_, m + "月", shiharai, Kingaku(r, "C151"), Kingaku(r, "C152"), Kingaku(r, "C153"));
				}
			}
		}
	}
}
