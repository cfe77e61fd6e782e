/*
 * Provides the entry screen for a filing's basic settings: the year, whether payment reports are
 * made, new or correction submission, eLTAX use and the pay dates. Input reaches the form through
 * FormMDIBase overrides. FormMDIBase_BeforeCalculate sees each entered value by field number. It
 * can ask for confirmation, refuse the value by setting e.Handled and moving focus back, or store
 * the value by hand. FormMDIBase_CalculatedCell then closes the child screens that depend on the
 * changed field. The errorFNo and isMoveReset fields are shared between BeforeCalculate, EnterCell
 * and row1_Validating so that focus returns to X_NENBUN after a rejected year. Static getters let
 * other screens read the same fields from a DataManager.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei27 {
    /// <summary>
    /// 基本情報を入力するためのフォーム
    /// </summary>
    public class Table_KKIHON : FormMDIBase {
        /// <summary>
        /// 給与支給と賞与支給の年末調整方法
        /// </summary>
        public enum KihonNentyoHoho {
            /// <summary>
            /// なし
            /// </summary>
            なし = 0,
            /// <summary>
            /// 給与12月で調整
            /// </summary>
            給与12月で調整 = 1,
            /// <summary>
            /// 現金支給で調整
            /// </summary>
            現金支給で調整,
            /// <summary>
            /// 賞与１回目で調整
            /// </summary>
            賞与１回目で調整,
            /// <summary>
            /// 賞与２回目で調整
            /// </summary>
            賞与２回目で調整,
            /// <summary>
            /// 賞与３回目で調整
            /// </summary>
            賞与３回目で調整,
            /// <summary>
            /// 賞与４回目で調整
            /// </summary>
            賞与４回目で調整,
            /// <summary>
            /// 賞与５回目で調整
            /// </summary>
            賞与５回目で調整,
        }
        /// <summary>
        /// 電子提出区分
        /// </summary>
        public enum DenshiTeisyutuKubun {
            /// <summary>
            /// 新規分
            /// </summary>
            新規分 = 0,
            /// <summary>
            /// 訂正分
            /// </summary>
            訂正分 = 1,
        }

        /// <summary>
        /// 年末調整年分入力時にフォーカスが消えてしまうバグがあるのでその対策
        /// </summary>
        private String errorFNo = "";

        /// <summary>
        /// 年末調整年分入力時に最終行移動してからキャンセルした場合にリフレッシュのかかる特殊なものも仕方なく対応
        /// </summary>
        private Boolean isMoveReset = false;

        /// <summary>
        /// スペースキーが押されたかどうか判定する
        /// </summary>
        private Boolean checkSpaceFlag = false;

        /// <summary>
        /// ShiftTabで移動したかどうかの判定を行う
        /// </summary>
        private Boolean isShiftTabMove = false;

        /// <summary>
        /// Designer container; its components are released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Row row1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        /// <summary>
        /// Holds the 新規分 and 訂正分 buttons; Load enables only the button that matches the stored
        /// KKIHON_T_1_1_7.
        /// </summary>
        private laRadioGroup laRadioGroup4;
        private laRadioButton laRadioButton7;
        private laRadioButton laRadioButton8;
        private laRadioGroup laRadioGroup5;
        private laRadioButton laRadioButton9;
        private laRadioButton laRadioButton10;
        private Row row2;
        private laTextBox laTextBox2;
        public System.Windows.Forms.TabControl tabControl1;
        private laRadioGroup laRadioGroup6;
        private laRadioButton laRadioButton11;
        private laRadioButton laRadioButton12;
        /// <summary>
        /// Shown only for 訂正分; ChangeCheckBox sets its visibility from KKIHON_T_1_1_7.
        /// </summary>
        private laCheckBox laCheckBox1;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_KKIHON() {
            // Only the other constructor assigns D, so code that reads fields through D relies on
            // it being set another way when this constructor is used.
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KKIHON(DataManager dataManager_) {
            InitializeComponent();
            // D is assigned after InitializeComponent; Load, the calculation hooks and the static
            // getters all read fields through it.
            D = dataManager_;
        }

        /// <summary>
        /// フォーム読み込み後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_KKIHON_Load(object sender, EventArgs e) {
            // Any exception in this block is swallowed, so the steps after the failing one are
            // skipped and the form still opens.
            try {
                // 1px幅で縦スクロールバーが表示されるので左に4px、上に3pxずらす
                DummyScrollControl.Location = new Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
                // With KKIHON_T_1_1_7 = 0 (新規分), button 7 is enabled and button 8 is disabled;
                // with any other value the reverse holds, so only the stored choice can be
                // selected.
                laRadioButton7.Enabled = D["KKIHON_T_1_1_7"].I == 0;
                laRadioButton8.Enabled = !laRadioButton7.Enabled;
                // Applies the same 新規分/訂正分 value to the checkbox and to the input attribute of
                // DKIHON_T_1_1_2.
                ChangeCheckBox();
            }
            catch {
            }
        }
        /// <summary>
        /// 年分の入力チェックを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void row1_Validating(object sender, CancelEventArgs e) {
            //XNENBUNの入力チェックを行う
            if (GetActiveFldNo() == "X_NENBUN" && !string.IsNullOrEmpty(laTextBox1.Text) && Convert.ToInt32(laTextBox1.Text) > 27) {
                // Acts only while X_NENBUN is the active field and its text is a number above 27.
                // For example, typing 28 shows HOTEI053.
                this.D.MessageManKobetu.MessageShow("HOTEI053");
                // Puts back the stored year, so the screen shows the last accepted value.
                laTextBox1.Text = this.D["X_NENBUN"].S;
                errorFNo = "";
                // Clears the retry state used by BeforeCalculate and EnterCell, so this rejection
                // does not also trigger their focus redirection.
                isMoveReset = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 報酬支払調書をここで計算してしまう。
        /// </summary>
        /// <param name="isMeisaiInput_">明細書入力の場合trueその他はfalse</param>
        private void CalcHOUSYU(Boolean isMeisaiInput_) {
            this.D.InvokeEvent = false;
            try {
                DataTable dt = D.T.Tables["HOUSYU1"];
                DB.HOUSYU1Row row;
                // 連動を解除した場合はコード作成と日連結する印刷のフォーカスを外しておく
                Byte a = isMeisaiInput_ ? (Byte)0 : (Byte)1;
                // 明細書の場合、日連結対象項目を見てセットするようにし、
                // それ以外は必ず日連結するように設定しておく
                Byte b = (D["KKIHON_T_1_1_17"].I == 1) && (isMeisaiInput_ == true) ? (Byte)1 : (Byte)0;
                // Every HOUSYU1 row gets the same pair. With isMeisaiInput_ true, C105 = 0 and
                // C106 = 1 only if KKIHON_T_1_1_17 is 1. With isMeisaiInput_ false, C105 = 1 and
                // C106 = 0.
                for (int i = 0; i < dt.Rows.Count; i++) {
                    row = dt.Rows[i] as DB.HOUSYU1Row;
                    row.BeginEdit();
                    row.C105 = a;
                    row.C106 = b;
                    row.EndEdit();
                }
    
            }
            catch (Exception e) {
                // A failure stops the loop; rows before the failing one keep their new values.
                HoteiUtility.DebugMessageShow(e.ToString());
            }
            this.D.InvokeEvent = true;
        }

        /// <summary>
        /// セルフォーカス時の表示（年末調整年分入力時にフォーカスが消えてしまうバグがあるのでその対策）
        /// </summary>
        /// <param name="sender">イベントが発生したオブジェクト</param>
        public override void FormMDIBase_EnterCell(object sender) {
            //年末調整年分入力時にバリデートが上手く効かないのでそれの回避策
            if (errorFNo != "" && GetActiveFldNo() != errorFNo) {
                // errorFNo is set when BeforeCalculate rejects a year. If focus has moved to
                // another cell, it is pulled back once and the marker is cleared so the redirect
                // does not repeat.
                MoveFieldNo(errorFNo);
                errorFNo = "";
            }
            // The base handling runs after any redirect, so it sees the corrected cell.
            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// 計算前イベントが案もなので、データに値をセットしないで処理して欲しい。。。
        /// </summary>
        /// <param name="e">イベント引数</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            // 注意：e.Valueは計算対象フィールドに入力された値であって
            //       あらかじめデータベースに記録されている値ではない
            //       データベースに記録されている値が欲しい場合は
            //       D[計算対象フィールド番号].Sで取得できる
            base.FormMDIBase_BeforeCalculate(e);
            //年末調整年分入力時にバリデートが上手く効かないのでそれの回避策
            if (isMoveReset && e.FNo != "X_NENBUN") {
                // After a rejected year, the next calculation on any other field is marked handled
                // and focus returns to X_NENBUN. The flag is cleared first, so only one such event
                // is swallowed.
                base.ReDraw();
                e.Handled = true;
                isMoveReset = false;
                MoveFieldNo("X_NENBUN");
                return;
            }
            try {
                switch (e.FNo) {
                    case "X_NENBUN":
                        // The limit applies only when the data is editable and KKIHON_T_1_1_7 is 1
                        // (訂正分). A value of 27 or less passes, while 28 or more is refused with
                        // HOTEI053.
                        if (!this.D.IsReadOnly && this.D["KKIHON_T_1_1_7"].I == 1) {
                            // Non-numeric text makes Convert.ToInt32 throw. The outer catch then
                            // ends the method with e.Handled unchanged.
                            if (Convert.ToInt32(e.Value) <= 27) {
                                break;
                            } else {
                                //平成28年分以降は明細書分のみを扱う（訂正分で修正不要の時はエラーにしない）
                                this.D.MessageManKobetu.MessageShow("HOTEI053");
                                base.ReDraw();
                                e.Handled = true;
                                // Records the field and arms isMoveReset, so EnterCell and the
                                // next BeforeCalculate both steer focus back to the year.
                                errorFNo = e.FNo;
                                isMoveReset = true;
                                MoveFieldNo("X_NENBUN");
                            }
                        } else {
                            // Runs for 新規分 or read-only data. It reacts only when the stored year
                            // and the entered year fall on different sides of 27. For example,
                            // stored 28 and entered 27 takes this branch, while 26 to 27 does
                            // nothing.
                            if (D["X_NENBUN"].I > 27 && Convert.ToInt32(e.Value) <= 27) {
                                // 平成27年分以前に変更する場合は入力文字数の上限に合わせて切り詰める
                                if (this.D.MessageManKobetu.MessageShow("HOTEI054") == "OK") {
                                    // A throwaway Row and Cell are used only to call
                                    // LimitInputCheckStr with a length limit held in MaxInt.
                                    Row checkRow = new Row();
                                    Cell checkCell = new Cell();
                                    foreach (DataRow dataRow in D.T.Tables["KOBETU6"].Rows) {
                                        DB.KOBETU6Row kobetuRow = (DB.KOBETU6Row)dataRow;
                                        kobetuRow.BeginEdit();
                                        // The single Cell is reused, so MaxInt must be set before
                                        // each group: C1119 is cut to 40, and C1120 to C1122 to
                                        // 80, on every KOBETU6 row.
                                        checkCell.MaxInt = 40;
                                        kobetuRow.C1119 = checkRow.LimitInputCheckStr(checkCell, kobetuRow.C1119);
                                        checkCell.MaxInt = 80;
                                        kobetuRow.C1120 = checkRow.LimitInputCheckStr(checkCell, kobetuRow.C1120);
                                        kobetuRow.C1121 = checkRow.LimitInputCheckStr(checkCell, kobetuRow.C1121);
                                        kobetuRow.C1122 = checkRow.LimitInputCheckStr(checkCell, kobetuRow.C1122);
                                        kobetuRow.EndEdit();
                                    }
                                } else {
                                    // Declining HOTEI054 refuses the year the same way as the 訂正分
                                    // check, leaving KOBETU6 untouched.
                                    base.ReDraw();
                                    e.Handled = true;
                                    errorFNo = e.FNo;
                                    isMoveReset = true;
                                    MoveFieldNo("X_NENBUN");
                                }
                            } else if (D["X_NENBUN"].I <= 27 && Convert.ToInt32(e.Value) > 27) {
                                // 平成28年分以降に変更する場合は未入力の項目を補完する
                                foreach (DataRow kobetu2Row in D.T.Tables["KOBETU2"].Rows) {
                                    // Going from 27 or less to above 27 needs no confirmation.
                                    // Each KOBETU2 row is paired with the first KOBETU4 row that
                                    // has the same VIEWIDX; rows without a match are skipped.
                                    DataRow[] kobetu4Rows = D.T.Tables["KOBETU4"].Select(string.Format("VIEWIDX = '{0}'", kobetu2Row["VIEWIDX"]));
                                    if (kobetu4Rows.Length > 0) {
                                        DataRow kobetu4Row = kobetu4Rows[0];
                                        kobetu2Row.BeginEdit();
                                        // Only blank values are filled, with C421 taken from C943
                                        // and C1503 from C942; values already entered are kept.
                                        if (kobetu2Row["C421"].ToString() == "") {
                                            kobetu2Row["C421"] = kobetu4Row["C943"];
                                        }
                                        if (kobetu2Row["C1503"].ToString() == "") {
                                            kobetu2Row["C1503"] = kobetu4Row["C942"];
                                        }
                                        kobetu2Row.EndEdit();
                                    }
                                }
                            }
                        }
                        break;
                    case "KKIHON_T_1_1_4"://報酬支払調書作成の際は、オンライン専用税定期の作成時のみ利用が可能です。と言うメッセージ
                        //ここで行わないを入力されている場合には警告メッセージを表示する処理を設定しておく。
                        if (e.Value == "0") {
                            // Only the value "0" is checked. If the HOTEI005 answer is anything
                            // but OK, the entry is refused and focus returns to the field; other
                            // values pass without a prompt.
                            if (this.D.MessageManKobetu.MessageShow("HOTEI005") != "OK") {
                                e.Handled = true;
                                base.ReDraw();
                                MoveFieldNo("KKIHON_T_1_1_4");
                            }
                        }
                        break;
                    case "KKIHON_T_1_1_5":
                        // "0" requires HOTEI006 to be confirmed and then the FormSyukei dialog to
                        // return OK; refusing at either step refuses the entry.
                        if (e.Value == "0") {//明細書作成をここで行わないの場合に、明細書中も行うか確認する画面を表示する共通メッセージ
                            if (this.D.MessageManKobetu.MessageShow("HOTEI006") == "OK") {
                                FormSyukei f = new FormSyukei(this.D);
                                try {
                                    if (f.ShowDialog() == DialogResult.OK) {
                                        // 戻値OKで修正可能な場合は連動解除
                                        if (!this.D.IsReadOnly) {
                                            //平成28年分以降は明細書分のみを扱う
                                            D["KKIHON_T_1_1_17"].I = f.radioButton1.Checked ? 0 : 1;
                                            // KKIHON_T_1_1_17 becomes 0 when the dialog's
                                            // radioButton1 is checked, otherwise 1. Modified marks
                                            // the data as changed because this field is written
                                            // outside the normal input path.
                                            this.D.Modified = true;
                                        } else {
                                            // Read-only data cannot take the dialog's result, so
                                            // the entry is refused even though the dialog returned
                                            // OK.
                                            e.Handled = true;
                                            base.ReDraw();
                                            MoveFieldNo("KKIHON_T_1_1_5");
                                        }
                                    } else {
                                        e.Handled = true;
                                        base.ReDraw();
                                        MoveFieldNo("KKIHON_T_1_1_5");
                                    }
                                } finally {
                                    // The dialog is disposed in finally, so it is released even if
                                    // showing it throws.
                                    if (f != null) {
                                        ((IDisposable)f).Dispose();
                                    }
                                }
                            } else {
                                e.Handled = true;
                                base.ReDraw();
                                MoveFieldNo("KKIHON_T_1_1_5");
                            }
                        }
                        // A refused entry stops here, so the tables below are rewritten only for
                        // accepted values.
                        if (e.Handled) {
                            break;
                        }
                        // CalcHOUSYU reads the KKIHON_T_1_1_17 just set from the dialog, so it
                        // must run after it. For "0", C105 = 0 and C165 = 0; for other values,
                        // C105 = 1, C106 = 0 and C165 = 1.
                        CalcHOUSYU(e.Value == "0");
                        CalcNHOSYU(e.Value == "0");
                        //給与支払事務所等の開設届出書を作成しない場合は、ツリー画面の給支払事務所等の開設届出書と一緒に他を消す
                        //必要な物だけ作成するという事なのでほかの帳票で必要になる場合にはその都度作成する必要がある
                        Table_KJUKYU f1 = ((FormMain)this.MdiParent).SearchChildForm("KJUKYU_KIHON") as Table_KJUKYU;
                        // Only applies when the KJUKYU_KIHON screen is open. Its list button is
                        // disabled when the value is "1" and enabled otherwise.
                        if (f1 != null) {
                            f1.ToolBarDataSelect.buttonList.Enabled = e.Value != "1";
                        }
                        break;
                    case "KKIHON_T_1_1_8":// 地方税の電子的提出関係 地方税eLTAXの利用
                        // Both answers close the same three child screens and store the value by
                        // hand after marking the event handled. "0" also opens the KSITYO screen
                        // and sets X_TihozeiCheck to 1, while other values set it to 0.
                        if (e.Value == "0") {
                            // 地方税の電子的提出関係 地方税eLTAXを利用するの場合に
                            // 確認のメッセージを表示する
                            if (this.D.MessageManKobetu.MessageShow("HOTEI012") == "OK") {
                                //登録済みのデータがある場合、データは残るが画面には表示されなくなるので、画面を閉じている
                                ((FormMain)this.MdiParent).ChildFormClose("KSITYO_KIHON");
                                ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                                ((FormMain)this.MdiParent).ChildFormClose("SOKATU_NENTYO");
                                e.Handled = true;
                                // The event is already marked handled, so the value is written to
                                // the field directly before redrawing.
                                D["KKIHON_T_1_1_8"].SC = e.Value;
                                base.ReDraw();

                                // 地方税の電子的提出関係を開かせておく
                                ((FormMain)this.MdiParent).MDIFormShow("KSITYO", "KIHON", "市町村情報");
                                //他の市町村情報でチェックしていない値を入力しているか
                                D["X_TihozeiCheck"].I = 1;
                            } else {
                                // Declining HOTEI012 refuses the entry and returns focus, so the
                                // child screens stay open.
                                e.Handled = true;
                                base.ReDraw();
                                MoveFieldNo("KKIHON_T_1_1_8");
                            }
                        } else {// 地方税の電子的提出関係 地方税eLTAXを利用しない
                            if (this.D.MessageManKobetu.MessageShow("HOTEI016") == "OK") {
                                //登録済みのデータがある場合、データは残るが画面には表示されなくなるので、画面を閉じている
                                ((FormMain)this.MdiParent).ChildFormClose("KSITYO_KIHON");
                                ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                                ((FormMain)this.MdiParent).ChildFormClose("SOKATU_NENTYO");
                                e.Handled = true;
                                D["KKIHON_T_1_1_8"].SC = e.Value;
                                base.ReDraw();
                                //他の市町村情報でチェックしていない値を入力しているか
                                D["X_TihozeiCheck"].I = 0;
                            } else {
                                e.Handled = true;
                                base.ReDraw();
                                MoveFieldNo("KKIHON_T_1_1_8");
                            }
                        }
                        break;
                    case "DKIHON_T_1_1_2":
                        // Reacts only to a change from a stored 0 to an entered "1"; turning it
                        // back to 0 passes with no prompt.
                        if (D["DKIHON_T_1_1_2"].I == 0 && e.Value == "1") {
                            // When the last key was Space, HOTEI017 is first shown through the
                            // base message manager and the flag is cleared.
                            if (checkSpaceFlag) {
                                checkSpaceFlag = false;
                                base.MessageMan.MessageShow("HOTEI017");
                            }
                            //個人番号の入力（確認）のメッセージ表示
                            if (this.D.MessageManKobetu.MessageShow("HOTEI017") == "OK") {
                                e.Handled = true;
                                // LightGrayEx is the same attribute ChangeCheckBox gives this
                                // field when the checkbox is visible and the value is 1.
                                D["DKIHON_T_1_1_2"].A = FieldAttribute.LightGrayEx;
                                D["DKIHON_T_1_1_2"].SC = e.Value;
                                base.ReDraw();
                            } else {
                                e.Handled = true;
                                base.ReDraw();
                                MoveFieldNo("DKIHON_T_1_1_2");
                            }
                        }
                        break;
                }
    
            }
            catch {
            }
    
        }
    
        /// <summary>
        /// 電子提出区分に応じてチェックボックスの表示と入力属性を切り替える
        /// </summary>
        private void ChangeCheckBox() {
            try {
                // Hidden for 新規分 (0) and shown for any other value.
                laCheckBox1.Visible = D["KKIHON_T_1_1_7"].I == 0 ? false : true;//電子提出区分が「訂正分」の場合表示する。
                // There are three cases. Hidden gives LightGray; visible with DKIHON_T_1_1_2 = 1
                // gives LightGrayEx; visible with any other value gives Normal.
                D["DKIHON_T_1_1_2"].A = laCheckBox1.Visible ? (D["DKIHON_T_1_1_2"].I == 1 ? FieldAttribute.LightGrayEx : FieldAttribute.Normal) : FieldAttribute.LightGray;
            }
            catch {
            }
        }
        /// <summary>
        /// データにVALUEPRPPERTYで入力したフィールドに対して計算処理が終了後に行う処理
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(String fno_) {
            // The base runs first, so its handling is finished before the dependent screens are
            // closed below.
            base.FormMDIBase_CalculatedCell(fno_);
            // GetActiveFldNo()では計算対象フィールド番号を返しているので、それで
            // 分岐させる事は可能である。ただし次の内容がある
            //
            // ・計算式が書かれていて計算対象フィールド番号が無くなってしまっているフィールドは
            //   必ずこの場所で処理させる必要がある
            // ・DBメニューの所の更新と、流用時に必ず呼ばれるので注意が必要
            //　 （流用時については流用フォーム側から呼ぶようにすれば問題無くなる
            //   かもしれないが、二回呼ばれる可能性が結構高い）
            // ・パッドでの入力時にも吸われないので注意が必要
            try {
                // The outer switch passes only the listed fields to the inner one; all other
                // fields fall through to default and do nothing.
                switch (fno_) {
                    case "X_NENBUN":
                    case "KKIHON_T_1_1_4":
                    case "KKIHON_T_1_1_5":
                    case "KKIHON_T_1_1_6":
                    case "KKIHON_T_1_1_10":
                    case "KKIHON_T_1_1_12":
                    case "KKIHON_T_1_1_14":
                    case "KKIHON_T_1_1_16":
                    case "KKIHON_T_1_1_18":
                    case "KKIHON_T_1_1_8":
                        // 提出書類設定と関連がある共通項目
                        // 変更したら関連する画面は削除する
                        switch (fno_) {
                            case "X_NENBUN":
                            // A change of year or of KKIHON_T_1_1_4 closes only KOBETU_NENTYO.
                            case "KKIHON_T_1_1_4":
                                ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                                break;
                            // Besides KOBETU_NENTYO, it resets the payment-report menu, closes the
                            // three payment-report screens and forces NHOSYU to be recalculated.
                            case "KKIHON_T_1_1_5":
                                ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
    
                                // 報酬、料金等の支払調書関連のクリア
                                ((FormMain)this.MdiParent).SetMenuList("TYOSYO", "支払調書");
                                ((FormMain)this.MdiParent).ChildFormClose("HOUSYU_TYOSYO");
                                ((FormMain)this.MdiParent).ChildFormClose("GOTRAN_TYOSYO");
                                ((FormMain)this.MdiParent).ChildFormClose("NHOSYU_NOFU");
                                // 連動になったら報酬等の納付書の月を支払毎入力から作り直す
                                this.D.ForcedInvokeCalculate("NHOSYU");
    
                                break;
                            case "KKIHON_T_1_1_6":
                            case "KKIHON_T_1_1_10":
                            case "KKIHON_T_1_1_12":
                            case "KKIHON_T_1_1_14":
                            case "KKIHON_T_1_1_16":
                            // These payment-slip settings reset the 納付書 menu and close its two
                            // screens.
                            case "KKIHON_T_1_1_18":
                                // 納付書に関連する提出書類設定等
                                // 
                                // 納付書関連のクリア
                                ((FormMain)this.MdiParent).SetMenuList("NOFU", "納付書");
                                ((FormMain)this.MdiParent).ChildFormClose("NIPPAN_NOFU");
                                ((FormMain)this.MdiParent).ChildFormClose("NNOTOK_NOFU");
                                break;
                            // Listed so that it reaches the inner switch, but it takes no action
                            // here; BeforeCalculate already closes its screens.
                            case "KKIHON_T_1_1_8":
                                break;
    
                        }
    
                        break;
                    default:
                        break;
                }
            }
            catch {
            }
        }
    
        /// <summary>
        /// タブ切り替え時に、切り替え先の先頭フィールドにフォーカスを移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Tab 0 focuses X_Number, or KKIHON_T_1_1_8 after a Shift+Tab move; tab 1 focuses
            // KKIHON_T_2_5_1.
            switch (tabControl1.SelectedIndex) {
                case 0:
                    if (isShiftTabMove) {
                        // ShiftTabで「基本情報2」から「基本情報1」に移動したときは、KKIHON_T_1_1_8にフォーカスを移動する
                        MoveFieldNo("KKIHON_T_1_1_8");
                    }
                    else {
                        MoveFieldNo("X_Number");
                    }
                    break;
                case 1:
                    MoveFieldNo("KKIHON_T_2_5_1");
                    break;
                default:
                    break;
            }
            // The flag is cleared after every tab change, so it affects only the switch it was set
            // for.
            isShiftTabMove = false;
        }

        private void Table_KKIHON_Paint(object sender, PaintEventArgs e) {
            try {
                //タブコントロール背景色変更の対応
                foreach (TabPage tabPage in tabControl1.TabPages) {
                    // Tab pages are given the form's background color. The value is assigned only
                    // when it differs, so repeated paints do not reassign it.
                    if (tabPage.BackColor != this.BackColor) {
                        tabPage.BackColor = this.BackColor;
                    }
                }
            } catch {}
        }

        /// <summary>
        /// 納付書をここで計算してしまう。
        /// </summary>
        /// <param name="isRendou_">明細書入力の場合trueその他はfalse</param>
        private void CalcNHOSYU(Boolean isRendou_) {
            try {
                // Events are turned off inside the try, and the restore at 536 sits after the
                // empty catch, so it runs even if the loop throws.
                this.D.InvokeEvent = false;
                DataTable dt = D.T.Tables["NHOSYU1"];
                for (int i = 0; i < dt.Rows.Count; i++) {
                    dt.Rows[i].BeginEdit();
                    // isRendou_ true writes 0 to C165 on every NHOSYU1 row; false writes 1.
                    dt.Rows[i]["C165"] = isRendou_ ? 0 : 1;
                    dt.Rows[i].EndEdit();
                }
            }catch{}
            this.D.InvokeEvent = true;
            if (!isRendou_) {
                ((FormMainBase)this.MdiParent).SearchChildForm("NHOSYU_NOFU");
            }
        }

        #region 条件取得
        /// <summary>
        /// 年分を返します。
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>条件のデータ</returns>
        public static int GetNenbun(DataManager d_) {
            // Returns the stored X_NENBUN as an integer, which is the value compared against 27 in
            // BeforeCalculate.
            return d_["X_NENBUN"].I;
        }
        /// <summary>
        /// 報酬支払調書作成を行うかを返します。
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>条件を満たしていたらtrue</returns>
        public static bool IsHokenryokojoSinkokusyo(DataManager d_) {
            // True only when KKIHON_T_1_1_4 is 0.
            return d_["KKIHON_T_1_1_4"].I == 0;
        }
        /// <summary>
        /// 電子提出区分を返します
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>条件を満たしていたら新規分。訂正分</returns>
        public static DenshiTeisyutuKubun GetDenshiTeisyutuKubun(DataManager d_) {
            // 0 maps to 新規分; any other value, not just 1, maps to 訂正分.
            return d_["KKIHON_T_1_1_7"].I == 0 ? DenshiTeisyutuKubun.新規分 : DenshiTeisyutuKubun.訂正分;
        }
        /// <summary>
        /// 地方税eLTAXを利用するかを返します。
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>条件を満たしていたらtrue</returns>
        public static bool IsUseELTax(DataManager d_) {
            // True only when KKIHON_T_1_1_8 is 0, the value BeforeCalculate treats as using eLTAX.
            return d_["KKIHON_T_1_1_8"].I == 0;
        }
        /// <summary>
        /// 給与支給と賞与支給の年末調整方法を返します
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>項目から変換した値</returns>
        public static KihonNentyoHoho GetNentyoHoho(DataManager d_) {
            // Matches the stored display text exactly, including full-width digits. "給与(12月)で調整"
            // with parentheses maps to 給与12月で調整; empty or unmatched text gives なし.
            switch (d_["KKIHON_T_1_1_3"].S) {
                case "給与(12月)で調整":
                    return KihonNentyoHoho.給与12月で調整;
                case "現金支給で調整":
                    return KihonNentyoHoho.現金支給で調整;
                case "賞与１回目で調整":
                    return KihonNentyoHoho.賞与１回目で調整;
                case "賞与２回目で調整":
                    return KihonNentyoHoho.賞与２回目で調整;
                case "賞与３回目で調整":
                    return KihonNentyoHoho.賞与３回目で調整;
                case "賞与４回目で調整":
                    return KihonNentyoHoho.賞与４回目で調整;
                case "賞与５回目で調整":
                    return KihonNentyoHoho.賞与５回目で調整;
                default:
                    return KihonNentyoHoho.なし;
            }
        }
        #endregion

        /// <summary>
        /// スペースキーが押されたかどうかを記録する
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">キーイベント引数</param>
        private void Table_KKIHON_KeyDown(object sender, KeyEventArgs e) {
            // Reset on every key press and set only for Space. The DKIHON_T_1_1_2 case in
            // BeforeCalculate reads the flag and clears it.
            checkSpaceFlag = false;
            if (e.KeyCode == Keys.Space) {
                checkSpaceFlag = true;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base Dispose runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Builds two tabs: 基本情報 holds row1 and the radio groups, and 支給日 holds row2. Cell
        /// definitions come from the form's resources. The method wires the Load, Paint, KeyDown
        /// and tab-change handlers and sets X_Number as the default field.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KKIHON));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(619, 599);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laCheckBox1);
            this.tabPage1.Controls.Add(this.laRadioGroup6);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.laRadioGroup5);
            this.tabPage1.Controls.Add(this.laRadioGroup4);
            this.tabPage1.Controls.Add(this.laRadioGroup3);
            this.tabPage1.Controls.Add(this.laRadioGroup2);
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(611, 572);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本情報";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(406, 486);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox1.TabIndex = 11;
            this.laCheckBox1.Text = "前回提出分の入力を行う";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton11);
            this.laRadioGroup6.Controls.Add(this.laRadioButton12);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new System.Drawing.Point(165, 446);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup6.Size = new System.Drawing.Size(121, 16);
            this.laRadioGroup6.TabIndex = 8;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "有";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(59, 1);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(199, 95);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(199, 146);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton9);
            this.laRadioGroup5.Controls.Add(this.laRadioButton10);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(165, 505);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup5.Size = new System.Drawing.Size(262, 20);
            this.laRadioGroup5.TabIndex = 7;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.Location = new System.Drawing.Point(4, -3);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "利用する";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.Location = new System.Drawing.Point(127, -3);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(120, 24);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "利用しない";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton7);
            this.laRadioGroup4.Controls.Add(this.laRadioButton8);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(165, 486);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup4.Size = new System.Drawing.Size(235, 19);
            this.laRadioGroup4.TabIndex = 6;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.Location = new System.Drawing.Point(4, -2);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "新規分";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.Location = new System.Drawing.Point(127, -2);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "訂正分";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton5);
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(166, 427);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.Size = new System.Drawing.Size(121, 16);
            this.laRadioGroup3.TabIndex = 5;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "有";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(59, 1);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "無";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(165, 406);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(367, 18);
            this.laRadioGroup2.TabIndex = 4;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.Location = new System.Drawing.Point(4, -2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "行う";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.Location = new System.Drawing.Point(127, -2);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "行わない";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(165, 386);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup1.TabIndex = 3;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(4, -1);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "使用する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(127, -1);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "使用しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Blue;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(599, 561);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(611, 572);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "支給日";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(210, 100);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Blue;
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(450, 286);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KKIHON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(619, 599);
            this.Controls.Add(this.tabControl1);
            this.DefaultFieldNo = "X_Number";
            this.Name = "Table_KKIHON";
            this.Load += new System.EventHandler(this.Table_KKIHON_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_KKIHON_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KKIHON_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup6.ResumeLayout(false);
            this.laRadioGroup6.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
