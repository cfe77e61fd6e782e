/*
 * Wraps the WinForms text, combo, check and radio controls as cell editors that share one
 * contract. Each editor holds the Cell and record number it is editing and passes commit and
 * reload requests to the form that hosts it. InputCompo finds that form by walking up the parent
 * chain, either directly or through a Rows container's owner, and does nothing when none is found.
 * Every editor claims Tab and Enter as input keys, so the keystroke reaches the control and the
 * form can move on to the next item.
 */
namespace Hand.Fendevio.Lambda.Controls
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// セルの入力コントロールです。画面（FormMDIBase）が、入力中のセルに置いて値を出し入れします。
	/// </summary>
	public interface IInputCompo
	{
		/// <summary>入力しているセル</summary>
		Cell Cell { get; set; }
		/// <summary>入力しているレコードの番号</summary>
		int CurrentRecordNum { get; set; }
		/// <summary>入力しているセルの項目名</summary>
		string GetFldNo();
		/// <summary>入力中の値を確定します（合わない値は元に戻します）。</summary>
		void LeaveCell();
		/// <summary>データの値を表示し直します。</summary>
		void RefreshCell();
	}

	/// <summary>入力コントロールの共通の処理です。</summary>
	internal static class InputCompo
	{
		/// <summary>コントロールの画面</summary>
		internal static FormMDIBase FormOf(Control c_)
		{
			// The walk starts at the parent, not at the control itself. The first Rows or
			// FormMDIBase reached wins, so an editor inside a Rows resolves through
			// Rows.Owner.Form even when a form sits further up.
			for (Control p = c_.Parent; p != null; p = p.Parent)
			{
				if (p is Rows) return ((Rows)p).Owner.Form;
				if (p is FormMDIBase) return (FormMDIBase)p;
			}
			// A control with no such ancestor gets null, which turns LeaveCell and RefreshCell
			// into silent no-ops.
			return null;
		}

		internal static void LeaveCell(Control c_)
		{
			FormMDIBase f = FormOf(c_);
			if (f != null) f.CommitEditor(c_, true);
		}

		internal static void RefreshCell(Control c_)
		{
			FormMDIBase f = FormOf(c_);
			if (f != null) f.LoadEditor(c_);
		}

		/// <summary>Tab と Enter はコントロールで受け取り、画面が次の項目へ移動します。</summary>
		internal static bool IsMoveKey(Keys keyData_)
		{
			// Masking with KeyCode drops the modifier bits, so Shift+Tab and Ctrl+Enter also count
			// as move keys.
			Keys k = keyData_ & Keys.KeyCode;
			return k == Keys.Tab || k == Keys.Enter;
		}
	}

	/// <summary>文字と数値の入力コントロールです。</summary>
	public class laTextBox : TextBox, IInputCompo
	{
		/// <summary>入力しているセル</summary>
		public Cell Cell { get; set; }
		/// <summary>入力しているレコードの番号</summary>
		public int CurrentRecordNum { get; set; }
		/// <summary>単一項目</summary>
		public DataItem DataItem { get; set; }
		/// <summary>入力中か</summary>
		public bool IsInput { get; set; }

		/// <summary>
		/// Without a cell the field name is the empty string, never null.
		/// </summary>
		public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
		public void LeaveCell() { InputCompo.LeaveCell(this); }
		public void RefreshCell() { InputCompo.RefreshCell(this); }

		protected override bool IsInputKey(Keys keyData)
		{
			// Returning true makes Tab and Enter arrive as ordinary key events instead of being
			// used for focus or default-button handling.
			return InputCompo.IsMoveKey(keyData) || base.IsInputKey(keyData);
		}
	}

	/// <summary>一覧から選ぶ（入力もできる）入力コントロールです。値は表示の文字です。</summary>
	public class laComboBox : ComboBox, IInputCompo
	{
		/// <summary>入力しているセル</summary>
		public Cell Cell { get; set; }
		/// <summary>入力しているレコードの番号</summary>
		public int CurrentRecordNum { get; set; }
		/// <summary>単一項目</summary>
		public DataItem DataItem { get; set; }
		/// <summary>入力中か</summary>
		public bool IsInput { get; set; }
		/// <summary>値が変わらなくても計算前のイベントを起こすか</summary>
		public bool IsNoChangeBeforeCalc { get; set; }

		public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
		public void LeaveCell() { InputCompo.LeaveCell(this); }
		public void RefreshCell() { InputCompo.RefreshCell(this); }

		protected override bool IsInputKey(Keys keyData)
		{
			return InputCompo.IsMoveKey(keyData) || base.IsInputKey(keyData);
		}
	}

	/// <summary>チェックの入力コントロールです。値は 1（チェックあり）と 0 です。</summary>
	public class laCheckBox : CheckBox, IInputCompo
	{
		/// <summary>入力しているセル</summary>
		public Cell Cell { get; set; }
		/// <summary>入力しているレコードの番号</summary>
		public int CurrentRecordNum { get; set; }
		/// <summary>単一項目</summary>
		public DataItem DataItem { get; set; }

		public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
		public void LeaveCell() { InputCompo.LeaveCell(this); }
		public void RefreshCell() { InputCompo.RefreshCell(this); }

		protected override bool IsInputKey(Keys keyData)
		{
			return InputCompo.IsMoveKey(keyData) || base.IsInputKey(keyData);
		}
	}

	/// <summary>laRadioGroup の選択肢です。</summary>
	public class laRadioButton : RadioButton
	{
		protected override bool IsInputKey(Keys keyData)
		{
			return InputCompo.IsMoveKey(keyData) || base.IsInputKey(keyData);
		}
	}

	/// <summary>選択肢（laRadioButton）の入力コントロールです。値は選ばれた選択肢の位置（0 から）です。</summary>
	public class laRadioGroup : Panel, IInputCompo
	{
		/// <summary>
		/// Holds the option buttons in order. SelectedIndex reads them by position, so the order in
		/// which callers add buttons defines the stored value.
		/// </summary>
		private readonly ArrayList _radioButton = new ArrayList();

		/// <summary>入力しているセル</summary>
		public Cell Cell { get; set; }
		/// <summary>入力しているレコードの番号</summary>
		public int CurrentRecordNum { get; set; }
		/// <summary>単一項目</summary>
		public DataItem DataItem { get; set; }
		/// <summary>初めにデータの値を表示するか</summary>
		public bool IsDBFirstSetting { get; set; }
		/// <summary>選択肢（順に 0, 1, ...）</summary>
		public ArrayList RadioButton { get { return _radioButton; } }

		/// <summary>選ばれている選択肢の位置（なければ -1）</summary>
		public int SelectedIndex
		{
			get
			{
				// The first checked button wins, and every element must be a RadioButton or the
				// cast throws. With none checked, as in a fresh group, the result is -1.
				for (int i = 0; i < _radioButton.Count; i++) if (((RadioButton)_radioButton[i]).Checked) return i;
				return -1;
			}
		}

		public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
		public void LeaveCell() { InputCompo.LeaveCell(this); }
		public void RefreshCell() { InputCompo.RefreshCell(this); }
	}
}
