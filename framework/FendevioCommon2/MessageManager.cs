/*
 * Looks up a message definition by ID, first among the settings registered on the component and
 * then in the built-in common list. It fills in the placeholders and shows the message through the
 * replaceable ShowProc delegate, then returns the pressed button's name as a string.
 * MessageSetting and MessageButton carry the text, buttons and icon that MessageShow reads.
 */
namespace Hand.Fendevio.FendevioCommon2
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// ID で登録したメッセージを表示します。戻り値は押されたボタン（"OK", "Cancel", "Yes", "No"）です。
	/// </summary>
	public class MessageManager : Component
	{
		/// <summary>表示の実体（既定は MessageBox）。引数は 本文, 題名, ボタン, アイコン です。</summary>
		public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowProc =
			(text, caption, buttons, icon) => MessageBox.Show(text, caption, buttons, icon);

		/// <summary>
		/// Searched before the common list, so a registered ID hides a common message with the same
		/// ID.
		/// </summary>
		private readonly List<MessageSetting> _settings = new List<MessageSetting>();

		public MessageManager() { }
		public MessageManager(IContainer container) { if (container != null) container.Add(this); }

		private string _caption;

		/// <summary>題名（設定されていなければ製品名）</summary>
		public string Caption
		{
			get { return _caption ?? FormBase.ProductName; }
			set { _caption = value; }
		}

		/// <summary>詳細メッセージを表示するか</summary>
		public bool IsDetailMessageDisp { get; set; }

		/// <summary>登録されたメッセージ</summary>
		public List<MessageSetting> MessageSettings { get { return _settings; } }

		/// <summary>ID のメッセージを表示します。{0}, {1} ... に args が入ります。</summary>
		public string MessageShow(string id, params string[] args)
		{
			MessageSetting s = _settings.Find(x => x.MessageID == id) ?? CommonMessage.Find(id);
			// An unknown ID is shown as its own text. A known format needs as many args as its
			// highest placeholder, or string.Format throws FormatException.
			string text = s == null ? id : string.Format(s.Message, args ?? new string[0]);
			// With an unknown ID and arguments, the arguments become the text, one per line:
			// MessageShow("X", "a", "b") shows "a" and "b" on two lines.
			if (s == null && args != null && args.Length > 0) text = string.Join(Environment.NewLine, args);
			// A setting without a MessageButton shows only an OK button.
			MessageBoxButtons buttons = s == null || s.MessageButton == null ? MessageBoxButtons.OK : s.MessageButton.Buttons;
			MessageBoxIcon icon = s == null ? MessageBoxIcon.Information : s.Icon;
			// DialogResult.ToString gives the enum name, such as "OK" or "Yes".
			return ShowProc(text, Caption, buttons, icon).ToString();
		}

		/// <summary>ID のメッセージを表示します（owner は前面に出す画面）。</summary>
		public string MessageShow(string id, IWin32Window owner)
		{
			// Shows the message the same way as MessageShow(id) with no arguments.
			return MessageShow(id);
		}
	}
}

namespace Hand.Fendevio.Lambda
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>メッセージのボタンの組み合わせです。</summary>
	public class MessageButton : Component
	{
		public MessageButton() { }
		public MessageButton(IContainer container) { if (container != null) container.Add(this); }
		public MessageBoxButtons Buttons { get; set; }
	}

	/// <summary>ID で呼び出すメッセージの定義です。</summary>
	public class MessageSetting : Component
	{
		public MessageSetting() { }
		public MessageSetting(IContainer container) { if (container != null) container.Add(this); }
		public string MessageID { get; set; }
		public string Message { get; set; }
		public MessageButton MessageButton { get; set; }
		public MessageBoxIcon Icon { get; set; } = MessageBoxIcon.Information;
	}

	/// <summary>製品共通のメッセージ（M で始まる ID）です。</summary>
	internal static class CommonMessage
	{
		private static readonly List<MessageSetting> List = new List<MessageSetting>
		{
			new MessageSetting { MessageID = "M64", Message = "印刷中にエラーが発生しました。\nプリンタの状態と設定を確認してください。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Error },
			new MessageSetting { MessageID = "M73", Message = "印刷設定を保存できませんでした。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Error },
			new MessageSetting { MessageID = "M74", Message = "選択したプリンタは使用できません。\n通常使うプリンタに切り替えます。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Warning },
			new MessageSetting { MessageID = "M75", Message = "印刷中にエラーが発生しました。\nプリンタの状態を確認してください。通常使うプリンタに切り替えます。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Error },
			new MessageSetting { MessageID = "M91", Message = "印刷を中断しました。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Information },
			new MessageSetting { MessageID = "M92", Message = "印刷するデータがありません。", MessageButton = new MessageButton { Buttons = MessageBoxButtons.OK }, Icon = MessageBoxIcon.Information },
		};

		/// <summary>
		/// Returns null when no common message has the ID, which MessageShow treats as an unknown
		/// ID.
		/// </summary>
		internal static MessageSetting Find(string id) { return List.Find(x => x.MessageID == id); }
	}
}
