/*
 * Sets up a per-employee data entry screen that shows one grid row per employee and tabbed entry
 * pages, hiding the pages that do not apply to the settings held in the DataManager. The
 * constructor first builds the controls, stores the DataManager, removes tabs in InitTab, sets up
 * the grid over KSYAIN1, and then connects the toolbar's employee combo box and buttons to
 * handlers on this form. The combo box items follow the grid rows in the same order, so the
 * selected combo index doubles as a grid row index for SelectReDraw. IsSettingEmployeeComboBox is
 * shared by the combo fill and its change handler, so refilling the list does not trigger a
 * redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared;
using Hand.Fendevio.Cipher;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        #region フィールド
        /// <summary>
        /// Set to true only while SetEmployeeComboBox refills the toolbar combo box, so that
        /// comboBoxKobetu_SelectedIndexChanged ignores the index changes that the refill itself
        /// causes.
        /// </summary>
        private bool IsSettingEmployeeComboBox;
        private bool IsShiftTabMove;
        /// <summary>
        /// Becomes true as the last step of the DataManager constructor, after the setup inside the
        /// try block has finished or been cut short.
        /// </summary>
        private bool IsPaint;
        private FormEmployeeSerch _formEmployeeSerch;
        private bool _isDoukyoKubun;
        private System.ComponentModel.IContainer components;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabPageControl ultraTabPageControl10;
        private UltraTabPageControl ultraTabPageControl11;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox2;
        private RowList rowList2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private RowList rowList3;
        private RowList rowList4;
        private RowList rowList5;
        private laTextBox laTextBox2;
        private laComboBox laComboBox1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private laComboBox laComboBox2;
        private laTextBox laTextBox3;
        private laTextBox laTextBox4;
        private laTextBox laTextBox5;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox11;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox8;
        private laRadioButton laRadioButton7;
        private laRadioButton laRadioButton8;
        private laTextBox laTextBox8;
        private RowList rowList8;
        private RowList rowList9;
        private laComboBox laComboBox4;
        private laTextBox laTextBox9;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioGroup laRadioGroup4;
        private laRadioButton laRadioButton9;
        private laRadioButton laRadioButton10;
        private RowList rowList4_2;
        private laRadioGroup laRadioGroup4_2_2;
        private laRadioButton laRadioButton4_2_3;
        private laRadioButton laRadioButton4_2_4;
        private laRadioGroup laRadioGroup4_2_1;
        private laRadioButton laRadioButton4_2_1;
        private laRadioButton laRadioButton4_2_2;
        private laComboBox laComboBox4_2;
        private laTextBox laTextBox4_2;
        private RowList rowList4_3;
        private laRadioGroup laRadioGroup4_3_2;
        private laRadioButton laRadioButton4_3_5;
        private laRadioButton laRadioButton4_3_6;
        private laRadioGroup laRadioGroup4_3_1;
        private laRadioButton laRadioButton4_3_1;
        private laRadioButton laRadioButton4_3_2;
        private laRadioButton laRadioButton4_3_3;
        private laRadioButton laRadioButton4_3_4;
        private laComboBox laComboBox4_3;
        private laTextBox laTextBox4_3;
        private laRadioGroup laRadioGroup4_3_4;
        private laRadioButton laRadioButton4_3_9;
        private laRadioButton laRadioButton4_3_10;
        private laRadioGroup laRadioGroup4_3_3;
        private laRadioButton laRadioButton4_3_7;
        private laRadioButton laRadioButton4_3_8;
        private RowList rowList4_4;
        private laRadioGroup laRadioGroup4_4_4;
        private laRadioButton laRadioButton4_4_9;
        private laRadioButton laRadioButton4_4_10;
        private laRadioGroup laRadioGroup4_4_3;
        private laRadioButton laRadioButton4_4_7;
        private laRadioButton laRadioButton4_4_8;
        private laRadioGroup laRadioGroup4_4_2;
        private laRadioButton laRadioButton4_4_5;
        private laRadioButton laRadioButton4_4_6;
        private laRadioGroup laRadioGroup4_4_1;
        private laRadioButton laRadioButton4_4_1;
        private laRadioButton laRadioButton4_4_2;
        private laRadioButton laRadioButton4_4_3;
        private laRadioButton laRadioButton4_4_4;
        private laComboBox laComboBox4_4;
        private laTextBox laTextBox4_4;
        private laTextBox laTextBox5_1;
        private laComboBox laComboBox5_1;
        private RowList rowList5_1;
        private laTextBox laTextBox5_2;
        private laComboBox laComboBox5_2;
        private RowList rowList5_2;
        private laComboBox laComboBox10;
        private laComboBox laComboBox11;
        /// <summary>
        /// These three controls are public, unlike the other controls here; the ToolBarDataSelect
        /// property returns the same toolbar instance as toolBarDataSelect31.
        /// </summary>
        public UltraTabControl ultraTabControl1;
        public System.Windows.Forms.TabControl tabControl1;
        public ToolBarDataSelect3 toolBarDataSelect31;
        private laComboBox laComboBox12;
        private laCheckBox laCheckBox16;
        private laCheckBox laCheckBox15;
        private laComboBox laComboBox13;
        private UltraTabPageControl ultraTabPageControl12;
        private RowList rowList15;
        private laTextBox laTextBox15;
        private UltraTabPageControl ultraTabPageControl13;
        private laCheckBox laCheckBox2_2_2;
        private laCheckBox laCheckBox2_2_1;
        private laComboBox laComboBox2_2;
        private laTextBox laTextBox2_2;
        private laCheckBox laCheckBox2_2_3;
        private laCheckBox laCheckBox20;
        private laCheckBox laCheckBox21;
        private laCheckBox laCheckBox22;
        private laTextBox laTextBox17;
        private laComboBox laComboBox15;
        private RowList rowList16;
        private RowList rowList17;
        private UltraTabPageControl ultraTabPageControl3;
        private laCheckBox laCheckBox3_2_2;
        private laCheckBox laCheckBox3_2_1;
        private laComboBox laComboBox3_2;
        private laTextBox laTextBox3_2;
        private RowList rowList6;
        private laCheckBox laCheckBox2_2_4;
        private UltraTabPageControl ultraTabPageControl4;
        private laTextBox laTextBox2_3;
        private laComboBox laComboBox2_3;
        private RowList rowList7;
        private laCheckBox laCheckBox2_3_4;
        private laCheckBox laCheckBox2_3_1;
        private laCheckBox laCheckBox2_3_2;
        private laCheckBox laCheckBox2_3_3;
        private laCheckBox laCheckBox3_4;
        private laCheckBox laCheckBox3_3;
        private UltraTabPageControl ultraTabPageControl14;
        private UltraTabPageControl ultraTabPageControl15;
        private RowList rowList10;
        private laRadioGroup laRadioGroup5;
        private laComboBox laComboBox3;
        private laTextBox laTextBox6;
        private laRadioGroup laRadioGroup6;
        private laComboBox laComboBox5;
        private laTextBox laTextBox7;
        private laRadioGroup laRadioGroup7;
        private laRadioGroup laRadioGroup8;
        private RowList rowList11;
        private laRadioButton laRadioButton13;
        private laRadioButton laRadioButton14;
        private laRadioButton laRadioButton11;
        private laRadioButton laRadioButton12;
        private laRadioButton laRadioButton17;
        private laRadioButton laRadioButton18;
        private laRadioButton laRadioButton15;
        private laRadioButton laRadioButton16;
        #endregion

        #region プロパティ
        /// <summary>
        /// Read-only access to the toolbar that the constructor initializes and whose combo box and
        /// employee button it connects to this form.
        /// </summary>
        public ToolBarDataSelect3 ToolBarDataSelect
        {
            get { return toolBarDataSelect31; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Builds only the designer controls: no DataManager is stored, no tabs are removed and no
        /// handlers are attached, so members that read D or the toolbar events are not ready on an
        /// instance made this way.
        /// </summary>
        public Table_KOBETU()
        {
            InitializeComponent();
            
        }

        public Table_KOBETU(DataManager dataManager_)
        {
            InitializeComponent();
            // AddNentyoCells runs right after the controls exist and before the DataManager is
            // stored.
            this.AddNentyoCells();
            // Must be assigned before InitTab, because InitTab reads base.D to choose which tabs
            // to remove.
            D = dataManager_;

            // Layout is suspended while tabs are removed and the grid and toolbar are set up, and
            // it is resumed after the try block whether or not a step threw.
            this.SuspendLayout();
            // Any exception inside this block is swallowed, so the remaining steps after the
            // failing one are skipped but the form is still constructed and IsPaint still becomes
            // true.
            try
            {
                //左右のタブ制御
                this.InitTab();

                //初期化
                //---ﾌﾟﾙﾀﾞｳﾝ：社員
                InitializeHoteiGrid("KSYAIN1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);
                //---セレクトバーの初期化
                toolBarDataSelect31.Initialize(this);
                //---ｺﾝﾎﾞﾎﾞｯｸｽ社員番号の選択変更イベント
                toolBarDataSelect31.comboBoxKobetu.SelectedIndexChanged +=
                    (new EventHandler(comboBoxKobetu_SelectedIndexChanged));
                // The KeyDown handler is attached beside the selection handler; both are attached
                // only after toolBarDataSelect31.Initialize, so they go onto the toolbar's
                // prepared combo box.
                toolBarDataSelect31.comboBoxKobetu.KeyDown +=
                    (new KeyEventHandler(comboBoxKobetu_KeyDown));
                //---社員情報画面の表示
                toolBarDataSelect31.buttonSyain.Click += (new EventHandler(buttonSyain_Click));
                // 提出区分の一覧は社員（KSYAIN1）の社員No.・氏名と、その社員の年末調整の給与総額、源泉徴収票（KOBETU6）の提出区分です。
                // 提出区分は一覧で入力します。
                TeisyutuSettei.IsAutoSettei = false;
                // The mapping uses table-qualified keys for the submission category (KOBETU6) and
                // the amount (KOBETU5), while C11 and C14 are given without a table prefix.
                TeisyutuSettei.TeisyutuKubun = "KOBETU6.C1062";
                TeisyutuSettei.JyukyusyaNo = "C11";
                TeisyutuSettei.Simei = "C14";
                TeisyutuSettei.Kingaku = "KOBETU5.C1005";

                //イベント設定
                ((Control)ultraTabControl1).Paint += (new PaintEventHandler(this.ultraTabControl1_Paint));
                // The Shown handler runs once the form is first displayed, which is after this
                // constructor has returned.
                this.Shown += new EventHandler(this.Table_KOBETU_Shown_1);
                // Every cell entry in the grid goes through dataGridView1_CellEnter, which may
                // hide the two radio groups.
                this.dataGridView1.CellEnter += (new DataGridViewCellEventHandler(this.dataGridView1_CellEnter));
            }
            catch
            {
            }
            this.ResumeLayout();

            // Set outside the try block, so it is reached even when setup above fails part way.
            this.IsPaint = true;
        }
        #endregion

        #region 各種イベント(ｸﾞﾘｯﾄﾞ下部の出力・編集ボタンイベント)
        /// <summary>
        /// Only ever hides: when entering a cell whose field is KOBETU_D_2_C401, laRadioGroup1
        /// keeps its current visibility, and likewise laRadioGroup2 for KOBETU_D_2_C406. For
        /// example, entering the C406 field hides laRadioGroup1 and leaves laRadioGroup2 untouched.
        /// Entering any other field hides both groups.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An exception from GetActiveFldNo or from the visibility changes is swallowed, so
            // moving between cells never fails here.
            try
            {
                //給与便別表を非表示
                if (GetActiveFldNo() != "KOBETU_D_2_C401")
                {
                    this.laRadioGroup1.Visible = false;
                }
                //賞与便別表を非表示
                if (GetActiveFldNo() != "KOBETU_D_2_C406")
                {
                    this.laRadioGroup2.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Attached in the constructor, but its body is empty, so painting the tab control does
        /// nothing extra.
        /// </summary>
        private void ultraTabControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Before switching screens, the open cell editor is told to leave its cell, so a value
        /// still being typed is committed before the employee information screen opens. The MDI
        /// parent is cast to FormMain to open that screen, so this form must be hosted inside a
        /// FormMain.
        /// </summary>
        public void buttonSyain_Click(object sender, System.EventArgs e)
        {
            //現在編集中のコントロールを確定させるための処理
            if (this.Row.Editor != null)
            {
                (this.Row.Editor as IInputCompo).LeaveCell();
            }

            ((FormMain)this.MdiParent).MDIFormShow("KSYAIN", "KIHON", "社員情報");
        }

        /// <summary>
        /// Changes caused by SetEmployeeComboBox are skipped through the guard flag, so only a
        /// user's selection reloads the record.
        /// </summary>
        private void comboBoxKobetu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsSettingEmployeeComboBox)
            {
                // Uses the combo index directly as a grid row index and reads column 0 of that row
                // as the integer code. For example, choosing the third item (index 2) reads
                // Rows[2].Cells[0]; if that holds "15", SelectReDraw(15) is called. This relies on
                // the combo items being in the same order as the grid rows, as SetEmployeeComboBox
                // builds them.
                int kobetu_d_cd = int.Parse(this.dataGridView1.Rows[this.toolBarDataSelect31.comboBoxKobetu.SelectedIndex].Cells[0].Value.ToString());
                SelectReDraw(kobetu_d_cd);
            }
        }

        #endregion

        #region 各種処理
        //コンボボックスにデータを設定
        private void SetEmployeeComboBox()
        {
            // If any step throws, the remaining fill is skipped, but the layout resume and the
            // flag reset after the catch still run, so the change handler is not left disabled.
            try
            {
                // Raised before Items.Clear and the SelectedIndex assignment, both of which can
                // raise SelectedIndexChanged.
                this.IsSettingEmployeeComboBox = true;
                this.toolBarDataSelect31.SuspendLayout();

                this.toolBarDataSelect31.comboBoxKobetu.Items.Clear();

                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    // Column 2 supplies the display text, while the change handler reads column 0
                    // of the same row as the code. One item is added per grid row, in grid order,
                    // which keeps index i of the combo equal to row i of the grid.
                    this.toolBarDataSelect31.comboBoxKobetu.Items.Add(this.dataGridView1.Rows[i].Cells[2].Value.ToString());
                }
                // Moves the combo selection to the grid's current row. If the grid has no current
                // cell this throws, and the catch below leaves the combo filled but with no row
                // selected.
                this.toolBarDataSelect31.comboBoxKobetu.SelectedIndex = this.dataGridView1.CurrentCell.RowIndex;
            }
            catch
            {
            }

            // Runs after the catch, so layout is always resumed once the fill has been attempted.
            this.toolBarDataSelect31.ResumeLayout();
            this.IsSettingEmployeeComboBox = false;
        }

        #endregion

        #region 復元対応

        /// <summary>
        /// Removes tabs by key in four steps. The year-end adjustment tab (年末調整) is always removed.
        /// If IsHokenryokojoSinkokusyo is true, 保険料控除等 is removed and one declaration tab is kept:
        /// 保険料控除申告書 when X_NENBUN is 27 or less, 保険料控除申告書_28以降 otherwise. If it is false, both
        /// declaration tabs are removed. Finally the withholding slip tabs are narrowed by the
        /// submission kind and eLTax use. Any exception stops the remaining removals without an
        /// error.
        /// </summary>
        private void InitTab()
        {
            try
            {
                this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.年末調整.ToString()]);
    
                bool isHokenryokojoSinkokusyo = Table_KKIHON.IsHokenryokojoSinkokusyo(base.D);
                if (isHokenryokojoSinkokusyo)
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除等.ToString()]);

                    // Example: with X_NENBUN 28, the test fails and the else branch removes
                    // 保険料控除申告書, leaving 保険料控除申告書_28以降 as the only declaration tab.
                    if (base.D["X_NENBUN"].I <= 27)
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除申告書_28以降.ToString()]);
                    }
                    else
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除申告書.ToString()]);
                    }
                }
                else
                {
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除申告書.ToString()]);
                    this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.保険料控除申告書_28以降.ToString()]);
                }

                Table_KKIHON.DenshiTeisyutuKubun denshiTeisyutuKubun = Table_KKIHON.GetDenshiTeisyutuKubun(base.D);
                bool isUseELTax = Table_KKIHON.IsUseELTax(base.D);
                // For new submissions (新規分), exactly one 源泉徴収票_新規 variant survives: the eLTax or
                // non-eLTax one, chosen by isUseELTax, in its up-to-27 or from-28 form chosen by
                // X_NENBUN. All correction (訂正) and previous submission (前回提出分) tabs are removed.
                if (denshiTeisyutuKubun == Table_KKIHON.DenshiTeisyutuKubun.新規分)
                {
                    if (!isUseELTax)
                    {
                        // Example: X_NENBUN 27 without eLTax removes 源泉徴収票_新規_28以降, so 源泉徴収票_新規 is
                        // the tab left after the removals below.
                        if (base.D["X_NENBUN"].I <= 27)
                        {
                            this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_28以降.ToString()]);
                        }
                        else
                        {
                            this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                        }
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分_eLTax.ToString()]);
                    }
                    else
                    {
                        if (base.D["X_NENBUN"].I <= 27)
                        {
                            this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax_28以降.ToString()]);
                        }
                        else
                        {
                            this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);
                        }
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分_eLTax.ToString()]);
                    }

                }
                else
                {
                    // Any submission kind other than 新規分 removes all four new-submission tabs
                    // whatever the year, and keeps the correction and previous submission pair
                    // that matches eLTax use: the plain pair without eLTax, and the _eLTax pair
                    // with it.
                    if (!isUseELTax)
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分_eLTax.ToString()]);
                    }
                    else
                    {
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_新規_eLTax_28以降.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.源泉徴収票_訂正.ToString()]);
                        this.ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs[KobetuTabKey.前回提出分.ToString()]);
                    }
                }
                
            }
            catch
            {
            }
        }

        #endregion

        #region 独自メソッド
        /// <summary>
        /// 画面の再描画を行う
        /// </summary>
        public override void DBReDraw()
        {
            // The grid redraw runs first and the selected-data redraw second, so the redraw of the
            // selected data follows the grid's refreshed rows.
            GridRedraw(false);
            SelectDataReDraw();
        }
        #endregion
    }
}
