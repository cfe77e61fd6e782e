/*
 * Builds a single list table from six grid data sources and previews it for printing. MakeDataSet
 * adds a table named "CFMLST" to the supplied DataSet and appends one row per source row, section
 * by section. Each row gets a running display index, a fixed section label, the copied name and
 * number fields, and an error text. MynumberCfmListPreview hands a DataSet to PrintHotei and
 * previews the table named "CFMLST", so that DataSet must already hold the table MakeDataSet
 * builds. Failures in either method are rethrown as LambdaException with the original exception as
 * the inner one.
 */
#region Using Directives
using Hand.Fendevio.FendevioCommon2;
using System;
using System.Data;
#endregion

namespace Hand.Fendevio.Hotei27
{
	public partial class MyNumberInputDialogHotei2 : Lambda.MyNumberInput.FormMyNumberBase
	{
		/// <summary>
		/// 一覧データ作成
		/// </summary>
		protected override void MakeDataSet( DataSet dataSet_ )
		{
			try
			{
				// DataTableCollection.Add throws if the DataSet already has a table with this
				// name, so calling this twice on the same DataSet fails and the failure is wrapped
				// below.
				DataTable tb = dataSet_.Tables.Add( "CFMLST" );
				// Every column except VIEWIDX is a string, and any column a section does not set
				// stays DBNull; for example, the first section never fills No, FuyoName or
				// Zokugara.
				tb.Columns.Add( "VIEWIDX", typeof( int ) );
				tb.Columns.Add( "Target", typeof( string ) );
				tb.Columns.Add( "No", typeof( string ) );
				tb.Columns.Add( "Name", typeof( string ) );
				tb.Columns.Add( "FuyoName", typeof( string ) );
				tb.Columns.Add( "Zokugara", typeof( string ) );
				tb.Columns.Add( "Mynumber", typeof( string ) );
				tb.Columns.Add( "Year", typeof( string ) );
				tb.Columns.Add( "Month", typeof( string ) );
				tb.Columns.Add( "Day", typeof( string ) );
				tb.Columns.Add( "Error", typeof( string ) );
			
				// The index is shared by all sections and never reset, so rows are numbered in
				// section order: grid3, grid1, grid4, grid5, grid6, grid7, then grid2. With 2 rows
				// in grid3 and 3 in grid1, those rows get 1–2 and 3–5.
				int viewIdx = 1;
				DataRow dr;

				// 基本情報
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid3.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "基本情報";

					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					// The error text is a fixed marker when the number's text is empty; otherwise
					// Bikou is copied as is. A DBNull number gives an empty string from ToString,
					// so it also gets the marker.
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 社員情報
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid1.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "社員情報";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					// Only this section fills FuyoName and Zokugara; the other sections leave them
					// empty.
					dr["FuyoName"] = udsRow["shimei2"];
					dr["Zokugara"] = udsRow["zokugara"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 退職所得
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid4.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "退職所得";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 報酬料金等
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid5.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "報酬料金等";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 不動産
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid6.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "不動産";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 非居住者等
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid7.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "非居住者等";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}

				// 配当等
				foreach ( Infragistics.Win.UltraWinDataSource.UltraDataRow udsRow in mynumberGrid2.Uds.Rows )
				{
					dr = tb.NewRow();
					dr["VIEWIDX"] = viewIdx++;
					dr["Target"] = "配当等";

					dr["No"] = udsRow["No"];
					dr["Name"] = udsRow["shimei"];
					dr["Mynumber"] = udsRow["Number"];
					SetDeleteDate( udsRow["DeleteDay"].ToString(), ref dr );
					dr["Error"] = udsRow["Number"].ToString() == ""
						? "未登録"
						: udsRow["Bikou"];

					tb.Rows.Add( dr );
				}
			}
			catch ( Exception e )
			{
				// A failure partway through leaves the rows already added in the DataSet's table.
				throw new LambdaException( "一覧データ作成中エラー", e );
			}
		}

		/// <summary>
		/// 提出資格者一覧表のプレビュー表示
		/// </summary>
		protected override void MynumberCfmListPreview( DataSet dataSet_ )
		{
			try
			{
				// The table name passed here must match the name used in MakeDataSet. The -1 and
				// null arguments are passed through unchanged.
				new PrintHotei( dataSet_, this.MessageMan ) { DataManager = this.D, IsInjiSetteiButton = true }
					.Preview( "CFMLST", -1, null );
			}
			catch ( Exception e )
			{
				throw new LambdaException( "一覧表プレビューエラー", e );
			}
		}

		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose call, not from a
			// finalizer. The base class is disposed in both cases.
			if ( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
