namespace Hand.Fendevio.Hotei27
{
    /// <summary>
    /// Table_KOBETU の概要の説明です。
    /// </summary>
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells96")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells97")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells98")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells99")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells100")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells101")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells102")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells103")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells104")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells105")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells106")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells107")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells108")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells109")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells110")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells111")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells112")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells113")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells114")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells115")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells116")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells117")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells118")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells119")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells120")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells121")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells122")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells123")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells124")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells125")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells126")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells127")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells128")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells129")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells130")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells131")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells132")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells133")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells134")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells135")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells136")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells137")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells138")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells139")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells140")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells141")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells142")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells143")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells144")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells145")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells146")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells147")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells148")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells149")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells150")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells151")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells152")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells153")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells154")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells155")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells156")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells157")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells158")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells159")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells160")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells161")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells162")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells163")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells164")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells165")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells166")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells167")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells168")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells169")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells170")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells171")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells172")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells173")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells174")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells175")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells176")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells177")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells178")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells179")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells180")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells181")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells182")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells183")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells184")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells185")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells186")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells187")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells188")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells189")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells190")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells191")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells192")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells193")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells194")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells195")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells196")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells197")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells198")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells199")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells200")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells201")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells202")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells203")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells204")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells205")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells206")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells207")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells208")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells209")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells210")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells211")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells212")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells213")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells214")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells215")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells216")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells217")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells218")));
            this.rowList4_3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_3.MeisaiFixedCells219")));
            this.rowList4_3.Name = "rowList4_3";
            this.rowList4_3.RowCursorWidth = 0;
            this.rowList4_3.ShowColumnCursor = false;
            this.rowList4_3.ShowRowCursor = false;
            this.rowList4_3.Size = new System.Drawing.Size(708, 1050);
            this.rowList4_3.TabIndex = 0;
            this.rowList4_3.Text = "rowList11";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.AutoScroll = true;
            this.ultraTabPageControl9.Controls.Add(this.laRadioGroup4_4_1);
            this.ultraTabPageControl9.Controls.Add(this.laRadioGroup4_4_2);
            this.ultraTabPageControl9.Controls.Add(this.laRadioGroup4_4_3);
            this.ultraTabPageControl9.Controls.Add(this.laRadioGroup4_4_4);
            this.ultraTabPageControl9.Controls.Add(this.laComboBox4_4);
            this.ultraTabPageControl9.Controls.Add(this.laTextBox4_4);
            this.ultraTabPageControl9.Controls.Add(this.rowList4_4);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(758, 494);
            // 
            // laRadioGroup4_4_1
            // 
            this.laRadioGroup4_4_1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_4_1.Cell = null;
            this.laRadioGroup4_4_1.Controls.Add(this.laRadioButton4_4_1);
            this.laRadioGroup4_4_1.Controls.Add(this.laRadioButton4_4_2);
            this.laRadioGroup4_4_1.Controls.Add(this.laRadioButton4_4_3);
            this.laRadioGroup4_4_1.Controls.Add(this.laRadioButton4_4_4);
            this.laRadioGroup4_4_1.CurrentRecordNum = 0;
            this.laRadioGroup4_4_1.DataItem = null;
            this.laRadioGroup4_4_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_4_1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_4_1.IsDBFirstSetting = true;
            this.laRadioGroup4_4_1.Location = new System.Drawing.Point(165, 5);
            this.laRadioGroup4_4_1.Name = "laRadioGroup4_4_1";
            this.laRadioGroup4_4_1.RadioButton.Add(this.laRadioButton4_4_1);
            this.laRadioGroup4_4_1.RadioButton.Add(this.laRadioButton4_4_2);
            this.laRadioGroup4_4_1.RadioButton.Add(this.laRadioButton4_4_3);
            this.laRadioGroup4_4_1.RadioButton.Add(this.laRadioButton4_4_4);
            this.laRadioGroup4_4_1.Size = new System.Drawing.Size(493, 17);
            this.laRadioGroup4_4_1.TabIndex = 12;
            // 
            // laRadioButton4_4_1
            // 
            this.laRadioButton4_4_1.AutoSize = true;
            this.laRadioButton4_4_1.Location = new System.Drawing.Point(3, 0);
            this.laRadioButton4_4_1.Name = "laRadioButton4_4_1";
            this.laRadioButton4_4_1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_4_1.TabIndex = 0;
            this.laRadioButton4_4_1.TabStop = true;
            this.laRadioButton4_4_1.Text = "異動無し";
            this.laRadioButton4_4_1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_2
            // 
            this.laRadioButton4_4_2.AutoSize = true;
            this.laRadioButton4_4_2.Location = new System.Drawing.Point(193, 0);
            this.laRadioButton4_4_2.Name = "laRadioButton4_4_2";
            this.laRadioButton4_4_2.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_4_2.TabIndex = 2;
            this.laRadioButton4_4_2.TabStop = true;
            this.laRadioButton4_4_2.Text = "訂正";
            this.laRadioButton4_4_2.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_3
            // 
            this.laRadioButton4_4_3.AutoSize = true;
            this.laRadioButton4_4_3.Location = new System.Drawing.Point(115, 0);
            this.laRadioButton4_4_3.Name = "laRadioButton4_4_3";
            this.laRadioButton4_4_3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_4_3.TabIndex = 1;
            this.laRadioButton4_4_3.TabStop = true;
            this.laRadioButton4_4_3.Text = "追加";
            this.laRadioButton4_4_3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_4
            // 
            this.laRadioButton4_4_4.AutoSize = true;
            this.laRadioButton4_4_4.Location = new System.Drawing.Point(265, 0);
            this.laRadioButton4_4_4.Name = "laRadioButton4_4_4";
            this.laRadioButton4_4_4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4_4_4.TabIndex = 3;
            this.laRadioButton4_4_4.TabStop = true;
            this.laRadioButton4_4_4.Text = "無効";
            this.laRadioButton4_4_4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_4_2
            // 
            this.laRadioGroup4_4_2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_4_2.Cell = null;
            this.laRadioGroup4_4_2.Controls.Add(this.laRadioButton4_4_5);
            this.laRadioGroup4_4_2.Controls.Add(this.laRadioButton4_4_6);
            this.laRadioGroup4_4_2.CurrentRecordNum = 0;
            this.laRadioGroup4_4_2.DataItem = null;
            this.laRadioGroup4_4_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_4_2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_4_2.IsDBFirstSetting = true;
            this.laRadioGroup4_4_2.Location = new System.Drawing.Point(165, 26);
            this.laRadioGroup4_4_2.Name = "laRadioGroup4_4_2";
            this.laRadioGroup4_4_2.RadioButton.Add(this.laRadioButton4_4_5);
            this.laRadioGroup4_4_2.RadioButton.Add(this.laRadioButton4_4_6);
            this.laRadioGroup4_4_2.Size = new System.Drawing.Size(493, 17);
            this.laRadioGroup4_4_2.TabIndex = 13;
            // 
            // laRadioButton4_4_5
            // 
            this.laRadioButton4_4_5.AutoSize = true;
            this.laRadioButton4_4_5.Location = new System.Drawing.Point(3, 1);
            this.laRadioButton4_4_5.Name = "laRadioButton4_4_5";
            this.laRadioButton4_4_5.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_4_5.TabIndex = 0;
            this.laRadioButton4_4_5.TabStop = true;
            this.laRadioButton4_4_5.Text = "異動無し";
            this.laRadioButton4_4_5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_6
            // 
            this.laRadioButton4_4_6.AutoSize = true;
            this.laRadioButton4_4_6.Location = new System.Drawing.Point(115, 1);
            this.laRadioButton4_4_6.Name = "laRadioButton4_4_6";
            this.laRadioButton4_4_6.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4_4_6.TabIndex = 1;
            this.laRadioButton4_4_6.TabStop = true;
            this.laRadioButton4_4_6.Text = "異動有り";
            this.laRadioButton4_4_6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_4_3
            // 
            this.laRadioGroup4_4_3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_4_3.Cell = null;
            this.laRadioGroup4_4_3.Controls.Add(this.laRadioButton4_4_7);
            this.laRadioGroup4_4_3.Controls.Add(this.laRadioButton4_4_8);
            this.laRadioGroup4_4_3.CurrentRecordNum = 0;
            this.laRadioGroup4_4_3.DataItem = null;
            this.laRadioGroup4_4_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_4_3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_4_3.IsDBFirstSetting = true;
            this.laRadioGroup4_4_3.Location = new System.Drawing.Point(150, 106);
            this.laRadioGroup4_4_3.Name = "laRadioGroup4_4_3";
            this.laRadioGroup4_4_3.RadioButton.Add(this.laRadioButton4_4_7);
            this.laRadioGroup4_4_3.RadioButton.Add(this.laRadioButton4_4_8);
            this.laRadioGroup4_4_3.Size = new System.Drawing.Size(395, 17);
            this.laRadioGroup4_4_3.TabIndex = 14;
            // 
            // laRadioButton4_4_7
            // 
            this.laRadioButton4_4_7.Location = new System.Drawing.Point(20, -2);
            this.laRadioButton4_4_7.Name = "laRadioButton4_4_7";
            this.laRadioButton4_4_7.Size = new System.Drawing.Size(101, 24);
            this.laRadioButton4_4_7.TabIndex = 0;
            this.laRadioButton4_4_7.TabStop = true;
            this.laRadioButton4_4_7.Text = "連動する";
            this.laRadioButton4_4_7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_8
            // 
            this.laRadioButton4_4_8.Location = new System.Drawing.Point(150, -2);
            this.laRadioButton4_4_8.Name = "laRadioButton4_4_8";
            this.laRadioButton4_4_8.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4_4_8.TabIndex = 1;
            this.laRadioButton4_4_8.TabStop = true;
            this.laRadioButton4_4_8.Text = "連動しない";
            this.laRadioButton4_4_8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4_4_4
            // 
            this.laRadioGroup4_4_4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4_4_4.Cell = null;
            this.laRadioGroup4_4_4.Controls.Add(this.laRadioButton4_4_9);
            this.laRadioGroup4_4_4.Controls.Add(this.laRadioButton4_4_10);
            this.laRadioGroup4_4_4.CurrentRecordNum = 0;
            this.laRadioGroup4_4_4.DataItem = null;
            this.laRadioGroup4_4_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4_4_4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4_4_4.IsDBFirstSetting = true;
            this.laRadioGroup4_4_4.Location = new System.Drawing.Point(150, 127);
            this.laRadioGroup4_4_4.Name = "laRadioGroup4_4_4";
            this.laRadioGroup4_4_4.RadioButton.Add(this.laRadioButton4_4_9);
            this.laRadioGroup4_4_4.RadioButton.Add(this.laRadioButton4_4_10);
            this.laRadioGroup4_4_4.Size = new System.Drawing.Size(395, 17);
            this.laRadioGroup4_4_4.TabIndex = 15;
            // 
            // laRadioButton4_4_9
            // 
            this.laRadioButton4_4_9.Location = new System.Drawing.Point(20, -2);
            this.laRadioButton4_4_9.Name = "laRadioButton4_4_9";
            this.laRadioButton4_4_9.Size = new System.Drawing.Size(101, 24);
            this.laRadioButton4_4_9.TabIndex = 0;
            this.laRadioButton4_4_9.TabStop = true;
            this.laRadioButton4_4_9.Text = "提出する";
            this.laRadioButton4_4_9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4_4_10
            // 
            this.laRadioButton4_4_10.Location = new System.Drawing.Point(150, -2);
            this.laRadioButton4_4_10.Name = "laRadioButton4_4_10";
            this.laRadioButton4_4_10.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4_4_10.TabIndex = 1;
            this.laRadioButton4_4_10.TabStop = true;
            this.laRadioButton4_4_10.Text = "提出しない";
            this.laRadioButton4_4_10.UseVisualStyleBackColor = true;
            // 
            // laComboBox4_4
            // 
            this.laComboBox4_4.Cell = null;
            this.laComboBox4_4.CurrentRecordNum = 0;
            this.laComboBox4_4.DataItem = null;
            this.laComboBox4_4.FormattingEnabled = true;
            this.laComboBox4_4.IsInput = false;
            this.laComboBox4_4.IsNoChangeBeforeCalc = false;
            this.laComboBox4_4.Location = new System.Drawing.Point(239, 216);
            this.laComboBox4_4.Name = "laComboBox4_4";
            this.laComboBox4_4.Size = new System.Drawing.Size(121, 21);
            this.laComboBox4_4.TabIndex = 2;
            // 
            // laTextBox4_4
            // 
            this.laTextBox4_4.Cell = null;
            this.laTextBox4_4.CurrentRecordNum = 0;
            this.laTextBox4_4.DataItem = null;
            this.laTextBox4_4.IsInput = false;
            this.laTextBox4_4.Location = new System.Drawing.Point(255, 164);
            this.laTextBox4_4.Name = "laTextBox4_4";
            this.laTextBox4_4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4_4.TabIndex = 1;
            // 
            // rowList4_4
            // 
            this.rowList4_4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4_4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4_4.ColumnCursorHeight = 0;
            this.rowList4_4.CurrentRowNum = 0;
            this.rowList4_4.DataRows = null;
            this.rowList4_4.DesignRowCount = 1;
            this.rowList4_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4_4.FooterHeight = 1;
            this.rowList4_4.FooterWidth = 706;
            this.rowList4_4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList4_4.HeaderHeight = 1;
            this.rowList4_4.HeaderWidth = 706;
            this.rowList4_4.Location = new System.Drawing.Point(3, 3);
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells1")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells2")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells3")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells4")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells5")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells6")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells7")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells8")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells9")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells10")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells11")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells12")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells13")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells14")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells15")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells16")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells17")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells18")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells19")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells20")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells21")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells22")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells23")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells24")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells25")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells26")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells27")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells28")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells29")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells30")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells31")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells32")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells33")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells34")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells35")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells36")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells37")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells38")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells39")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells40")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells41")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells42")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells43")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells44")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells45")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells46")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells47")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells48")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells49")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells50")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells51")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells52")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells53")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells54")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells55")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells56")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells57")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells58")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells59")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells60")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells61")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells62")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells63")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells64")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells65")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells66")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells67")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells68")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells69")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells70")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells71")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells72")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells73")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells74")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells75")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells76")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells77")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells78")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells79")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells80")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells81")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells82")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells83")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells84")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells85")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells86")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells87")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells88")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells89")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells90")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells91")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells92")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells93")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells94")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells95")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells96")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells97")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells98")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells99")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells100")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells101")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells102")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells103")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells104")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells105")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells106")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells107")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells108")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells109")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells110")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells111")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells112")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells113")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells114")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells115")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells116")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells117")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells118")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells119")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells120")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells121")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells122")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells123")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells124")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells125")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells126")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells127")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells128")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells129")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells130")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells131")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells132")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells133")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells134")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells135")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells136")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells137")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells138")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells139")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells140")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells141")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells142")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells143")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells144")));
            this.rowList4_4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4_4.MeisaiCells145")));
            this.rowList4_4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_4.MeisaiFixedCells")));
            this.rowList4_4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_4.MeisaiFixedCells1")));
            this.rowList4_4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_4.MeisaiFixedCells2")));
            this.rowList4_4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_4.MeisaiFixedCells3")));
            this.rowList4_4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4_4.MeisaiFixedCells4")));
        }
    }
}
