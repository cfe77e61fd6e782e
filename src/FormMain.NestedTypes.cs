/*
 * Declares types nested inside FormMain: a private class of integer constants and the public
 * TopMenuInitType enum, whose members name steps of main-menu initialization such as enabling
 * menus, attaching submenus, clearing menus and adding popup items.
 */
namespace Hand.Fendevio.Hotei27
{
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.Lambda.Drawing;
    using Infragistics.Win;
    using System.Resources;

    /// <summary>
    /// 報告書作成用:2010/03/08
    /// </summary>
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        /// <summary>
        /// Constants only, with no instances. SIYORI_YZRIUK_ASSENN, HIKYJU and HAITOU all equal
        /// 112.
        /// </summary>
        private class 前回提出分開始No
        {
            /// <summary>退職手当開始No</summary>
            public const int TAISYK = 114;
            public const int HOUSYU = 201;
            public const int SIYORI_YZRIUK_ASSENN = 112;
            public const int HIKYJU = 112;
            public const int HAITOU = 112;
        }
        #region TopMenuInitType 列挙型
        /// <summary>
        /// メインメニューの初期化メニュー名
        /// </summary>
        public enum TopMenuInitType:int
        {
            /// <summary>
            /// ::メニュー使用可能処理
            /// </summary>
            MenuEnableSetSub,

            /// <summary>
            /// ::各メニューにサブメニューを設定する
            /// </summary>
            SetMenuList,

            /// <summary>
            /// ::メニューを初期化する
            /// </summary>
            MenuClear,

            /// <summary>
            /// ::登録ボタンに項目を追加
            /// </summary>
            AddToolPopup
        }
        #endregion


    }
}
