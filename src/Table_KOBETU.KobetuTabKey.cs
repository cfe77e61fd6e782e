/*
 * Nests in the Table_KOBETU form a set of named keys that differ by document kind, by an eLTax
 * suffix and by 25以降 or 28以降 suffixes; their numeric values follow declaration order from zero.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using FendevioCommon;
using FendevioJBK7;

namespace Hand.Fendevio.Hotei27
{
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        public enum KobetuTabKey
        {
            fc,
            扶養控除等,
            保険料控除等,
            保険料控除申告書,
            保険料控除申告書_28以降,
            年末調整,
            年末調整_25以降,
            源泉徴収票_新規,
            源泉徴収票_新規_eLTax,
            源泉徴収票_訂正,
            源泉徴収票_訂正_eLTax,
            源泉徴収票_新規_28以降,
            源泉徴収票_新規_eLTax_28以降,
            前回提出分,
            前回提出分_eLTax,
        }
    }
}
