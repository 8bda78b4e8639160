/*
 * Three private methods each rebuild the lstNormal list view with the places of one region, so
 * calling any of them replaces whatever region was shown before. Each row is built from a
 * four-string array: an empty first cell, the place name, a counter that starts at "0", and a
 * five-digit place code. The codes follow one pattern: a leading 1, a two-digit region number
 * matching the method's number, then a two-digit position starting at 01. No state is shared
 * beyond lstNormal itself, and the methods need no particular call order.
 */
using System.Windows.Forms;
using ly;

namespace SelreTec
{
	public partial class Main : Form
	{
		/// <summary>
		/// Loads region 01: eighteen places coded 10101 to 10118, added in code order so list
		/// position matches the last two digits.
		/// </summary>
		private void city1(){
			// Clearing first keeps rows from an earlier region from mixing with this one; without
			// it the codes of two regions would sit side by side.
			lstNormal.Items.Clear();
			var temp = new ListViewItem();
			// The first array element becomes the item's own text, which stays empty, and the
			// other three become subitems in order: name, counter, code.
			temp = new ListViewItem(new[] {"","程家寨","0","10101"});
			// Each AddRange call gets a one-element array, so every place is appended singly at
			// the end and the list keeps the order of these lines.
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","程家寨内","0","10102"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","程家寨中军","0","10103"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","嶽阵","0","10104"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","嶽阵深处","0","10105"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","汜水","0","10106"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","汜水原","0","10107"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","点将台","0","10108"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","点将台丘陵","0","10109"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","山坡","0","10110"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","乱石岗","0","10111"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","山腰兵营","0","10112"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","山腰兵营二","0","10113"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","乱石岗二","0","10114"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","步道一","0","10115"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","步道二","0","10116"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","步道三","0","10117"});
			lstNormal.Items.AddRange(new[] {temp});
			// Last row of region 01; its code 10118 is 1, then 01 for the region, then 18 for its
			// position.
			temp = new ListViewItem(new[] {"","虎牢","0","10118"});
			lstNormal.Items.AddRange(new[] {temp});
		}
		
		/// <summary>
		/// Loads region 02: nineteen places coded 10201 to 10219, replacing any rows already in the
		/// list.
		/// </summary>
		private void city2(){
			lstNormal.Items.Clear();
			var temp = new ListViewItem();
			// The code 10201 splits as 1, region 02, position 01, so the region number can be read
			// from the middle two digits of any row.
			temp = new ListViewItem(new[] {"","柳巷一","0","10201"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","槐道","0","10202"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","牙道一","0","10203"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","牙道二","0","10204"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","牙道小径","0","10205"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","陶官寨","0","10206"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","郿坞大门","0","10207"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","郿坞别院","0","10208"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","郿坞兵营","0","10209"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","长安西","0","10210"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","澠池","0","10211"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","安邑","0","10212"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","安邑二","0","10213"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","南营","0","10214"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","南营深处","0","10215"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","华陰外","0","10216"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","长安私宅","0","10217"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","末央宫","0","10218"});
			lstNormal.Items.AddRange(new[] {temp});
			// Final row of region 02, position 19, giving code 10219.
			temp = new ListViewItem(new[] {"","城外兵营","0","10219"});
			lstNormal.Items.AddRange(new[] {temp});
		}
		/// <summary>
		/// Loads region 03, the largest set: thirty-one places coded 10301 to 10331, after clearing
		/// the list like the other two methods.
		/// </summary>
		private void city3(){
			lstNormal.Items.Clear();
			var temp = new ListViewItem();
			// Every row in this region again starts with an empty first cell and a counter of "0";
			// only the name and the code change from row to row.
			temp = new ListViewItem(new[] {"","沙岗","0","10301"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","白河浅滩","0","10302"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","白河","0","10303"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","东马营前锋","0","10304"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","东马营中锋","0","10305"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","东马营","0","10306"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","栈道一","0","10307"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","栈道二","0","10308"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","南陽一","0","10309"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","南陽二","0","10310"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","张古营","0","10311"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","上蔡城外","0","10312"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","上蔡","0","10313"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","任楼野外","0","10314"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","任楼","0","10315"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","驿站通道","0","10316"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","驿站","0","10317"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","遂平","0","10318"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","平兴","0","10319"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","汝南大营","0","10320"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","汝南城","0","10321"});
			lstNormal.Items.AddRange(new[] {temp});
			// Position 22 in region 03 gives 1, then 03, then 22, which is code 10322; the
			// positions run without gaps through the whole method.
			temp = new ListViewItem(new[] {"","文安","0","10322"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","黃骅一","0","10323"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","黃骅二","0","10324"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","泊头一","0","10325"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","泊头二","0","10326"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","盐山一","0","10327"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","盐山二","0","10328"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","黎陽一","0","10329"});
			lstNormal.Items.AddRange(new[] {temp});
			temp = new ListViewItem(new[] {"","黎陽二","0","10330"});
			lstNormal.Items.AddRange(new[] {temp});
			// Last row of region 03; its code 10331 ends the sequence, so the list holds exactly
			// thirty-one rows once this method returns.
			temp = new ListViewItem(new[] {"","官渡","0","10331"});
			lstNormal.Items.AddRange(new[] {temp});
		}
	}
}
