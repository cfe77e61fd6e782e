/*
 * Continues the form's layout setup: it loads grid cells from the form's embedded resources and
 * places controls on two tab pages.
 */
using System.ComponentModel;
using Hand.Fendevio.Lambda2;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hotei27
{
	/// <summary>
	/// 住宅借入金等特別控除額の計算明細書
	/// </summary>
	public partial class Table_KOBETU
		: FormMDIBaseHotei, IHoteiGamen2
	{
		/// <summary>
		/// Looks up each cell in the form's resources by key and adds them in key order, which sets
		/// each collection's order.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells133"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells134"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells135"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells136"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells137"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells138"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells139"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells140"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells141"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells142"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells143"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells144"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells145"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells146"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells147"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells148"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells149"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells150"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells151"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells152"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells153"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells154"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells155"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells156"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells157"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells158"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells159"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells160"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells161"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells162"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells163"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells164"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells165"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells166"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells167"))));
			this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells168"))));
			this.rowList7.Name = "rowList7";
			this.rowList7.RowCursorWidth = 0;
			this.rowList7.ShowColumnCursor = false;
			this.rowList7.ShowRowCursor = false;
			this.rowList7.Size = new System.Drawing.Size(697, 1246);
			this.rowList7.TabIndex = 7;
			this.rowList7.Text = "rowList7";
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.AutoScroll = true;
			this.ultraTabPageControl5.Controls.Add(this.laCheckBox16);
			this.ultraTabPageControl5.Controls.Add(this.laCheckBox15);
			this.ultraTabPageControl5.Controls.Add(this.laComboBox12);
			this.ultraTabPageControl5.Controls.Add(this.laTextBox8);
			this.ultraTabPageControl5.Controls.Add(this.rowList8);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(758, 494);
			// 
			// laCheckBox16
			// 
			this.laCheckBox16.AutoSize = true;
			this.laCheckBox16.Cell = null;
			this.laCheckBox16.CurrentRecordNum = 0;
			this.laCheckBox16.DataItem = null;
			this.laCheckBox16.Location = new System.Drawing.Point(21, 627);
			this.laCheckBox16.Name = "laCheckBox16";
			this.laCheckBox16.Size = new System.Drawing.Size(348, 17);
			this.laCheckBox16.TabIndex = 4;
			this.laCheckBox16.Text = "(特定増改築等)住宅借入金等特別控除\u3000適用２回目";
			this.laCheckBox16.UseVisualStyleBackColor = true;
			// 
			// laCheckBox15
			// 
			this.laCheckBox15.AutoSize = true;
			this.laCheckBox15.Cell = null;
			this.laCheckBox15.CurrentRecordNum = 0;
			this.laCheckBox15.DataItem = null;
			this.laCheckBox15.Location = new System.Drawing.Point(21, 566);
			this.laCheckBox15.Name = "laCheckBox15";
			this.laCheckBox15.Size = new System.Drawing.Size(348, 17);
			this.laCheckBox15.TabIndex = 3;
			this.laCheckBox15.Text = "(特定増改築等)住宅借入金等特別控除\u3000適用１回目";
			this.laCheckBox15.UseVisualStyleBackColor = true;
			// 
			// laComboBox12
			// 
			this.laComboBox12.Cell = null;
			this.laComboBox12.CurrentRecordNum = 0;
			this.laComboBox12.DataItem = null;
			this.laComboBox12.FormattingEnabled = true;
			this.laComboBox12.IsInput = false;
			this.laComboBox12.IsNoChangeBeforeCalc = false;
			this.laComboBox12.Location = new System.Drawing.Point(229, 289);
			this.laComboBox12.Name = "laComboBox12";
			this.laComboBox12.Size = new System.Drawing.Size(121, 21);
			this.laComboBox12.TabIndex = 2;
			// 
			// laTextBox8
			// 
			this.laTextBox8.Cell = null;
			this.laTextBox8.CurrentRecordNum = 0;
			this.laTextBox8.DataItem = null;
			this.laTextBox8.IsInput = false;
			this.laTextBox8.Location = new System.Drawing.Point(157, 159);
			this.laTextBox8.Name = "laTextBox8";
			this.laTextBox8.Size = new System.Drawing.Size(104, 20);
			this.laTextBox8.TabIndex = 1;
			// 
			// rowList8
			// 
			this.rowList8.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList8.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList8.ColumnCursorHeight = 0;
			this.rowList8.CurrentRowNum = 0;
			this.rowList8.DataRows = null;
			this.rowList8.DesignRowCount = 1;
			this.rowList8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList8.FooterHeight = 1;
			this.rowList8.FooterWidth = 710;
			this.rowList8.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Detail;
			this.rowList8.HeaderHeight = 1;
			this.rowList8.HeaderWidth = 710;
			this.rowList8.Location = new System.Drawing.Point(3, 3);
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells1")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells2")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells3")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells4")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells5")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells6")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells7")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells8")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells9")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells10")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells11")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells12")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells13")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells14")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells15")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells16")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells17")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells18")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells19")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells20")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells21")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells22")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells23")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells24")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells25")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells26")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells27")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells28")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells29")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells30")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells31")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells32")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells33")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells34")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells35")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells36")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells37")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells38")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells39")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells40")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells41")));
			this.rowList8.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells42")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells1")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells2")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells3")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells4")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells5")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells6")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells7")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells8")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells9")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells10")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells11")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells12")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells13")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells14")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells15")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells16")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells17")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells18")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells19")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells20")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells21")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells22")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells23")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells24")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells25")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells26")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells27")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells28")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells29")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells30")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells31")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells32")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells33")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells34")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells35")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells36")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells37")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells38")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells39")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells40")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells41")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells42")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells43")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells44")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells45")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells46")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells47")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells48")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells49")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells50")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells51")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells52")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells53")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells54")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells55")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells56")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells57")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells58")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells59")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells60")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells61")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells62")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells63")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells64")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells65")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells66")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells67")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells68")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells69")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells70")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells71")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells72")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells73")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells74")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells75")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells76")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells77")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells78")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells79")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells80")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells81")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells82")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells83")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells84")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells85")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells86")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells87")));
			this.rowList8.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells88")));
			this.rowList8.Name = "rowList8";
			this.rowList8.RowCursorWidth = 0;
			this.rowList8.ShowColumnCursor = false;
			this.rowList8.ShowRowCursor = false;
			this.rowList8.Size = new System.Drawing.Size(710, 737);
			this.rowList8.TabIndex = 0;
			this.rowList8.Text = "rowList8";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.AutoScroll = true;
			this.ultraTabPageControl3.Controls.Add(this.laCheckBox3_4);
			this.ultraTabPageControl3.Controls.Add(this.laCheckBox3_3);
			this.ultraTabPageControl3.Controls.Add(this.laCheckBox3_2_1);
			this.ultraTabPageControl3.Controls.Add(this.laCheckBox3_2_2);
			this.ultraTabPageControl3.Controls.Add(this.laComboBox3_2);
			this.ultraTabPageControl3.Controls.Add(this.laTextBox3_2);
			this.ultraTabPageControl3.Controls.Add(this.rowList6);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(758, 494);
			// 
			// laCheckBox3_4
			// 
			this.laCheckBox3_4.AutoSize = true;
			this.laCheckBox3_4.Cell = null;
			this.laCheckBox3_4.CurrentRecordNum = 0;
			this.laCheckBox3_4.DataItem = null;
			this.laCheckBox3_4.Location = new System.Drawing.Point(491, 687);
			this.laCheckBox3_4.Name = "laCheckBox3_4";
			this.laCheckBox3_4.Size = new System.Drawing.Size(15, 14);
			this.laCheckBox3_4.TabIndex = 11;
			this.laCheckBox3_4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3_3
			// 
			this.laCheckBox3_3.AutoSize = true;
			this.laCheckBox3_3.Cell = null;
			this.laCheckBox3_3.CurrentRecordNum = 0;
			this.laCheckBox3_3.DataItem = null;
			this.laCheckBox3_3.Location = new System.Drawing.Point(349, 306);
			this.laCheckBox3_3.Name = "laCheckBox3_3";
			this.laCheckBox3_3.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox3_3.TabIndex = 10;
			this.laCheckBox3_3.Text = "特定取得";
			this.laCheckBox3_3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3_2_1
			// 
			this.laCheckBox3_2_1.AutoSize = true;
			this.laCheckBox3_2_1.Cell = null;
			this.laCheckBox3_2_1.CurrentRecordNum = 0;
			this.laCheckBox3_2_1.DataItem = null;
			this.laCheckBox3_2_1.Location = new System.Drawing.Point(24, 586);
			this.laCheckBox3_2_1.Name = "laCheckBox3_2_1";
			this.laCheckBox3_2_1.Size = new System.Drawing.Size(348, 17);
			this.laCheckBox3_2_1.TabIndex = 8;
			this.laCheckBox3_2_1.Text = "(特定増改築等)住宅借入金等特別控除\u3000適用１回目";
			this.laCheckBox3_2_1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3_2_2
			// 
			this.laCheckBox3_2_2.AutoSize = true;
			this.laCheckBox3_2_2.Cell = null;
			this.laCheckBox3_2_2.CurrentRecordNum = 0;
			this.laCheckBox3_2_2.DataItem = null;
			this.laCheckBox3_2_2.Location = new System.Drawing.Point(24, 645);
			this.laCheckBox3_2_2.Name = "laCheckBox3_2_2";
			this.laCheckBox3_2_2.Size = new System.Drawing.Size(348, 17);
			this.laCheckBox3_2_2.TabIndex = 9;
			this.laCheckBox3_2_2.Text = "(特定増改築等)住宅借入金等特別控除\u3000適用２回目";
			this.laCheckBox3_2_2.UseVisualStyleBackColor = true;
			// 
			// laComboBox3_2
			// 
			this.laComboBox3_2.Cell = null;
			this.laComboBox3_2.CurrentRecordNum = 0;
			this.laComboBox3_2.DataItem = null;
			this.laComboBox3_2.FormattingEnabled = true;
			this.laComboBox3_2.IsInput = false;
			this.laComboBox3_2.IsNoChangeBeforeCalc = false;
			this.laComboBox3_2.Location = new System.Drawing.Point(237, 165);
			this.laComboBox3_2.Name = "laComboBox3_2";
			this.laComboBox3_2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox3_2.TabIndex = 7;
			// 
			// laTextBox3_2
			// 
			this.laTextBox3_2.Cell = null;
			this.laTextBox3_2.CurrentRecordNum = 0;
			this.laTextBox3_2.DataItem = null;
			this.laTextBox3_2.IsInput = false;
			this.laTextBox3_2.Location = new System.Drawing.Point(165, 35);
			this.laTextBox3_2.Name = "laTextBox3_2";
			this.laTextBox3_2.Size = new System.Drawing.Size(104, 20);
			this.laTextBox3_2.TabIndex = 6;
			// 
			// rowList6
			// 
			this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList6.ColumnCursorHeight = 0;
			this.rowList6.CurrentRowNum = 0;
			this.rowList6.DataRows = null;
			this.rowList6.DesignRowCount = 1;
			this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList6.FooterHeight = 1;
			this.rowList6.FooterWidth = 710;
			this.rowList6.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Detail;
			this.rowList6.HeaderHeight = 1;
			this.rowList6.HeaderWidth = 710;
			this.rowList6.Location = new System.Drawing.Point(3, 3);
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells2")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells3")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells4")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells5")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells6")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells7")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells8")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells9")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells10")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells11")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells12")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells13")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells14")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells15")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells16")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells17")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells18")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells19")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells20")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells21")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells22")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells23")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells24")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells25")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells26")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells27")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells28")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells29")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells30")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells31")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells32")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells33")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells34")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells35")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells36")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells37")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells38")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells39")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells40")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells41")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells42")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells43")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells44")));
			this.rowList6.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells45")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells4")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells5")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells6")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells7")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells8")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells9")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells10")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells11")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells12")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells13")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells14")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells15")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells16")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells17")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells18")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells19")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells20")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells21")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells22")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells23")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells24")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells25")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells26")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells27")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells28")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells29")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells30")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells31")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells32")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells33")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells34")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells35")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells36")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells37")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells38")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells39")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells40")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells41")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells42")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells43")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells44")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells45")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells46")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells47")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells48")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells49")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells50")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells51")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells52")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells53")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells54")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells55")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells56")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells57")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells58")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells59")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells60")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells61")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells62")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells63")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells64")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells65")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells66")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells67")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells68")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells69")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells70")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells71")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells72")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells73")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells74")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells75")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells76")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells77")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells78")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells79")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells80")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells81")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells82")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells83")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells84")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells85")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells86")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells87")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells88")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells89")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells90")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells91")));
			this.rowList6.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells92")));
			this.rowList6.Name = "rowList6";
			this.rowList6.RowCursorWidth = 0;
			this.rowList6.ShowColumnCursor = false;
			this.rowList6.ShowRowCursor = false;
			this.rowList6.Size = new System.Drawing.Size(710, 737);
			this.rowList6.TabIndex = 5;
			this.rowList6.Text = "rowList6";
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.AutoScroll = true;
			this.ultraTabPageControl6.Controls.Add(this.laRadioGroup4);
			this.ultraTabPageControl6.Controls.Add(this.laRadioGroup3);
			this.ultraTabPageControl6.Controls.Add(this.laComboBox4);
		}
	}
}
