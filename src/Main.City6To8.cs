/*
 * Fills the form's stage list for one region at a time. Each cityN method clears lstNormal and
 * then appends a fixed series of rows, so whichever method ran last decides what the list shows.
 * Every row is built from four strings in the same order: an empty first cell, the stage name, a
 * counter set to "0" and the stage code. The three methods share only lstNormal and don't depend
 * on each other, so they can be called in any order. Because they touch a Windows Forms control,
 * they belong on the thread that owns the form.
 */
using System.Windows.Forms;

namespace SelreTec {
    public partial class Main : Form {
        /// <summary>
        /// Loads 21 rows whose codes run from 10601 to 10621 in steps of one, listed in the same
        /// order they are added here.
        /// </summary>
        private void city6()
        {
            // Clearing first makes repeated calls harmless: calling city6 twice still leaves
            // exactly 21 rows, not 42.
            this.lstNormal.Items.Clear();
            ListViewItem item = new ListViewItem();
            // The string-array constructor turns element 0 into the item's Text and the rest into
            // subitems. So the first column is blank, column 2 holds the name, column 3 holds the
            // counter as the text "0" and column 4 holds the code as text. Code that reads a row
            // back must parse columns 3 and 4 if it needs numbers.
            item = new ListViewItem(new string[] { "", "新岳", "0", "10601" });
            // Each AddRange appends one item at the end, so the list order is the order of these
            // statements. A stage inserted between two of these pairs appears at that position in
            // the list.
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "道子嶺一", "0", "10602" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "道子嶺二", "0", "10603" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "祁山坡", "0", "10604" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "祁山壩", "0", "10605" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "南關一", "0", "10606" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "南關二", "0", "10607" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "魚營一", "0", "10608" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "魚營二", "0", "10609" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "固陵一", "0", "10610" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "固陵二", "0", "10611" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "宕渠一", "0", "10612" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "宕渠二", "0", "10613" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "上庸", "0", "10614" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "河陽", "0", "10615" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "石泉", "0", "10616" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "陰平", "0", "10617" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "漢營前軍", "0", "10618" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "漢營中軍", "0", "10619" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "漢王府", "0", "10620" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "王府地道", "0", "10621" });
            // Any row added after this one should keep the same four-cell layout, since nothing
            // here checks the array length or the format of the code.
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
        }
        /// <summary>
        /// Follows the same pattern as city6 for another region: 21 rows with codes 10701 through
        /// 10721, each counter starting at "0".
        /// </summary>
        private void city7()
        {
            // Without this call, the 21 rows below would be appended after whatever region was
            // shown before.
            this.lstNormal.Items.Clear();
            ListViewItem item = new ListViewItem();
            // Codes are plain strings and nothing checks that they are unique. The list accepts
            // duplicate rows, so keeping each code distinct within a region depends on editing
            // these literals with care.
            item = new ListViewItem(new string[] { "", "竟陵", "0", "10701" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "雲杜一", "0", "10702" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "雲杜二", "0", "10703" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "昭陵一", "0", "10704" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "昭陵二", "0", "10705" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "宜都一", "0", "10706" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "宜都二", "0", "10707" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "豫章一", "0", "10708" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "豫章二", "0", "10709" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "鄱陽一", "0", "10710" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "鄱陽二", "0", "10711" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "會稽一", "0", "10712" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "會稽二", "0", "10713" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "靳春一", "0", "10714" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "靳春二", "0", "10715" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "須濡一", "0", "10716" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "須濡二", "0", "10717" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "丹徒一", "0", "10718" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "丹徒二", "0", "10719" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "建業城", "0", "10720" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "建業城外", "0", "10721" });
            // Ends the region at 10721. The number of rows equals the number of AddRange calls,
            // since each call adds exactly one item.
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
        }
        /// <summary>
        /// Loads the third region the same way: 21 rows with codes 10801 through 10821, added in
        /// ascending code order.
        /// </summary>
        private void city8()
        {
            // Performs the same reset as the other two methods, so the region the list shows is
            // decided only by which of the three ran last.
            this.lstNormal.Items.Clear();
            ListViewItem item = new ListViewItem();
            // Every row gets a fresh ListViewItem because an item that already belongs to a list
            // can't be added a second time. Reusing one instance would therefore fail on the
            // second add.
            item = new ListViewItem(new string[] { "", "西平一", "0", "10801" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "舞陽一", "0", "10802" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "舞陽二", "0", "10803" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "襄城一", "0", "10804" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "襄城二", "0", "10805" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "西華一", "0", "10806" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "西華二", "0", "10807" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "長平一", "0", "10808" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "長平二", "0", "10809" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "臨穎一", "0", "10810" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "臨穎二", "0", "10811" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "陽城一", "0", "10812" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "陽城二", "0", "10813" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "灞陵橋一", "0", "10814" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "灞陵橋二", "0", "10815" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "銅雀台一", "0", "10816" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "銅雀台二", "0", "10817" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "毓秀台一", "0", "10818" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "毓秀台二", "0", "10819" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            item = new ListViewItem(new string[] { "", "受禪台一", "0", "10820" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
            // Final row. Its code, 10821, is one above the row before it, which keeps the run
            // unbroken, so in every region a row's position matches the last two digits of its
            // code (position 21, code ending in 21).
            item = new ListViewItem(new string[] { "", "雅居", "0", "10821" });
            this.lstNormal.Items.AddRange(new ListViewItem[] { item });
        }
    }
}
