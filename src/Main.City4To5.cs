/*
 * Replaces the rows of the lstNormal list view with a fixed table of areas, one table per method.
 * city4 and city5 work the same way: each clears the list, then appends one new ListViewItem per
 * area, in ascending code order. The row index therefore follows the code: in city4 a row's index
 * is its code minus 10401. Each row has four cells: an empty item text, the area name, a count
 * held as the text "0", and a five-digit code. The code's first three digits are 104 in city4 and
 * 105 in city5, and its last two digits count up from 01. Both methods change a control, so they
 * must run on the thread that owns the form.
 */
using System.Windows.Forms;

namespace SelreTec
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads 32 rows, codes 10401 through 10432. Calling it twice still leaves 32 rows, not 64,
		/// because the Clear call below runs before any row is added.
		/// </summary>
		private void city4()
		{
			// Clearing first makes the method a full replacement. Rows left by city5, or by an
			// earlier call of this method, are removed, so repeat calls never duplicate a code in
			// the list.
			this.lstNormal.Items.Clear();
			// One variable serves every row. Each block below points it at a new ListViewItem
			// before that item is added.
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
			// The string[] constructor puts the first element in the item's Text, which is column
			// 0 and also SubItems[0]. The rest go to SubItems 1 to 3. Here Text is empty,
			// SubItems[1] is the name, SubItems[2] is "0" and SubItems[3] is "10401".
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"山亭",
				"0",
				"10401"});
			// AddRange with a one-element array appends only this row, at the end of the list.
			// Each row needs its own ListViewItem, because a ListView rejects an item instance
			// that already belongs to a list.
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Codes rise by one per row. The second row gets 10402, and its index is 10402 - 10401
			// = 1.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"微山",
				"0",
				"10402"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// The count cell starts as the string "0" on every row. A ListView cell holds text, so
			// anything that reads the count gets a string rather than a number.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"靈璧",
				"0",
				"10403"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"滕州",
				"0",
				"10404"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"新沂",
				"0",
				"10405"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"琰城",
				"0",
				"10406"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"小沛",
				"0",
				"10407"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Areas whose names end in 一 and 二 still get one code each, in order. Here 10408 is
			// followed by 10409 and 10410 for the next pair.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"雷家嶺二",
				"0",
				"10408"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"月堤一",
				"0",
				"10409"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"月堤二",
				"0",
				"10410"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"灘橋",
				"0",
				"10411"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"岑河",
				"0",
				"10412"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Row order is insertion order. This row, code 10413, is the thirteenth added and sits
			// at index 12.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"江陵一",
				"0",
				"10413"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"江陵二",
				"0",
				"10414"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"武陵一",
				"0",
				"10415"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"武陵二",
				"0",
				"10416"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"零陵一",
				"0",
				"10417"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"零陵二",
				"0",
				"10418"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"桂陽",
				"0",
				"10419"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"白鶴塘",
				"0",
				"10420"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Codes 10421 to 10423 belong to three separately named rows. Each name is its own row
			// with its own code, not a variant of one entry.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"長沙城外",
				"0",
				"10421"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"長沙城一",
				"0",
				"10422"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"長沙城二",
				"0",
				"10423"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"新野城外",
				"0",
				"10424"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"新野",
				"0",
				"10425"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"新野城內",
				"0",
				"10426"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Each row copies the same four-cell layout. A new row placed out of code order would
			// break the index rule, where index = code - 10401.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"樊城",
				"0",
				"10427"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"樊城二",
				"0",
				"10428"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"襄陽一",
				"0",
				"10429"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"襄陽二",
				"0",
				"10430"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"赤璧一",
				"0",
				"10431"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"赤璧二",
				"0",
				"10432"});
			// This is the last row of city4. Afterwards the list holds 32 rows with indices 0 to
			// 31, and 10432 - 10401 = 31 confirms the last index.
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
		}
		/// <summary>
		/// Loads 40 rows, codes 10501 through 10540, with the same cell layout as city4. Because it
		/// clears first, switching from city4 leaves no 104xx rows behind.
		/// </summary>
		private void city5()
		{
			// The Clear call must come before the first AddRange. Without it, the 40 rows here
			// would be appended after any rows already shown, mixing 104xx and 105xx codes in one
			// list.
			this.lstNormal.Items.Clear();
			System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
			// The first row gets code 10501 and index 0. In this method a row's index is its code
			// minus 10501.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"銅元一",
				"0",
				"10501"});
			// Every AddRange call appends a single fresh item. Reusing one ListViewItem instance
			// for two rows would be refused by the ListView.
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"銅元二",
				"0",
				"10502"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"龍門一",
				"0",
				"10503"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"龍門二",
				"0",
				"10504"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"江津一",
				"0",
				"10505"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"江津二",
				"0",
				"10506"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"荊州一",
				"0",
				"10507"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"荊州二",
				"0",
				"10508"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// The pair 10509 and 10510 follows the same rule as the other pairs: two rows with
			// consecutive codes.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"宛溫一",
				"0",
				"10509"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"宛溫二",
				"0",
				"10510"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"西隨一",
				"0",
				"10511"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"西隨二",
				"0",
				"10512"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"進桑一",
				"0",
				"10513"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"進桑二",
				"0",
				"10514"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"句町一",
				"0",
				"10515"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"句町二",
				"0",
				"10516"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"蕡古一",
				"0",
				"10517"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"蕡古二",
				"0",
				"10518"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"陰密一",
				"0",
				"10519"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"陰密二",
				"0",
				"10520"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"涇川一",
				"0",
				"10521"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"涇川二",
				"0",
				"10522"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"靈台一",
				"0",
				"10523"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"靈台二",
				"0",
				"10524"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Name length does not change the layout. A five-character name fills SubItems[1] the
			// same way a two-character one does.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"密道小徑一",
				"0",
				"10525"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"密道小徑二",
				"0",
				"10526"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"蜀道一",
				"0",
				"10527"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"蜀道二",
				"0",
				"10528"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"青城山一",
				"0",
				"10529"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"青城山二",
				"0",
				"10530"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"仁壽一",
				"0",
				"10531"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"仁壽二",
				"0",
				"10532"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"安嶽一",
				"0",
				"10533"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"安嶽二",
				"0",
				"10534"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"東川一",
				"0",
				"10535"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"東川二",
				"0",
				"10536"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			// Codes 10537 and 10538 are two separate rows. The second name extends the first, but
			// each row still has its own code.
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"竹林",
				"0",
				"10537"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"竹林深處",
				"0",
				"10538"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"成都外城",
				"0",
				"10539"});
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
			item = new System.Windows.Forms.ListViewItem(new string[]{
				"",
				"成都皇城",
				"0",
				"10540"});
			// This is the last row of city5. The list now holds 40 rows, and 10540 - 10501 = 39
			// gives the final index.
			this.lstNormal.Items.AddRange(new System.Windows.Forms.ListViewItem[]{
				item});
		}
	}
}
