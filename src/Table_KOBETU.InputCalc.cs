/*
 * Recalculates the dependent-related columns of a KOBETU data row when a date part (era, year,
 * month, day), an income field or a 同居 combo field is edited, and wires the form's text boxes,
 * combo boxes, key handling, colors and disposal around that. The text and combo TextChanged
 * handlers pass the edited text and field number to the instance InputCalc, which runs the static
 * InputCalc on the active row and refreshes rowList3 when the field was handled. The static method
 * writes age, 同居 and 区分 values plus their A_ flag columns while D.InvokeEvent is off. A 同居 combo
 * edit also sets _isDoukyoKubun, which makes the next EnterCell run a forced KOBETU calculation
 * and redraw.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="fieldNo_"></param>
        private void InputCalc(string value_, string fieldNo_)
        {
            // Works on the row under the cursor; rowList3 is redrawn only when the static overload
            // reports that fieldNo_ matched one of its cases, so edits to unrelated fields cause
            // no refresh.
            if (InputCalc(base.D, GetActiveRow(), value_, fieldNo_)) rowList3.Refresh();
        }

        /// <summary>
        /// 計算処理（扶養控除等の行 drKobetu に、生年月日と所得から D の年分の年齢・区分を入れます）。計算した項目なら true を返します。
        /// データ繰越からも呼びます。
        /// </summary>
        internal static bool InputCalc(DataManager D, DataRow drKobetu, string value_, string fieldNo_)
        {
            // Each case group takes the edited value from value_ and the other inputs from the
            // row, since the row may not yet hold the value just typed. A matched case turns
            // D.InvokeEvent back on and returns true even when its body threw, because the catch
            // blocks swallow the exception; default returns false without touching InvokeEvent.
            switch (fieldNo_)
            {
                #region 16項目
                case "KOBETU_D_2_C423":
                case "KOBETU_D_2_C424":
                case "KOBETU_D_2_C425":
                case "KOBETU_D_2_C426":
                case "KOBETU_D_2_C427":

                    // Events stay off while the columns below are written and are turned back on
                    // after the switch.
                    D.InvokeEvent = false;
                    try
                    {
                        drKobetu.BeginEdit();

                        #region 表示名項目操作

                        // Only the column named by fieldNo_ comes from value_; the other four are
                        // cast from the row, so a DBNull in C424–C427 throws here and no column
                        // gets written.
                        string wGengo = fieldNo_ == "KOBETU_D_2_C423" ? value_ : drKobetu["C423"].ToString();
                        int wYear = fieldNo_ == "KOBETU_D_2_C424" ? GetStringToInt(value_) : (int)drKobetu["C424"];
                        int wMonth = fieldNo_ == "KOBETU_D_2_C425" ? GetStringToInt(value_) : (int)drKobetu["C425"];
                        int wDay = fieldNo_ == "KOBETU_D_2_C426" ? GetStringToInt(value_) : (int)drKobetu["C426"];
                        decimal wShotoku = fieldNo_ == "KOBETU_D_2_C427" ? GetStringToDecimal(value_) : (decimal)drKobetu["C427"];

                        //--年齢
                        int wNenrei = HoteiUtility.GetNenrei(wGengo, wYear, wMonth, wDay, D["X_NENBUN"].I);
                        // The age is stored before the income check, so C420 is updated even when
                        // the income branch blanks the other columns.
                        drKobetu["C420"] = wNenrei;

                        //--配偶者控除の所得上限を超える時
                        if (wShotoku > 380000m)
                        {
                            // Above 380000 the columns C428–C430 are blanked and all three A_
                            // flags set to 1; an income of 380001 clears them, 380000 does not.
                            drKobetu["C428"] = "";
                            drKobetu["C429"] = "";
                            drKobetu["C430"] = "";
                            drKobetu["A_C428"] = (byte)1;
                            drKobetu["A_C429"] = (byte)1;
                            drKobetu["A_C430"] = (byte)1;
                        }
                        else
                        {
                            // Within the limit A_C428 and A_C430 become 2 and A_C429 becomes 1;
                            // C430 is blanked only when its flag was still 1, so a value entered
                            // while the flag was already 2 survives.
                            drKobetu["A_C428"] = (byte)2;
                            drKobetu["A_C429"] = (byte)1;
                            if ((byte)drKobetu["A_C430"] == 1)
                            {
                                drKobetu["C430"] = "";
                            }
                            drKobetu["A_C430"] = (byte)2;

                            //--所得以外の変更、かつ、年齢計算可の場合
                            if (fieldNo_ != "KOBETU_D_2_C427")
                            {
                                // 同居 is filled in only when a date part changed and the age is not
                                // negative; an income edit leaves whatever C428 already holds.
                                if (wNenrei >= 0)
                                {
                                    drKobetu["C428"] = "同居";
                                }
                            }

                            if (wNenrei >= 0)
                            {
                                // Example: age 70 gives 老人 and 69 gives 一般; any negative age
                                // blanks C429.
                                drKobetu["C429"] = (wNenrei >= 70) ? "老人" : "一般";
                            }
                            else
                            {
                                drKobetu["C429"] = ""; //年齢指定=-1の場合 年齢計算不可
                            }
                        }
                        #endregion

                        // Reached only if no step above threw.
                        drKobetu.EndEdit();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                #endregion

                #region 81項目
                // Ten dependent blocks, each 20 columns apart (C44x, C46x … C62x); within a block
                // the last digit gives the role: 0 age, 3 era, 4 year, 5 month, 6 day, 7 income, 8
                // 同居, 9 区分, and the column number after 9 is the second 区分.
                case "KOBETU_D_2_C443":
                case "KOBETU_D_2_C444":
                case "KOBETU_D_2_C445":
                case "KOBETU_D_2_C446":
                case "KOBETU_D_2_C447":

                case "KOBETU_D_2_C463":
                case "KOBETU_D_2_C464":
                case "KOBETU_D_2_C465":
                case "KOBETU_D_2_C466":
                case "KOBETU_D_2_C467":

                case "KOBETU_D_2_C483":
                case "KOBETU_D_2_C484":
                case "KOBETU_D_2_C485":
                case "KOBETU_D_2_C486":
                case "KOBETU_D_2_C487":

                case "KOBETU_D_2_C503":
                case "KOBETU_D_2_C504":
                case "KOBETU_D_2_C505":
                case "KOBETU_D_2_C506":
                case "KOBETU_D_2_C507":

                case "KOBETU_D_2_C523":
                case "KOBETU_D_2_C524":
                case "KOBETU_D_2_C525":
                case "KOBETU_D_2_C526":
                case "KOBETU_D_2_C527":

                case "KOBETU_D_2_C543":
                case "KOBETU_D_2_C544":
                case "KOBETU_D_2_C545":
                case "KOBETU_D_2_C546":
                case "KOBETU_D_2_C547":

                case "KOBETU_D_2_C563":
                case "KOBETU_D_2_C564":
                case "KOBETU_D_2_C565":
                case "KOBETU_D_2_C566":
                case "KOBETU_D_2_C567":

                case "KOBETU_D_2_C583":
                case "KOBETU_D_2_C584":
                case "KOBETU_D_2_C585":
                case "KOBETU_D_2_C586":
                case "KOBETU_D_2_C587":

                case "KOBETU_D_2_C603":
                case "KOBETU_D_2_C604":
                case "KOBETU_D_2_C605":
                case "KOBETU_D_2_C606":
                case "KOBETU_D_2_C607":

                case "KOBETU_D_2_C623":
                case "KOBETU_D_2_C624":
                case "KOBETU_D_2_C625":
                case "KOBETU_D_2_C626":
                case "KOBETU_D_2_C627":

                    D.InvokeEvent = false;
                    try
                    {
                        #region 表示名項目操作

                        #region 変数宣言
                        // The code treats this result as the bare column name such as C465, and
                        // its first three characters name the block. Example: C465 gives C46, so
                        // age goes to C460, income is C467, 同居 is C468, 区分 is C469 and 区分2 is
                        // C470.
                        string wROFFSET = Utility.GetColumnName(fieldNo_);
                        string wXOFFSET = wROFFSET.Substring(0, 3);
                        string wXO_NEN = wXOFFSET + "0";
                        string wXO_GENGO = wXOFFSET + "3";
                        string wXO_WEAR = wXOFFSET + "4";
                        string wXO_WMONTH = wXOFFSET + "5";
                        string wXO_WDAY = wXOFFSET + "6";
                        string wXO_WSHOTOKU = wXOFFSET + "7";
                        string wXO_K_DOUGO = wXOFFSET + "8";
                        string wXO_K_KUBUN = wXOFFSET + "9";

                        // 区分2 is built numerically rather than by appending a digit because 9 + 1
                        // carries into the tens place: 469 + 1 = 470.
                        string wXO_K_KUBUN2 = string.Format("C{0}", int.Parse(wXO_K_KUBUN.Substring(1, 3)) + 1);
                        //wXO_WGENGO
                        string wWGENGO = fieldNo_ == "KOBETU_D_2_" + wXO_GENGO ? value_ : drKobetu[wXO_GENGO].ToString();
                        //wXO_WEAR
                        int wWEAR = fieldNo_ == "KOBETU_D_2_" + wXO_WEAR ? GetStringToInt(value_) : (int)drKobetu[wXO_WEAR];
                        //wXO_WMONTH
                        int wWMONTH = fieldNo_ == "KOBETU_D_2_" + wXO_WMONTH ? GetStringToInt(value_) : (int)drKobetu[wXO_WMONTH];
                        //wWDAY
                        int wWDAY = fieldNo_ == "KOBETU_D_2_" + wXO_WDAY ? GetStringToInt(value_) : (int)drKobetu[wXO_WDAY];
                        //wXO_WSHOTOKU
                        decimal wWSHOTOKU = fieldNo_ == "KOBETU_D_2_" + wXO_WSHOTOKU ? GetStringToDecimal(value_) : (decimal)drKobetu[wXO_WSHOTOKU];

                        //--年齢
                        int wNenrei = HoteiUtility.GetNenrei(wWGENGO, wWEAR, wWMONTH, wWDAY, D["X_NENBUN"].I);
                        #endregion
                        #endregion
                        drKobetu.BeginEdit();
                        // Unlike the first group, BeginEdit comes only after every value is read
                        // and the age computed, so a failed cast never opens an edit.
                        drKobetu[wXO_NEN] = wNenrei;

                        #region 配偶控除を上限を超える時の処理
                        // Above the 380000 limit the block's 同居, 区分 and 区分2 are blanked with all
                        // three flags at 1, as for C428–C430 in the first group.
                        if (wWSHOTOKU > 380000m)
                        {
                            drKobetu[wXO_K_DOUGO] = "";
                            drKobetu[wXO_K_KUBUN] = "";
                            drKobetu[wXO_K_KUBUN2] = "";
                            drKobetu["A_" + wXO_K_DOUGO] = (byte)1;
                            drKobetu["A_" + wXO_K_KUBUN] = (byte)1;
                            drKobetu["A_" + wXO_K_KUBUN2] = (byte)1;
                        }
                        #endregion
                        else
                        {
                            // Compares the bare column name with the income column, so only
                            // date-part edits set 同居; an income edit keeps the existing value.
                            if (wROFFSET != wXO_WSHOTOKU)
                            {
                                if (wWSHOTOKU <= 380000m)    //扶養控除上限値以下
                                {
                                    if (wNenrei >= 0)   //年齢計算可
                                    {
                                        drKobetu[wXO_K_DOUGO] = "同居";
                                    }
                                }
                            }

                            #region 年齢レンジ
                            if (wWSHOTOKU <= 380000m)    //--扶養控除上限値以下
                            {
                                if (wNenrei >= 0)
                                {
                                    // Age bands: under 16 年少, 16–18 一般, 19–22 特定, 23–69 一般, and 70
                                    // or over depends on 同居. Example: 17 gives 一般, 20 gives 特定.
                                    if (wNenrei < 16)
                                    {
                                        drKobetu[wXO_K_KUBUN] = "年少";
                                    }
                                    else if (wNenrei < 19)
                                    {
                                        drKobetu[wXO_K_KUBUN] = "一般";
                                    }
                                    else if (wNenrei < 23)
                                    {
                                        drKobetu[wXO_K_KUBUN] = "特定";
                                    }
                                    else if (wNenrei < 70)
                                    {
                                        drKobetu[wXO_K_KUBUN] = "一般";
                                    }
                                    else
                                    {
                                        //同居の場合、老人の選択肢に[老親等]が追加される
                                        if (drKobetu[wXO_K_DOUGO].ToString() == "同居")
                                        {   //--同居
                                            // For 70 or over with 同居, an existing 老人 is kept and
                                            // anything else becomes 老親等; without 同居 the value
                                            // becomes 老人. A negative age skips all the bands and
                                            // leaves 区分 as it was.
                                            if (drKobetu[wXO_K_KUBUN].ToString() == "老人")
                                            {
                                            }
                                            else
                                            {
                                                drKobetu[wXO_K_KUBUN] = "老親等";
                                            }
                                        }
                                        else
                                        {
                                            drKobetu[wXO_K_KUBUN] = "老人";
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region 控除対象扶養親族同居
                            // From here on only flags change; the 同居 flag is 2 whenever income is
                            // within the limit.
                            drKobetu["A_" + wXO_K_DOUGO] = (byte)2;
                            //--70歳以上かつ同居の時だけ扶養区分を入力可
                            if (wNenrei >= 70)
                            {
                                // The 区分 flag is 2 only for age 70 or over with 同居 in the row at
                                // this point; age 72 without 同居 and age 40 with it both give 1.
                                if (drKobetu[wXO_K_DOUGO].ToString() == "同居")
                                {
                                    drKobetu["A_" + wXO_K_KUBUN] = (byte)2;
                                }
                                else
                                {
                                    drKobetu["A_" + wXO_K_KUBUN] = (byte)1;
                                }
                            }
                            else
                            {
                                drKobetu["A_" + wXO_K_KUBUN] = (byte)1;
                            }

                            #region 区分2の入力可
                            // As in the first group, 区分2 is blanked only if its flag was 1 before
                            // it is set to 2.
                            if ((byte)drKobetu["A_" + wXO_K_KUBUN2] == 1)
                            {
                                drKobetu[wXO_K_KUBUN2] = "";
                            }
                            drKobetu["A_" + wXO_K_KUBUN2] = (byte)2;
                            #endregion
                            #endregion
                        }
                        drKobetu.EndEdit();

                    }
                    catch (Exception)
                    {
                    }
                    break;

                // The ten 同居 combo columns, role 8 in each block; age and income are taken from
                // the row as stored, not recomputed.
                case "KOBETU_D_2_C448":
                case "KOBETU_D_2_C468":
                case "KOBETU_D_2_C488":
                case "KOBETU_D_2_C508":
                case "KOBETU_D_2_C528":

                case "KOBETU_D_2_C548":
                case "KOBETU_D_2_C568":
                case "KOBETU_D_2_C588":
                case "KOBETU_D_2_C608":
                case "KOBETU_D_2_C628":
                    D.InvokeEvent = false;
                    try
                    {
                        #region 表示名項目操作
                        string wJAFTERREOFFSET = Utility.GetColumnName(fieldNo_);
                        string wXOFFSET = wJAFTERREOFFSET.Substring(0, 3);
                        string wXO_NEN = wXOFFSET + "0";
                        string wXO_K_SHOTOKU = wXOFFSET + "7";
                        string wXO_K_KUBUN = wXOFFSET + "9";

                        // Both are cast directly, so a DBNull age or income throws before
                        // BeginEdit and the catch skips the rest of the case.
                        int wNenrei = (int)drKobetu[wXO_NEN];
                        decimal wWShotoku = (decimal)drKobetu[wXO_K_SHOTOKU];

                        #endregion
                        drKobetu.BeginEdit();

                        #region 同居老人
                        // Clearing 同居 for a dependent aged 70 or over within the income limit
                        // resets 区分 to 老人, the value the block logic gives an elderly dependent
                        // without 同居.
                        if (value_ == "")
                        {
                            if (wWShotoku <= 380000m && 70 <= wNenrei)
                            {
                                drKobetu[wXO_K_KUBUN] = "老人";
                            }
                        }
                        #endregion

                        // Uses value_ rather than the row's 同居 column, so the flag follows the
                        // combo text just entered; the rule matches the one in the date/income
                        // group.
                        if (wNenrei >= 70)
                        {
                            if (value_ == "同居")
                            {
                                drKobetu["A_" + wXO_K_KUBUN] = (byte)2;
                            }
                            else
                            {
                                drKobetu["A_" + wXO_K_KUBUN] = (byte)1;
                            }
                        }
                        else
                        {
                            drKobetu["A_" + wXO_K_KUBUN] = (byte)1;
                        }
                        drKobetu.EndEdit();

                    }
                    catch (Exception)
                    {
                    }
                    break;
                #endregion

                default:
                    return false;
            }
            // Reached after every matched case, including ones whose body threw.
            D.InvokeEvent = true;
            return true;
        }


        /// <summary>
        /// ＬａＴｅｘｔＢｏｘのＴｅｘｔＣｈａｎｇｅにメイン項目の表示名を計算を発生させる
        /// </summary>
        private void laTextBox3_TextChanged(object sender, EventArgs e)
        {
            // Recalculation runs only when IsInput is true; other text changes are ignored.
            if (laTextBox3.IsInput)
            {
                InputCalc(laTextBox3.Text, laTextBox3.GetFldNo());
            }
        }

        /// <summary>
        /// ＬａＣｏｍｂｏＢｏｘのＴｅｘｔＣｈａｎｇｅにメイン項目の表示名を計算を発生させる
        /// </summary>
        private void laComboBox2_TextChanged(object sender, EventArgs e)
        {
            if (laComboBox2.IsInput)
            {
                try
                {
                    // The flag is reset on every input change and set again only for the ten 同居
                    // columns, so the forced calculation in FormMDIBase_EnterCell follows only a
                    // 同居 edit.
                    _isDoukyoKubun = false;
                    switch (laComboBox2.GetFldNo())
                    {
                        case "KOBETU_D_2_C448":
                        case "KOBETU_D_2_C468":
                        case "KOBETU_D_2_C488":
                        case "KOBETU_D_2_C508":
                        case "KOBETU_D_2_C528":

                        case "KOBETU_D_2_C548":
                        case "KOBETU_D_2_C568":
                        case "KOBETU_D_2_C588":
                        case "KOBETU_D_2_C608":
                        case "KOBETU_D_2_C628":
                            _isDoukyoKubun = true;
                            break;
                    }

                }
                catch
                {
                }
                // Runs for every field number, whether or not the static InputCalc handles it.
                InputCalc(laComboBox2.Text, laComboBox2.GetFldNo());
            }
        }

    #region other methods
        /// <summary>
        /// 全データ入力後計算
        /// </summary>
        public override void FormMDIBase_EnterCell(System.Object sender)
        {
            base.FormMDIBase_EnterCell(sender);
            // Base handling runs first; the flag is cleared before ForcedInvokeCalculate, so the
            // KOBETU calculation and redraw happen once per 同居 edit.
            if (_isDoukyoKubun)
            {
                _isDoukyoKubun = false;
                base.D.ForcedInvokeCalculate("KOBETU");
                base.ReDraw();
            }
        }

        /// <summary>
        /// TextBoxにString→Intへの変換機能を持たせる
        /// 入力してないと空文字登録でエラーするので
        /// </summary>
        /// <returns></returns>
        private static int GetStringToInt(string value_)
        {
            // Returns 0 for an empty string and also for text int.Parse rejects or that overflows,
            // because the catch swallows the exception; "" gives 0, "12" gives 12, "1x" gives 0.
            // Null also gives 0, since int.Parse throws on null.
            int ret = 0;
            try
            {
                if (value_ != "")
                {
                    ret = int.Parse(value_);
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// TextBoxにString→decimalへの変換機能を持たせる
        /// 入力してないと空文字登録でエラーするので
        /// </summary>
        /// <returns></returns>
        private static decimal GetStringToDecimal(string value_)
        {
            // Same rules as GetStringToInt: empty, unparsable or out-of-range text yields 0, so an
            // income field left blank counts as 0, which is within the 380000 limit.
            decimal ret = 0;
            try
            {
                if (value_ != "")
                {
                    ret = decimal.Parse(value_);
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// 画面内容を参照して行の編集状態を設定
        /// </summary>
        protected override Hand.Fendevio.Lambda.RowEditState ChangeRowEditStateEx()
        {
            // The edit state is decided entirely by HoteiUtility, which is given this form.
            return HoteiUtility.ChangeRowEditStateEx(this);
        }
        /// <summary>
        /// comboBoxKobetuでEnterキーを押したときの
        /// 移動がぎこちないのを補正する関数
        /// </summary>
        public void comboBoxKobetu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifiers, so only an unmodified Tab or Return matches here;
                // the arrow test uses KeyCode and so also matches with Shift or Ctrl held.
                if (e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
                {
                    MoveFieldNo(GetActiveFldNo(), 0);
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {   //矢印キーは無効にする
                    // Handled keeps the combo box from acting on the arrow key itself; MoveFieldNo
                    // is then called with the active field number and 0, as for Tab.
                    e.Handled = true;
                    MoveFieldNo(GetActiveFldNo(), 0);
                }
            }
            catch
            {
            }
        }
        #endregion

        private void Table_KOBETU_Shown_1(object sender, EventArgs e)
        {
            #region 個別分類コンボボックスをフォーカスがきているものに設定(割り込み時のエラー防止)
            try
            {
                // Shown fires once the form is first displayed; any exception from Focus is
                // ignored.
                toolBarDataSelect31.comboBoxKobetu.Focus();
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// 個別画面の配色チェンジ
        /// </summary>
        /// <param name="color_"></param>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            try
            {
                base.ColorChange(color_);

                // Every tab page of tabControl1 takes the form's back color; tabPage1 and tabPage2
                // are also set directly, which covers them whether or not they sit in that
                // control.
                foreach (TabPage tp in tabControl1.TabPages)
                {
                    if (tp.BackColor != this.BackColor)
                    {
                        tp.BackColor = this.BackColor;
                    }
                }
                if (tabPage1.BackColor != this.BackColor)
                {
                    tabPage1.BackColor = this.BackColor;
                }
                if (tabPage2.BackColor != this.BackColor)
                {
                    tabPage2.BackColor = this.BackColor;
                }
            }
            catch
            {
            }
        }

        private void laRadioButton4_3_2_CheckedChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal (disposing true), and
            // the base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
