/*
 * A WinForms MDI screen that shows one table's rows for the current index in a design-type row
 * list, with a data-select toolbar above it. The constructor attaches the DataManager, sets up the
 * grid on "VIEWIDX" and hides the toolbar's acceptance button. DBReDraw redraws the grid, then
 * SelectDataReDraw calls CreateInitDBRows and reloads the rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Functions;
namespace Hand.Fendevio.Hotei27
{
	public class Table_HIKYJU : FormMDIBaseHotei, IHoteiGamen3
	{
		private System.ComponentModel.IContainer components;
		private laComboBox laComboBox1;
		private laTextBox laTextBox1;
		private RowList rowList1;
		private laRadioGroup laRadioGroup1;
		private laRadioButton laRadioButton1;
		private laRadioButton laRadioButton2;
		private laRadioGroup laRadioGroup2;
		private laRadioButton laRadioButton3;
		private laRadioButton laRadioButton4;
		private laRadioButton laRadioButton5;
		private ToolBarDataSelect7 toolBarDataSelect71;
		public ToolBarDataSelect7 ToolBarDataSelect
		{
			get
			{
				return this.toolBarDataSelect71;
			}
		}
		public Table_HIKYJU()
		{
			this.InitializeComponent();
		}
		public Table_HIKYJU(DataManager dataManager_)
		{
			this.InitializeComponent();
			base.D = dataManager_;
			base.InitializeHoteiGrid("HIKYJU1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
			this.toolBarDataSelect71.Initialize(this);
			this.toolBarDataSelect71.buttonAcceptance.Visible = false;
			// With automatic setting turned off, TeisyutuSettei reads its four fields from the
			// columns named below.
			this.TeisyutuSettei.IsAutoSettei = false;
			this.TeisyutuSettei.TeisyutuKubun = "C16";
			this.TeisyutuSettei.JyukyusyaNo = "C11";
			this.TeisyutuSettei.Simei = "C15";
			this.TeisyutuSettei.Kingaku = "C84";
		}
		public override void DBReDraw()
		{
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}
		public override void SelectDataReDraw()
		{
			base.D.CreateInitDBRows(this.TableName, 1);
			// The filter joins Column1's name and Index into an equality, so Index 3 gives "<name>
			// = 3". Matching rows come back in SortColumn order.
			this.rowList1.meisai.DataRows = base.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
		}
		protected override void SettingColumn()
		{
			base.SettingColumn();
			// Column1 is only the filter key for SelectDataReDraw, so it is hidden. Columns 2 and
			// 3 show C11 and C15, the same columns TeisyutuSettei uses for JyukyusyaNo and Simei.
			this.Column1.IsVisible = false;
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C15";
			this.Column3.Width = HoteiUtility.JYUKYUSYA_SIMEI_SIZE;
		}
		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			try
			{
				base.D.InvokeEvent = false;
				// The newly added row is the last one, and C16 defaults to 0 (提出する) with events off so
				// the assignment triggers no change handling. On an empty table the index is -1,
				// and the exception is swallowed.
				base.D.T.Tables[this.TableName].Rows[base.D.T.Tables[this.TableName].Rows.Count - 1]["C16"] = 0;
			}
			catch
			{
			}
			// This runs after the catch, so events are turned back on even when the row assignment
			// throws.
			base.D.InvokeEvent = true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Table_HIKYJU));
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			this.laRadioGroup1 = new laRadioGroup();
			this.laRadioButton1 = new laRadioButton();
			this.laRadioButton2 = new laRadioButton();
			this.laRadioGroup2 = new laRadioGroup();
			this.laRadioButton3 = new laRadioButton();
			this.laRadioButton4 = new laRadioButton();
			this.laRadioButton5 = new laRadioButton();
			this.toolBarDataSelect71 = new ToolBarDataSelect7();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.laRadioGroup1.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			base.SuspendLayout();
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup2);
			this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
			this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Size = new System.Drawing.Size(785, 519);
			this.panel1.Controls.Add(this.toolBarDataSelect71);
			this.panel1.Size = new System.Drawing.Size(785, 57);
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 575;
			this.rowList1.GridType = MeisaiType.Design;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 575;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells6"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells7"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells8"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells9"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells10"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells11"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells12"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells13"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells14"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells15"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells16"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells17"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells18"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells19"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells20"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells21"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells22"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells23"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells24"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells25"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells26"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells27"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells28"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells29"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells30"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells31"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells32"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells33"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells34"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells35"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells36"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells37"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells38"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells39"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells40"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells41"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells42"));
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells43"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells1"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells2"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells3"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells4"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells5"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells6"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells7"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells8"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells9"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells10"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells11"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells12"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells13"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells14"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells15"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells16"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells17"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells18"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells19"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells20"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells21"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells22"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells23"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells24"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells25"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells26"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells27"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells28"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells29"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells30"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells31"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells32"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells33"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells34"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells35"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells36"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells37"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells38"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells39"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells40"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells41"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells42"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells43"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells44"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells45"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells46"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells47"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells48"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells49"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells50"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells51"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells52"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells53"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells54"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells55"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells56"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells57"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells58"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells59"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells60"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells61"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells62"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells63"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells64"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells65"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(575, 494);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(117, 272);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(130, 335);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(117, 87);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(336, 17);
			this.laRadioGroup1.TabIndex = 4;
			this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "提出する";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			this.laRadioButton2.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(123, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "提出しない";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.Controls.Add(this.laRadioButton5);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new System.Drawing.Point(117, 107);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup2.Size = new System.Drawing.Size(336, 17);
			this.laRadioGroup2.TabIndex = 6;
			this.laRadioButton3.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "課税分";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			this.laRadioButton4.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new System.Drawing.Size(101, 24);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "軽減分";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			this.laRadioButton5.Location = new System.Drawing.Point(220, -2);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton5.TabIndex = 2;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "免税分";
			this.laRadioButton5.UseVisualStyleBackColor = true;
			this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect71.Name = "toolBarDataSelect71";
			this.toolBarDataSelect71.Size = new System.Drawing.Size(785, 57);
			this.toolBarDataSelect71.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			base.ClientSize = new System.Drawing.Size(785, 576);
			base.Name = "Table_HIKYJU";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
