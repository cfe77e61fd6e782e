/*
 * Prints addressee blocks (postal code, address, name with an optional honorific) for one of five
 * record groups, either one envelope per page or packed onto 12- or 24-face label sheets. On load
 * it builds two tables keyed by group label: the data table name of each group and a per-row flag
 * array saying which rows are selected. The range buttons let the user edit those flags, and
 * OnPrintOut turns the checked group's flags and rows into a DrawATENA (envelope) or
 * DrawATENA_Label (label) drawing added to a HandDocument. The print offset is read from the
 * Label-mode PrinterConfig on load and written back on closing and before printing, while
 * honorific, paper type and label size are written to the shared ConfigManager settings each time
 * their radio buttons change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hotei27
{
	public partial class PrintAtenaDialog : HandPrintDialogBase
	{
		/// <summary>
		/// These strings key RangeItems and DBTableName and must equal both the Text of the group
		/// radio buttons (read by Target) and the Tag of the range buttons (read by
		/// buttonRange_Click), or lookups return null.
		/// </summary>
		private const string ID_SHICHOSON = "市町村";
		private const string ID_HOUSYU = "報酬・料金";
		private const string ID_SIYOU = "不動産の使用料等";
		private const string ID_YUZURIUKE = "不動産等の譲受け対価";
		private const string ID_ASSEN = "不動産等のあっせん手数料";

		/// <summary>
		/// Group label to bool[] with one flag per row of that group's table in VIEWIDX order; true
		/// means the row is printed.
		/// </summary>
		private Hashtable RangeItems;
		/// <summary>
		/// Group label to the name of the table in DataManager.T that holds that group's rows.
		/// </summary>
		private Hashtable DBTableName;
		private DataManager dataManager;

		#region Format属性

		/// <summary>
		/// Label of the checked group radio button, used as the key into both hashtables; the empty
		/// string is returned only when no group button is checked.
		/// </summary>
		private string Target
		{
			get
			{
				if (this.radioButtonShi.Checked) return this.radioButtonShi.Text;
				else if (this.radioButtonHousyu.Checked) return this.radioButtonHousyu.Text;
				else if (this.radioButtonSiyou.Checked) return this.radioButtonSiyou.Text;
				else if (this.radioButtonYuzuriuke.Checked) return this.radioButtonYuzuriuke.Text;
				else if (this.radioButtonAssen.Checked) return this.radioButtonAssen.Text;
				else return "";
			}
		}
		#endregion

		#region Designer 属性

		public DataManager DataManager
		{
			set
			{
				this.dataManager = value;
				// The dialog's message handling is taken from the data manager, so this setter
				// must run before anything that shows a message.
				this.MessageMan = this.dataManager.MessageMan;
			}
			get { return this.dataManager; }
		}

		public PointF PageLocation
		{
			// X is negative for a left shift and positive for a right shift; Y is negative for up
			// and positive for down, all in the editors' mm units.
			get { return this.GetLocaiton(); }
			set { this.SetLocation(value); }
		}

		#endregion


		/// <summary>
		/// Splits a signed offset into a direction radio and a non-negative editor value; for
		/// example (-2.5, 3) checks Left with 2.5 and Bottom with 3. A zero component checks
		/// nothing and leaves that axis as it was.
		/// </summary>
		private void SetLocation(PointF location_)
		{
			if (location_.X < 0)
			{
				this.radioButtonLeft.Checked = true;
				this.EditLeft.Value = System.Math.Abs(location_.X);
			}
			else if (location_.X > 0)
			{
				this.radioButtonRight.Checked = true;
				this.EditRight.Value = location_.X;
			}

			if (location_.Y < 0)
			{
				this.radioButtonTop.Checked = true;
				this.EditTop.Value = System.Math.Abs(location_.Y);
			}
			else if (location_.Y > 0)
			{
				this.radioButtonBottom.Checked = true;
				this.EditBottom.Value = location_.Y;
			}
		}

		/// <summary>
		/// Inverse of SetLocation: the checked radio in each axis gives the sign and its editor
		/// gives the size, so Left 2.5 and Bottom 3 yield (-2.5, 3). An axis with no checked radio,
		/// or a value that fails to parse, gives 0.
		/// </summary>
		private PointF GetLocaiton()
		{
			Single x = (float)0;
			if (this.radioButtonLeft.Checked)
			{
				x = Single.TryParse(this.EditLeft.Value.ToString(), out x) ? -x : 0;
			}
			else if (this.radioButtonRight.Checked)
			{
				x = Single.TryParse(this.EditRight.Value.ToString(), out x) ? x : 0;
			}
			Single y = (float)0;
			if (this.radioButtonTop.Checked)
			{
				y = Single.TryParse(this.EditTop.Value.ToString(), out y) ? -y : 0;
			}
			else if (this.radioButtonBottom.Checked)
			{
				y = Single.TryParse(this.EditBottom.Value.ToString(), out y) ? y : 0;
			}
			return new PointF(x, y);
		}

		public PrintAtenaDialog()
			: base()
		{
			this.InitializeComponent();
			// Both this dialog and the offset storage work in Label print mode.
			this.PrintMode = PrintMode.Label;
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// 初期サイズを設定
			Utility.FormMinimumSizeChange(this, new Size(700, 570));

			// The form opens at 780×570 but may be shrunk to 700×570.
			Utility.FormSizeChange(this, new Size(780, 570));
		}

		private void PrintAtenaDialog_Load(object sender, System.EventArgs e)
		{
			this.RangeItems = new Hashtable();
			this.DBTableName = new Hashtable();

			this.DBTableName.Add(ID_SHICHOSON, "KSITYO1");
			// The flag array length comes from the record count while the flags are filled from
			// the sorted rows, so the count must not exceed the number of rows.
			bool[] kIat = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)this.DBTableName[ID_SHICHOSON]], "")];
			DataRow[] rows = this.DataManager.T.Tables[(string)this.DBTableName[ID_SHICHOSON]].Select("", "VIEWIDX");
			for (int i = 0; i < kIat.Length; i++)
				kIat[i] = (rows[i]["C18"].ToString() == "");
			this.RangeItems.Add(ID_SHICHOSON, kIat);

			this.DBTableName.Add(ID_HOUSYU, "KJUKYU1");
			kIat = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)this.DBTableName[ID_HOUSYU]], "")];
			// Rows of the other four groups all start selected.
			for (int i = 0; i < kIat.Length; i++)
				kIat[i] = true;
			this.RangeItems.Add(ID_HOUSYU, kIat);

			this.DBTableName.Add(ID_SIYOU, "SIYORY1");
			kIat = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)this.DBTableName[ID_SIYOU]], "")];
			for (int i = 0; i < kIat.Length; i++)
				kIat[i] = true;
			this.RangeItems.Add(ID_SIYOU, kIat);

			this.DBTableName.Add(ID_YUZURIUKE, "YZRIUK1");
			kIat = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)this.DBTableName[ID_YUZURIUKE]], "")];
			for (int i = 0; i < kIat.Length; i++)
				kIat[i] = true;
			this.RangeItems.Add(ID_YUZURIUKE, kIat);

			this.DBTableName.Add(ID_ASSEN, "ASSENN1");
			kIat = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[(string)this.DBTableName[ID_ASSEN]], "")];
			for (int i = 0; i < kIat.Length; i++)
				kIat[i] = true;
			this.RangeItems.Add(ID_ASSEN, kIat);

			// Stored honorific code: 1 is 御中, 2 is 殿, 3 is 様, and any other value, including 0,
			// means none.
			switch (ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo.ToString())
			{
				case "1":
					this.radioButtonOntyu.Checked = true;
					break;
				case "2":
					this.radioButtonTono.Checked = true;
					break;
				case "3":
					this.radioButtonSama.Checked = true;
					break;
				default:
					this.radioButtonNashi.Checked = true;
					break;
			}

			// Changing these radios fires their CheckedChanged handlers, which write the values
			// back to the settings and call DefaultAdjust, clearing the offsets.
			this.radioButtonHuutou.Checked = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintType == 0);
			this.radioButtonLabel.Checked = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintType == 1);
			this.radioButton12men.Checked = (ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu == 0);
			this.radioButton24men.Checked = (ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu == 1);

			// The saved offset is applied only after the paper-type radios are set, because their
			// handlers reset the offsets through DefaultAdjust and would wipe it if the order were
			// swapped.
			PrinterConfig pc = new PrinterConfig(PrintMode.Label);
			this.PageLocation = pc.PageLocation;


			// ツールチップ
			this.SetTooltip(this.radioButtonHuutou, "「封筒」にあて名を印刷します", "封筒");
			this.SetTooltip(this.radioButtonLabel, "12面／24面の「ラベル用紙」にあて名を印刷します", "ラベル用紙");
			this.SetTooltip(this.radioButton12men, "12面（42.3×86.4mm／1面）のラベルシールに印刷を行います", "12面");
			this.SetTooltip(this.radioButton24men, "24面（33.9×70.0mm／1面）のラベルシールに印刷を行います", "24面");
			this.SetTooltip(this.handNumericEditorMime, "1枚目のラベルシールのどの面から印刷を行うのか指定してください", "面から印刷");
			this.SetTooltip(this.radioButtonTop, "印字位置調整を行います" + Environment.NewLine + "印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip(this.radioButtonBottom, "印字位置調整を行います" + Environment.NewLine + "印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip(this.radioButtonLeft, "印字位置調整を行います" + Environment.NewLine + "印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip(this.radioButtonRight, "印字位置調整を行います" + Environment.NewLine + "印刷時に印字位置がずれてしまう場合にご使用ください", "位置調整");
			this.SetTooltip(this.radioButtonNashi, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip(this.radioButtonOntyu, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip(this.radioButtonTono, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.SetTooltip(this.radioButtonSama, "あて先の氏名に付す「敬称」を選択してください", "敬称");
			this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;


			// Re-applied here because the label group box must match the paper type loaded from
			// the settings even if no CheckedChanged fired.
			this.LabelPrintEnableControl();

			// MimeMaxControl, run by the label-count handlers, also resets this value; setting it
			// here covers the case where neither handler fired.
			this.handNumericEditorMime.Value = 1;
		}

		private void PrintAtenaDialog_Shown(object sender, EventArgs e)
			{
				this.Cursor = Cursors.Default;
			
			}




        private void PrintAtenaDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Offsets are kept whether the dialog closes after printing or without printing.
			this.SavePageLocation();
		}

		/// <summary>
		/// Writes the on-screen offset to the Label-mode printer config only when it differs from
		/// the stored one, avoiding a save when nothing changed.
		/// </summary>
		private void SavePageLocation()
		{
			PrinterConfig pc = new PrinterConfig(PrintMode.Label);
			if (this.PageLocation != pc.PageLocation)
			{
				pc.PageLocation = this.PageLocation;
				pc.Save();
			}
		}

        private void PrintAtenaDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 anywhere on the form opens the same help as the help button.
                this.buttonHelp_Click_1(sender, e);
            }
        }

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			try
			{
				// Any failure while opening help is swallowed so the dialog stays usable.
				HoteiHelp.HelpMain(this.Name, 0);
			}
			catch { }
		}

		/// <summary>
		/// Shared by the four offset radios and the municipality and fee radios: Enter moves focus
		/// like Tab, Shift+Enter moves backwards, and marking it handled stops other Enter
		/// handling.
		/// </summary>
		private void radioButtonTop_KeyDown(object sender, KeyEventArgs e)
		{
			
			if (e.KeyCode == Keys.Enter)
			{
				base.SelectNextControl(ActiveControl, e.Modifiers != Keys.Shift, true, true, true);
				e.Handled = true;
				return;
			}
		}

		private void radioButtonTop_CheckedChanged(object sender, EventArgs e)
		{
			// The editor and its mm label follow the radio; Top and Bottom share a group box, so
			// checking one unchecks the other.
			this.EditTop.Enabled = this.labelTop.Enabled = ((RadioButton)sender).Checked;
			if (!this.EditTop.Enabled)
			{
				// Zeroing the value when the direction is dropped means switching from Top to
				// Bottom never leaves a stale number in the disabled editor.
				this.EditTop.Value = 0.0d;
			}
		}

		private void radioButtonBottom_CheckedChanged(object sender, EventArgs e)
		{
			this.EditBottom.Enabled = this.labelBottom.Enabled = ((RadioButton)sender).Checked;
			if (!this.EditBottom.Enabled)
			{
				this.EditBottom.Value = 0.0d;
			}
		}

		private void radioButtonLeft_CheckedChanged(object sender, EventArgs e)
		{
			this.EditLeft.Enabled = this.labelLeft.Enabled = ((RadioButton)sender).Checked;
			if (!this.EditLeft.Enabled)
			{
				this.EditLeft.Value = 0.0d;
			}
		}

		private void radioButtonRight_CheckedChanged(object sender, EventArgs e)
		{
			this.EditRight.Enabled = this.labelRight.Enabled = ((RadioButton)sender).Checked;
			if (!this.EditRight.Enabled)
			{
				this.EditRight.Value = 0.0d;
			}
		}

		private void radioButtonShi_CheckedChanged(object sender, EventArgs e)
		{
			// Only the checked group's range button is enabled; the five group radios share one
			// group box, so exactly one is usually checked.
			this.buttonRangeShi.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonHousyu_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonRangeHousyu.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonSiyou_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonRangeSiyou.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonYuzuriuke_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonRangeYuzuriuke.Enabled = ((RadioButton)sender).Checked;
		}

		private void radioButtonAssen_CheckedChanged(object sender, EventArgs e)
		{
			this.buttonRangeAssen.Enabled = ((RadioButton)sender).Checked;
		}

		/// <summary>
		/// Unchecks every direction radio and zeroes all four editors, giving an offset of (0, 0);
		/// any exception is swallowed.
		/// </summary>
		private void DefaultAdjust()
		{
			try
			{
				this.radioButtonTop.Checked = false;
				this.radioButtonBottom.Checked = false;
				this.radioButtonLeft.Checked = false;
				this.radioButtonRight.Checked = false;

				this.EditTop.Value = 0.0d;
				this.EditBottom.Value = 0.0d;
				this.EditLeft.Value = 0.0d;
				this.EditRight.Value = 0.0d;
			}
			catch{}
		}

		/// <summary>
		/// This and the label handler share one body so the stored PrintType matches whichever
		/// button ends up checked, whichever event fires.
		/// </summary>
		private void radioButtonHuutou_CheckedChanged(object sender, EventArgs e)
		{
			this.LabelPrintEnableControl();
			if (this.radioButtonHuutou.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 0;
			}
			if (this.radioButtonLabel.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 1;
			}

			// Switching paper type discards the current offset.
			this.DefaultAdjust();
		}

		private void radioButtonLabel_CheckedChanged(object sender, EventArgs e)
		{
			this.LabelPrintEnableControl();
			if (this.radioButtonHuutou.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 0;
			}
			if (this.radioButtonLabel.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.PrintType = 1;
			}

			this.DefaultAdjust();
		}

		private void radioButton12men_CheckedChanged(object sender, EventArgs e)
		{
			// Both label-count handlers share this body so LabelMaisu (0 for 12 faces, 1 for 24)
			// tracks whichever button is checked.
			this.MimeMaxControl();
			if (this.radioButton12men.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 0;
			}
			if (this.radioButton24men.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 1;
			}
		}

		private void radioButton24men_CheckedChanged(object sender, EventArgs e)
		{
			this.MimeMaxControl();
			if (this.radioButton12men.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 0;
			}
			if (this.radioButton24men.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.LabelMaisu = 1;
			}
		}

		/// <summary>
		/// Label settings (face count and start face) only apply to label paper, so the box is
		/// disabled while envelope is checked.
		/// </summary>
		private void LabelPrintEnableControl()
		{
			if (this.radioButtonHuutou.Checked)
			{
				this.ultraGroupBoxLabelPrint.Enabled = false;
			}
			else
			{
				this.ultraGroupBoxLabelPrint.Enabled = true;
			}
		}

		/// <summary>
		/// The start face may not exceed the number of faces on a sheet.
		/// </summary>
		private void MimeMaxControl()
		{
			if (this.radioButton12men.Checked)
			{
				this.handNumericEditorMime.MaxValue = 12;
			}
			else
			{
				this.handNumericEditorMime.MaxValue = 24;
			}

			// Resetting to 1 keeps a value such as 20, valid for 24 faces, from exceeding the new
			// maximum of 12.
			this.handNumericEditorMime.Value = 1;
		}

		/// <summary>
		/// The clicked button's Tag names the group whose row flags are edited in a range dialog.
		/// </summary>
		private void buttonRange_Click(object sender, EventArgs e)
		{
			using (HandPrintRangeDialog dlg = new HandPrintRangeDialog())
			{
				dlg.IsMinimumSizeChange = true;
				dlg.CustomMinimumSize = new Size(490, 470); 

				dlg.ID = ((Infragistics.Win.Misc.UltraButton)sender).Tag.ToString();
				// The known group labels give a group-specific title; any other tag gets the plain
				// title.
				switch (dlg.ID)
				{
					case ID_SHICHOSON:
					case ID_HOUSYU:
					case ID_SIYOU:
					case ID_YUZURIUKE:
					case ID_ASSEN:
						dlg.Title = string.Format("{0} あて名印刷", dlg.ID);
						break;

					default:
						dlg.Title = "あて名印刷";
						break;
				}
				dlg.Letter = string.Format("印刷する{0}を選択してください。", dlg.ID);
				// The stored flag array goes to the dialog and is replaced only when the dialog
				// returns OK, so cancelling keeps the previous selection.
				bool[] rItems = (bool[])this.RangeItems[dlg.ID];
				ArrayList sItems = new ArrayList();

				DataTable table = this.DataManager.T.Tables[this.DBTableName[dlg.ID].ToString()];
				DataRow[] rows = table.Select("", "VIEWIDX");
				// One display string per flag, in the same VIEWIDX order used to build the flags,
				// so flag i and string i describe the same row.
				for (int i = 0; i < rItems.Length; i++)
				{
					switch (dlg.ID)
					{
						case ID_SHICHOSON:
							if( rows[i]["C18"].ToString() != "" )
							{
								// Municipality rows with a C18 value show the C11 text padded to
								// 20 by SetHalfSpace with an "eLTAX" marker, matching the rows
								// that start unselected on load.
								sItems.Add( PrintHakushiDialog.SetHalfSpace( rows[i]["C11"].ToString(), 20) + "   eLTAX" );
							}
							else
							{
								sItems.Add(rows[i]["C11"]);
							}
							break;

						default:
							// The other groups show column C15, the same column printed as the
							// addressee name.
							sItems.Add(rows[i]["C15"]);
							break;
					}
				}
				dlg.RangeItems = rItems;
				dlg.StringItems = sItems;
				sItems.Clear();
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					this.RangeItems[dlg.ID] = dlg.RangeItems;
				}
			}
		}

		/// <summary>
		/// Returns -2 when the checked group has no selected row, -1 when the print was aborted,
		/// and 0 otherwise.
		/// </summary>
		protected override Int32 OnPrintOut()
		{
			bool mf = false;
			foreach (bool rItem in (bool[])this.RangeItems[this.Target])
			{
				if (rItem)
				{
					mf = true;
				}
			}
			if( mf == false)
			{
				return -2;
			}

			// Persisted before printing so the stored Label-mode offset matches the screen when
			// the print starts.
			this.SavePageLocation();

			HandDocument doc = new HandDocument();
			doc.PrintMode = PrintMode.Label;
			doc.DocumentName = String.Format("{0}（{1}）", this.Target, this.Text);
			doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
			doc.PrinterSettings = this.Printer.PrinterSettings;
			doc.PaperRect = this.Printer.PaperRect;
			doc.PrintableRect = this.Printer.PrintableRect;

			if (this.radioButtonHuutou.Checked)
			{
				// Envelope printing: DrawATENA prints one selected row per page.
				DrawATENA atena = new DrawATENA();
				atena.ID = this.Target;
				if (this.radioButtonNashi.Checked)
					atena.Keisyo = "";
				if (this.radioButtonOntyu.Checked)
					atena.Keisyo = " 御中";
				if (this.radioButtonTono.Checked)
					atena.Keisyo = " 殿";
				if (this.radioButtonSama.Checked)
					atena.Keisyo = " 様";
				// The setter copies this array, so the dialog's selection survives the print.
				atena.SelectedViewIdx = (bool[])this.RangeItems[atena.ID];
				atena.DataTable = this.DataManager.T.Tables[(string)this.DBTableName[atena.ID]];
				// 提出用だけ印刷
				atena.TargetFlags = 1;
				doc.DrawClassList.Add(atena);
			}
			else
			{
				// The two layout IDs pick the 12-face or 24-face format from the print DLL.
				string labelFmt;
				if (this.radioButton12men.Checked)
				{
					labelFmt = "ATHENA_0";
				}
				else
				{
					labelFmt = "ATHENA_1";
				}

				DrawATENA_Label label = new DrawATENA_Label(labelFmt, "HoteiPrn27.dll", this.DataManager);
				// StartIndex and LabelPrintCount must be set before SetPrintData, which uses both
				// to place the blank faces and count pages.
				label.StartIndex = int.Parse(this.handNumericEditorMime.Value.ToString());
				label.LabelPrintCount = this.radioButton12men.Checked ? 12 : 24;
				label.ID = this.Target;
				if (this.radioButtonNashi.Checked)
					label.Keisyo = "";
				if (this.radioButtonOntyu.Checked)
					label.Keisyo = " 御中";
				if (this.radioButtonTono.Checked)
					label.Keisyo = " 殿";
				if (this.radioButtonSama.Checked)
					label.Keisyo = " 様";
				// The label drawing takes the selection flags and the group's table and builds its
				// own row list from them.
				label.SetPrintData((bool[])this.RangeItems[label.ID], this.DataManager.T.Tables[(string)this.DBTableName[label.ID]]);
				// 提出用だけ印刷
				label.TargetFlags = 1;
				doc.DrawClassList.Add(label);
			}
			
			doc.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
			doc.Print();
			if (doc.IsAbort == false)
				return 0;
			else
				return -1;
		}

		/// <summary>
		/// All four honorific handlers share this body so the stored code, 0 to 3 in the load
		/// order, matches the checked button whichever event fires.
		/// </summary>
		private void radioButtonNashi_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonNashi.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			}
			if (this.radioButtonOntyu.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			}
			if (this.radioButtonTono.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			}
			if (this.radioButtonSama.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
			}
		}

		private void radioButtonOntyu_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonNashi.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			}
			if (this.radioButtonOntyu.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			}
			if (this.radioButtonTono.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			}
			if (this.radioButtonSama.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
			}
		}

		private void radioButtonTono_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonNashi.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			}
			if (this.radioButtonOntyu.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			}
			if (this.radioButtonTono.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			}
			if (this.radioButtonSama.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
			}
		}

		private void radioButtonSama_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonNashi.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 0;
			}
			if (this.radioButtonOntyu.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 1;
			}
			if (this.radioButtonTono.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 2;
			}
			if (this.radioButtonSama.Checked)
			{
				ConfigManager.GetInstance().Setting.HoteiSetting.Keisyo = 3;
			}
		}

		/// <summary>
		/// Lays selected rows onto label sheets: rows go into a private table after blank
		/// placeholders for the faces to skip, and each field is filled per face through
		/// JokenPrint.
		/// </summary>
		class DrawATENA_Label : DrawClass
		{
			private string keisyo;
			private int startIndex = 1;
			private int labelPrintCount = 12;
			public string Keisyo
			{
				get { return keisyo; }
				set { keisyo = value; }
			}
			public int StartIndex
			{
				get { return startIndex; }
				// Values of zero or less fall back to the first face.
				set { startIndex = (value > 0) ? value : 1; }
			}
			public int LabelPrintCount
			{
				get { return labelPrintCount; }
				set { labelPrintCount = value; }
			}

			public DrawATENA_Label(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new DrawClass.judgeJyoken(JokenPrint);
			}

			/// <summary>
			/// Adds one row to the print table with the given VIEWIDX; a blank row holds empty
			/// strings for a face that must stay unprinted.
			/// </summary>
			private void SetTableNewRow(DataTable printTable_, DataRow dataRow_, int index_, bool isEmpty_)
			{
				DataRow row = printTable_.NewRow();
				row.BeginEdit();

				row["VIEWIDX"] = index_;
				if (isEmpty_)
				{
					row["C12"] = "";
					row["C13"] = "";
					row["C14"] = "";
					row["C15"] = "";
				}
				else
				{
					row["C12"] = dataRow_["C12"].ToString();
					row["C13"] = dataRow_["C13"].ToString();
					row["C14"] = dataRow_["C14"].ToString();
					row["C15"] = dataRow_["C15"].ToString();
				}

				row.EndEdit();
				printTable_.Rows.Add(row);
			}

			/// <summary>
			/// Builds the print rows: StartIndex - 1 blank rows, then each row of table_ whose flag
			/// is set, numbered 1 upward. items_ must have at least one flag per row of table_.
			/// </summary>
			public void SetPrintData(Boolean[] items_, DataTable table_)
			{
				DataTable iX = new DataTable();
				#region 検査項目編成
				iX.Columns.Add("VIEWIDX", typeof(int));
				iX.Columns.Add("C12", typeof(string));
				iX.Columns.Add("C13", typeof(string));
				iX.Columns.Add("C14", typeof(string));
				iX.Columns.Add("C15", typeof(string));
				#endregion

				int viewIdx = 0;
				// With StartIndex 5 this adds four blank rows, VIEWIDX 1 to 4, so the first real
				// addressee lands on face 5.
				for (int mi = 1; mi < this.StartIndex; mi++)
				{
					viewIdx++;
					this.SetTableNewRow(iX, null, viewIdx, true);
				}

				DataRow[] iR = table_.Select("", "VIEWIDX");
				for (int mi = 0; mi < iR.Length; mi++)
				{
					if (items_[mi])
					{
						viewIdx++;
						this.SetTableNewRow(iX, iR[mi], viewIdx, false);
					}
				}

				this.DataRows = new DataRow[1][];
				this.DataRows[0] = iX.Select("", "VIEWIDX");

				// Ceiling division by faces per sheet: 4 blanks and 10 selected rows on 12 faces
				// give (14 + 11) / 12 = 2 pages.
				this.MaxPageNo = (int)((this.DataRows[0].Length + (this.LabelPrintCount - 1)) / this.LabelPrintCount);
			}

			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// The per-field value is the 1-based face number on the sheet, turned into a
				// 0-based row index across pages; face 3 on page 2 of a 12-face sheet gives 2 + 12
				// = 14.
				int idx_ = int.Parse(outrec_.Jyoken.個別判定要素) - 1 + ((this.CurPageNo - 1) * this.LabelPrintCount);

				// Faces past the last row and the blank faces before StartIndex get empty text.
				if ((idx_ < this.DataRows[0].Length) && (idx_ >= (this.StartIndex - 1)))
				{
					switch (outrec_.FieldName.ToString())
					{
						case "Athena_Yubin":
							// Postal code: C12 is padded with three spaces and cut to three
							// characters, so "123" and "4567" print 〒123－4567, and an empty C12
							// still keeps the layout width.
							outrec_.Text[0] = string.Format("〒{0}－{1}",
								(this.DataRows[0][idx_]["C12"] + "   ").Substring(0, 3),
								this.DataRows[0][idx_]["C13"]);
							break;

						case "Athena_Address":
							// Municipality rows keep the address in C15 and the name in C14; the
							// other groups use C14 for the address and C15 for the name.
							if (base.ID == PrintAtenaDialog.ID_SHICHOSON)
							{
								outrec_.Text[0] = string.Format("{0}",
									this.DataRows[0][idx_]["C15"]);
							}
							else
							{
								outrec_.Text[0] = Utility.ConvertMultiLineData(this.DataRows[0][idx_]["C14"].ToString(), 2, 36);
							}
							break;

						case "Athena_Name":
							if (base.ID == PrintAtenaDialog.ID_SHICHOSON)
							{
								outrec_.Text[0] = string.Format("{0}",
									this.DataRows[0][idx_]["C14"] + this.Keisyo);
							}
							else if (base.ID == PrintAtenaDialog.ID_HOUSYU)
							{
                                // Long names on fee labels drop to a smaller font, more so on the
                                // smaller 24-face labels.
                                if (HoteiUtility.GetStringByteSize(this.DataRows[0][idx_]["C15"].ToString()) > 30)
                                {
									if (this.LabelPrintCount == 12)
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f);
									}
									else
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 2.4f);
									}
								}

								outrec_.Text[0] = string.Format("{0}",
									this.DataRows[0][idx_]["C15"] + this.Keisyo);
							}
							else
							{
                                // Other groups shrink in two steps: a 36-byte name on 24 faces
                                // prints at 2.6, and a 45-byte name at 2.4.
                                int x = HoteiUtility.GetStringByteSize(this.DataRows[0][idx_]["C15"].ToString());
								if ((x > 30) && (x <= 40))
								{
									if (this.LabelPrintCount == 12)
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 3.4f);
									}
									else
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f);
									}
								}
								else if (x > 40)
								{
									if (this.LabelPrintCount == 12)
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f);
									}
									else
									{
										outrec_.Font = new Font(outrec_.Font.FontFamily, 2.4f);
									}
								}

								outrec_.Text[0] = string.Format("{0}",
									this.DataRows[0][idx_]["C15"] + this.Keisyo);
							}
							break;
					}
				}
				else
				{
					outrec_.Text[0] = string.Empty;
				}
			}
		}

		/// <summary>
		/// Prints one addressee per page for envelopes: each page takes the next selected row
		/// through GetDataRowNo and fills a three-line block through JokenPrint.
		/// </summary>
		class DrawATENA : DrawClass
		{
			private string id;
			public string ID
			{
				set { SetID(value); }
				get { return this.id; }
			}

			private bool[] selectedViewIdx;
			public bool[] SelectedViewIdx
			{
				set { SetSelectedViewIdx(value); }
				get { return this.selectedViewIdx; }
			}

			private string keisyo;
			public string Keisyo
			{
				get { return keisyo; }
				set { keisyo = value; }
			}

			public DataTable DataTable
			{
				set { this.SetDatatable(value); }
			}


			public DrawATENA()
			{
				this.onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
				this.onJudgeJyoken += new DrawClass.judgeJyoken(JokenPrint);
			}

			/// <summary>
			/// Each call appends a literal draw item named after the group in angle brackets, so ID
			/// must be set only once per instance or a second item is drawn.
			/// </summary>
			private void SetID(string value_)
			{
				this.id = value_;
				OutRecClass f = new OutRecClass();
				f.Code = DrawCode.Literal;
				f.Font = new Font("ＭＳ 明朝", 4.0f, FontStyle.Regular, GraphicsUnit.Millimeter);
				f.Position.Alignment = StringAlignment.Near;
				f.Position.LineAlignment = StringAlignment.Near;
				f.Target.提出用 = true;
				f.Jyoken.条件あり = true;
				f.FieldName = new FieldNameClass('<' + value_ + '>');
				this.DrawItems.Add(f.ToString());
			}

			/// <summary>
			/// The copy matters because GetDataRowNo clears flags as it goes; the page count equals
			/// the number of selected rows.
			/// </summary>
			private void SetSelectedViewIdx(bool[] items_)
			{
				this.selectedViewIdx = new bool[items_.Length];
				int cOn = 0;
				for (int i = 0; i < this.selectedViewIdx.Length; i++)
				{
					this.selectedViewIdx[i] = items_[i];
					if (this.selectedViewIdx[i])
					{
						cOn++;
					}
				}

				this.MaxPageNo = cOn;
			}

			private void SetDatatable(DataTable value_)
			{
				// Rows are sorted by VIEWIDX, the same order the selection flags were built in.
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = value_.Select("", "VIEWIDX");
			}

			/// <summary>
			/// Returns the 1-based position of the first flag still set and clears it, so flags
			/// [false, true, true] yield 2, then 3, then 1 once all are used.
			/// </summary>
			private int GetDataRowNo()
			{
				for (int i = 0; i < this.SelectedViewIdx.Length; i++)
				{
					if (this.SelectedViewIdx[i])
					{
						this.SelectedViewIdx[i] = false;
						return i + 1;
					}
				}
				return 1;
			}

			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				#region 印字開始 X/Y を設定
				// Multiplying by 0.254 turns hundredths of an inch into millimetres, centring a
				// 75×20 mm block; an 827 by 1169 printable area gives a start of about (67.5,
				// 138.4).
				outrec_.Range = new RectangleF(
						(this.PrintableRect.Width * 0.254f - 75) / 2,
						(this.PrintableRect.Height * 0.254f - 20) / 2,
						0,
						0);
				#endregion

				// The brackets added in SetID are removed so the field name matches a group label.
				string fieldName = outrec_.FieldName.ToString().TrimStart('<').TrimEnd('>');
				switch (fieldName)
				{
					case PrintAtenaDialog.ID_SHICHOSON:
						// Three lines: postal code, address (C15) and name (C14) with honorific.
						outrec_.Text = new string[3];
						outrec_.Text[0] = string.Format("〒{0}－{1}",
							(this.DataRows[0][recno_]["C12"] + "   ").Substring(0, 3),
							this.DataRows[0][recno_]["C13"]);
						outrec_.Text[1] = string.Format("{0}",
							this.DataRows[0][recno_]["C15"]);
						outrec_.Text[2] = string.Format("{0}",
							this.DataRows[0][recno_]["C14"] + this.Keisyo);
						break;

					case PrintAtenaDialog.ID_HOUSYU:
					case PrintAtenaDialog.ID_SIYOU:
					case PrintAtenaDialog.ID_YUZURIUKE:
					case PrintAtenaDialog.ID_ASSEN:
						outrec_.Text = new string[3];
						outrec_.Text[0] = string.Format("〒{0}－{1}",
							(this.DataRows[0][recno_]["C12"] + "   ").Substring(0, 3),
							this.DataRows[0][recno_]["C13"]);
						// Non-municipality groups run the C14 address through the shared
						// multi-line helper and take the name from C15.
						outrec_.Text[1] = Utility.ConvertMultiLineData(this.DataRows[0][recno_]["C14"].ToString(), 2, 24);
						outrec_.Text[2] = string.Format("{0}",
							this.DataRows[0][recno_]["C15"] + this.Keisyo);
						break;
				}
			}
		}
	}
}
