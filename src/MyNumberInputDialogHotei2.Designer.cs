namespace Hand.Fendevio.Hotei27
{
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.MyNumberInput;

	partial class MyNumberInputDialogHotei2
	{
		/// <summary>
		/// データ d_ のマイナンバーを入力します。
		/// </summary>
		public MyNumberInputDialogHotei2(DataManager d_)
			: base(d_)
		{
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// 区分ごとの一覧の行を作るデータ（ID の列は HoteiUtility.SetMynumberIDList のとおり）です。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// mynumberGrid3（基本情報：提出者の個人番号又は法人番号は基本情報の項目そのもの）
			// 
			this.mynumberGrid3.Targets.Add(new MynumberTarget("", "KKIHON_T_3_1_1", null, "X_TYOSYUGIMUSYANM") { IsNumberInItem = true });
			// 
			// mynumberGrid1（社員情報：本人、配偶者、扶養親族等）
			// 
			this.mynumberGrid1.Targets.Add(new MynumberTarget("KSYAIN1", "C24", "C11", "C14"));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C422", "C421", "", "配偶者"));
			// 扶養親族等には続柄の項目がない（C443 + 20n は生年月日の元号）
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C442", "C441", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C462", "C461", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C482", "C481", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C502", "C501", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C522", "C521", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C542", "C541", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C562", "C561", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C582", "C581", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C602", "C601", "", ""));
			this.mynumberGrid1.Families.Add(new MynumberFamily("KOBETU2", "C622", "C621", "", ""));
			// 
			// mynumberGrid4（退職所得）
			// 
			this.mynumberGrid4.Targets.Add(new MynumberTarget("TAISYK1", "C24", "C11", "C19"));
			// 
			// mynumberGrid5（報酬料金等の受給者）
			// 
			this.mynumberGrid5.Targets.Add(new MynumberTarget("KJUKYU1", "C21", "C11", "C15"));
			// 
			// mynumberGrid6（不動産の受給者）
			// 
			this.mynumberGrid6.Targets.Add(new MynumberTarget("KFUDOU1", "C17", "C11", "C16"));
			// 
			// mynumberGrid7（非居住者等）
			// 
			this.mynumberGrid7.Targets.Add(new MynumberTarget("HIKYJU1", "C21", "C11", "C15"));
			// 
			// mynumberGrid2（配当等）
			// 
			this.mynumberGrid2.Targets.Add(new MynumberTarget("HAITOU1", "C20", "C11", "C15"));
			// 
			// MyNumberInputDialogHotei2
			// 
			this.IsAddProductNameInTitle = true;
			this.Name = "MyNumberInputDialogHotei2";
			this.Text = "マイナンバー入力";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
