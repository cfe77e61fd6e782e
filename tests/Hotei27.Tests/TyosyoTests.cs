using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hotei27;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hotei27.Tests
{
	/// <summary>支払調書の画面（D1-D6）</summary>
	public class TyosyoTests
	{
		/// <summary>入力中のセルに値を入れて確定します。</summary>
		private static void Enter(FormMDIBase s, string fno, int rec, string value)
		{
			s.MoveFieldNo(fno, rec);
			Control ed = s.ActiveControl;
			if (ed is ComboBox && ((ComboBox)ed).Items.Contains(value)) ((ComboBox)ed).SelectedItem = value; else ed.Text = value;
			((IInputCompo)ed).LeaveCell();
			Application.DoEvents();
		}

		/// <summary>名前が name のコントロールを探します。</summary>
		private static Control Find(Control parent, string name)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Name == name) return c;
				Control x = Find(c, name);
				if (x != null) return x;
			}
			return null;
		}

		/// <summary>受給者（報酬料金等）を受給者の画面で n 人作ります（名前 name1, name2 ...）。</summary>
		private static void AddJukyusya(FormMain f, params string[] names)
		{
			f.MDIFormShow("KJUKYU", "KIHON", "受給者(報酬料金等)情報");
			Application.DoEvents();
			Table_KJUKYU k = (Table_KJUKYU)f.SearchChildForm("KJUKYU_KIHON");
			for (int i = 0; i < names.Length; i++)
			{
				if (i > 0) ((Button)Find(k, "button1")).PerformClick();
				Application.DoEvents();
				Enter(k, "KJUKYU_D_1_C11", 0, (i + 1).ToString());
				Enter(k, "KJUKYU_D_1_C15", 0, names[i]);
			}
		}

		/// <summary>受給者（不動産）を受給者の画面で作ります。</summary>
		private static void AddFudou(FormMain f, params string[] names)
		{
			f.MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
			Application.DoEvents();
			Table_KFUDOU k = (Table_KFUDOU)f.SearchChildForm("KFUDOU_KIHON");
			for (int i = 0; i < names.Length; i++)
			{
				if (i > 0) ((Button)Find(k, "button1")).PerformClick();
				Application.DoEvents();
				Enter(k, "KFUDOU_D_1_C11", 0, (i + 1).ToString());
				Enter(k, "KFUDOU_D_1_C16", 0, names[i]);
			}
		}

		[Fact]
		public void D2_PerPaymentRowsTakeTheRecipientAndTotalIntoThePaymentReport()
		{
			FormMain f = TestEnv.StartMain();
			try
			{
				AddJukyusya(f, "Yamada", "Suzuki");
				f.MDIFormShow("GOTRAN", "TYOSYO", "支払毎入力");
				Application.DoEvents();
				Table_GOTRAN_0 g = (Table_GOTRAN_0)f.SearchChildForm("GOTRAN_TYOSYO");
				Enter(g, "GOTRAN_D_1_C301", 0, "270415");
				Enter(g, "GOTRAN_D_1_C303", 0, "Suzuki");
				Enter(g, "GOTRAN_D_1_C304", 0, "２ 弁護士・税理士等");
				Enter(g, "GOTRAN_D_1_C309", 0, "100000");
				Enter(g, "GOTRAN_D_1_C310", 0, "10210");
				Enter(g, "GOTRAN_D_1_C301", 1, "270310");
				Enter(g, "GOTRAN_D_1_C303", 1, "Suzuki");
				Enter(g, "GOTRAN_D_1_C304", 1, "２ 弁護士・税理士等");
				Enter(g, "GOTRAN_D_1_C309", 1, "50000");
				Enter(g, "GOTRAN_D_1_C310", 1, "5105");
				Enter(g, "GOTRAN_D_1_C301", 2, "270501");
				Enter(g, "GOTRAN_D_1_C303", 2, "Yamada");
				Enter(g, "GOTRAN_D_1_C309", 2, "30000");

				DataManager d = f.DataManager;
				int suzuki = (int)d.T.Tables["KJUKYU1"].Select("C15 = 'Suzuki'")[0]["C1"];
				Assert.NotEqual(0, suzuki);
				Assert.Equal(2, d.T.Tables["GOTRAN1"].Select("C1 = " + suzuki).Length);
				Assert.Equal(180000m, d["GOTRAN_T_1_1_7"].C);
				Assert.Equal(15315m, d["GOTRAN_T_1_1_8"].C);

				// 支払調書：支払毎入力から区分ごとに集計
				DataRow h = d.T.Tables["HOUSYU1"].Select("VIEWIDX = " + suzuki)[0];
				Assert.Equal("２ 弁護士・税理士等", h["C111"]);
				Assert.Equal(150000m, h["C114"]);
				Assert.Equal(15315m, h["C116"]);
				Assert.Equal("", h["C121"]);

				// 並べ替え（支払年月日の昇順、入力のない行は後ろ）
				TestEnv.OnNextDialog(dlg => ((Form)dlg).AcceptButton.PerformClick());
				g.Sort();
				Assert.Equal(new[] { 270310, 270415, 270501 }, d.T.Tables["GOTRAN1"].Select("C301 > 0", "VIEWIDX").Select(r => (int)r["C301"]).ToArray());
				Assert.Equal(270310, (int)d.T.Tables["GOTRAN1"].Select("", "VIEWIDX")[0]["C301"]);
			}
			finally { f.Dispose(); }
		}
	}
}
