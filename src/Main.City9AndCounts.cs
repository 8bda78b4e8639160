/*
 * Fills the lstNormal list view with the towns of one region and copies per-town values from a
 * player record into that list for four other regions. city9 clears the list and appends one row
 * per town, each with an empty first column, the town name, a count of "0" and a five-digit code
 * from 10901 to 10941. Each LoadCityNFb method rebuilds its region's codes from a counter, finds
 * the row whose columns begin with that code, and overwrites that row's count column with the
 * matching Rw property. The methods share only lstNormal, and a Load method changes nothing unless
 * its rows were added to the list beforehand.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ly;
using ly.Model;

namespace SelreTec
{
    partial class Main
    {
        #region 城市商店

        /// <summary>
        /// 臨戎商店
        /// </summary>
        void city9()
        {
            // Clearing first makes the method repeatable, so a second call still leaves exactly 41
            // rows instead of 82. It also drops any rows of other regions, so a LoadCityNFb run
            // after this finds none of its own codes until those rows are added again.
            lstNormal.Items.Clear();

            // 臨戎
            ListViewItem lvitem = new ListViewItem(new string[] { "", "臨戎", "0", "10901" });
            // AddRange with a one-element array appends to the end, so the rows show in the order
            // of these statements, with codes rising by one per row.
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 朔方
            lvitem = new ListViewItem(new string[] { "", "朔方", "0", "10902" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 廣牧
            lvitem = new ListViewItem(new string[] { "", "廣牧", "0", "10903" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 五原
            lvitem = new ListViewItem(new string[] { "", "五原", "0", "10904" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 龜茲
            lvitem = new ListViewItem(new string[] { "", "龜茲", "0", "10905" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 高奴
            lvitem = new ListViewItem(new string[] { "", "高奴", "0", "10906" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 武都
            lvitem = new ListViewItem(new string[] { "", "武都", "0", "10907" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 狄道
            lvitem = new ListViewItem(new string[] { "", "狄道", "0", "10908" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 臨沼
            lvitem = new ListViewItem(new string[] { "", "臨沼", "0", "10909" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 河關
            lvitem = new ListViewItem(new string[] { "", "河關", "0", "10910" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 武威
            lvitem = new ListViewItem(new string[] { "", "武威", "0", "10911" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 張掖
            lvitem = new ListViewItem(new string[] { "", "張掖", "0", "10912" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 首陽
            lvitem = new ListViewItem(new string[] { "", "首陽", "0", "10913" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 襄武
            lvitem = new ListViewItem(new string[] { "", "襄武", "0", "10914" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 休屠
            lvitem = new ListViewItem(new string[] { "", "休屠", "0", "10915" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 枹罕
            lvitem = new ListViewItem(new string[] { "", "枹罕", "0", "10916" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 蒼松
            lvitem = new ListViewItem(new string[] { "", "蒼松", "0", "10917" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 日勒
            lvitem = new ListViewItem(new string[] { "", "日勒", "0", "10918" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 日勒二
            lvitem = new ListViewItem(new string[] { "", "日勒二", "0", "10919" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 氐池
            lvitem = new ListViewItem(new string[] { "", "氐池", "0", "10920" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 屋蘭
            lvitem = new ListViewItem(new string[] { "", "屋蘭", "0", "10921" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 河池
            lvitem = new ListViewItem(new string[] { "", "河池", "0", "10922" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 上祿
            lvitem = new ListViewItem(new string[] { "", "上祿", "0", "10923" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 安故
            lvitem = new ListViewItem(new string[] { "", "安故", "0", "10924" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 姑藏
            lvitem = new ListViewItem(new string[] { "", "姑藏", "0", "10925" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 顯美
            lvitem = new ListViewItem(new string[] { "", "顯美", "0", "10926" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 宣威
            lvitem = new ListViewItem(new string[] { "", "宣威", "0", "10927" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 揟次
            lvitem = new ListViewItem(new string[] { "", "揟次", "0", "10928" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 補劓
            lvitem = new ListViewItem(new string[] { "", "補劓", "0", "10929" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 媼圍
            lvitem = new ListViewItem(new string[] { "", "媼圍", "0", "10930" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 允吾
            lvitem = new ListViewItem(new string[] { "", "允吾", "0", "10931" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 居延
            lvitem = new ListViewItem(new string[] { "", "居延", "0", "10932" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 龍格
            lvitem = new ListViewItem(new string[] { "", "龍格", "0", "10933" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 效谷
            lvitem = new ListViewItem(new string[] { "", "效谷", "0", "10934" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 廣至
            lvitem = new ListViewItem(new string[] { "", "廣至", "0", "10935" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 冥安
            lvitem = new ListViewItem(new string[] { "", "冥安", "0", "10936" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 淵泉
            lvitem = new ListViewItem(new string[] { "", "淵泉", "0", "10937" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 浩亹
            lvitem = new ListViewItem(new string[] { "", "浩亹", "0", "10938" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 酒泉
            lvitem = new ListViewItem(new string[] { "", "酒泉", "0", "10939" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 敦煌
            lvitem = new ListViewItem(new string[] { "", "敦煌", "0", "10940" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });

            // 玉門關
            lvitem = new ListViewItem(new string[] { "", "玉門關", "0", "10941" });
            lstNormal.Items.AddRange(new ListViewItem[] { lvitem });
        }

        #endregion

        #region 分別設置 1 ~ 4 城市裡各郡的資訊

        /// <summary>
        /// 設置城市 1 裡各郡的資訊
        /// </summary>
        /// <param name="result"></param>
        void LoadCity1Fb(Personal result)
        {
            // Visits indices 1 to 18, one per town of region 101. The rows city9 adds carry 109xx
            // codes, so none of them is touched here; only rows coded 10101 to 10118 are. The
            // upper bound 19 must stay one above the highest case label, or an index will either
            // go unhandled or never be reached.
            for (int i = 1; i < 19; i++)
            {
                // Reset on every pass. Both branches below assign it, so a null is never passed to
                // the search.
                string code = null;

                // Zero-pads i to two digits by checking how many digits it has: i = 7 gives "1010"
                // + 7 = "10107", while i = 12 gives "101" + 12 = "10112". Every code thus has five
                // characters, matching the form of the codes stored in column 3.
                if (i.ToString().Length == 1)
                {
                    code = "1010" + i;
                }
                else
                {
                    code = "101" + i;
                }

                // The one-argument FindItemWithText searches each item's text and its subitems for
                // the first that begins with the given string. It returns null when nothing
                // matches or the list is empty. Column 0 is empty and town names do not start with
                // digits, so the match falls on the code column.
                ListViewItem itm = lstNormal.FindItemWithText(code);

                // A missing row is not an error: that index is skipped and the loop continues. A
                // list holding only some of the region's rows therefore has only those rows
                // updated.
                if (itm != null)
                {
                    // Each case reads the Rw property whose last two digits equal i. These are the
                    // same two digits just used to build the search code, so each row is paired
                    // with its own value.
                    switch (i)
                    {
                        case 1:
                            {
                                // result is converted with as, and if it is not an Rw the
                                // conversion yields null and reading Rw10101 throws
                                // NullReferenceException, so callers must pass an Rw. This runs
                                // only after a row was found, so the type is never checked when no
                                // row matches.
                                itm.SubItems[2].Text = (result as Rw).Rw10101.ToString();
                                // C# does not allow one case to fall into the next, so every case
                                // closes with break.
                                break;
                            }
                        case 2:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10102.ToString();
                                break;
                            }
                        case 3:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10103.ToString();
                                break;
                            }
                        case 4:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10104.ToString();
                                break;
                            }
                        case 5:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10105.ToString();
                                break;
                            }
                        case 6:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10106.ToString();
                                break;
                            }
                        case 7:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10107.ToString();
                                break;
                            }
                        case 8:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10108.ToString();
                                break;
                            }
                        case 9:
                            {
                                // i = 9 is the last single-digit index: the search used "10109"
                                // and the value comes from Rw10109.
                                itm.SubItems[2].Text = (result as Rw).Rw10109.ToString();
                                break;
                            }
                        case 10:
                            {
                                // From i = 10 onward the code is built as "101" + i, here "10110",
                                // with the value taken from Rw10110.
                                itm.SubItems[2].Text = (result as Rw).Rw10110.ToString();
                                break;
                            }
                        case 11:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10111.ToString();
                                break;
                            }
                        case 12:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10112.ToString();
                                break;
                            }
                        case 13:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10113.ToString();
                                break;
                            }
                        case 14:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10114.ToString();
                                break;
                            }
                        case 15:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10115.ToString();
                                break;
                            }
                        case 16:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10116.ToString();
                                break;
                            }
                        case 17:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10117.ToString();
                                break;
                            }
                        case 18:
                            {
                                // Last index for region 101: row 10118 gets Rw10118.
                                itm.SubItems[2].Text = (result as Rw).Rw10118.ToString();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 設置城市 2 裡各郡的資訊
        /// </summary>
        /// <param name="result"></param>
        void LoadCity2Fb(Personal result)
        {
            // Follows the same procedure as LoadCity1Fb, with prefix "102" and 19 indices from 1
            // to 19. The bound 20 is one above the last case label.
            for (int i = 1; i < 20; i++)
            {
                string code = null;

                // Padding example for this region: i = 3 yields "1020" + 3 = "10203", and i = 19
                // yields "102" + 19 = "10219".
                if (i.ToString().Length == 1)
                {
                    code = "1020" + i;
                }
                else
                {
                    code = "102" + i;
                }

                // Only the first row beginning with the code is returned, so each code must appear
                // on one row only for its value to land there.
                ListViewItem itm = lstNormal.FindItemWithText(code);

                // Null means no row with this code is in the list. The index is then skipped and
                // nothing is written.
                if (itm != null)
                {
                    switch (i)
                    {
                        case 1:
                            {
                                // Requires result to be an Rw, as in LoadCity1Fb. The number read
                                // from Rw10201 replaces whatever count column 2 held, including
                                // the "0" a row starts with.
                                itm.SubItems[2].Text = (result as Rw).Rw10201.ToString();
                                break;
                            }
                        case 2:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10202.ToString();
                                break;
                            }
                        case 3:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10203.ToString();
                                break;
                            }
                        case 4:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10204.ToString();
                                break;
                            }
                        case 5:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10205.ToString();
                                break;
                            }
                        case 6:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10206.ToString();
                                break;
                            }
                        case 7:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10207.ToString();
                                break;
                            }
                        case 8:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10208.ToString();
                                break;
                            }
                        case 9:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10209.ToString();
                                break;
                            }
                        case 10:
                            {
                                // i = 10 is the first two-digit index, searched as "10210", and
                                // Rw10210 supplies its value.
                                itm.SubItems[2].Text = (result as Rw).Rw10210.ToString();
                                break;
                            }
                        case 11:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10211.ToString();
                                break;
                            }
                        case 12:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10212.ToString();
                                break;
                            }
                        case 13:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10213.ToString();
                                break;
                            }
                        case 14:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10214.ToString();
                                break;
                            }
                        case 15:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10215.ToString();
                                break;
                            }
                        case 16:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10216.ToString();
                                break;
                            }
                        case 17:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10217.ToString();
                                break;
                            }
                        case 18:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10218.ToString();
                                break;
                            }
                        case 19:
                            {
                                // Last index for region 102: row 10219 gets Rw10219.
                                itm.SubItems[2].Text = (result as Rw).Rw10219.ToString();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 設置城市 3 裡各郡的資訊
        /// </summary>
        /// <param name="result"></param>
        void LoadCity3Fb(Personal result)
        {
            // Region 103 has 31 indices, 1 to 31, with prefix "103". The bound 32 is one above the
            // last case label.
            for (int i = 1; i < 32; i++)
            {
                string code = null;

                if (i.ToString().Length == 1)
                {
                    // i = 4 gives "1030" + 4 = "10304".
                    code = "1030" + i;
                }
                else
                {
                    // i = 25 gives "103" + 25 = "10325". No index reaches three digits, because
                    // the loop stops at 31.
                    code = "103" + i;
                }

                // Each pass searches again from the first row, so updating 31 rows takes 31
                // separate lookups.
                ListViewItem itm = lstNormal.FindItemWithText(code);

                if (itm != null)
                {
                    switch (i)
                    {
                        case 1:
                            {
                                // Rw10301 is written into column 2 of row 10301. If result is not
                                // an Rw, this line throws NullReferenceException.
                                itm.SubItems[2].Text = (result as Rw).Rw10301.ToString();
                                break;
                            }
                        case 2:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10302.ToString();
                                break;
                            }
                        case 3:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10303.ToString();
                                break;
                            }
                        case 4:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10304.ToString();
                                break;
                            }
                        case 5:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10305.ToString();
                                break;
                            }
                        case 6:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10306.ToString();
                                break;
                            }
                        case 7:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10307.ToString();
                                break;
                            }
                        case 8:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10308.ToString();
                                break;
                            }
                        case 9:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10309.ToString();
                                break;
                            }
                        case 10:
                            {
                                // At i = 10 the code switches to the unpadded form: the code is
                                // "10310" and the field is Rw10310.
                                itm.SubItems[2].Text = (result as Rw).Rw10310.ToString();
                                break;
                            }
                        case 11:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10311.ToString();
                                break;
                            }
                        case 12:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10312.ToString();
                                break;
                            }
                        case 13:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10313.ToString();
                                break;
                            }
                        case 14:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10314.ToString();
                                break;
                            }
                        case 15:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10315.ToString();
                                break;
                            }
                        case 16:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10316.ToString();
                                break;
                            }
                        case 17:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10317.ToString();
                                break;
                            }
                        case 18:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10318.ToString();
                                break;
                            }
                        case 19:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10319.ToString();
                                break;
                            }
                        case 20:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10320.ToString();
                                break;
                            }
                        case 21:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10321.ToString();
                                break;
                            }
                        case 22:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10322.ToString();
                                break;
                            }
                        case 23:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10323.ToString();
                                break;
                            }
                        case 24:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10324.ToString();
                                break;
                            }
                        case 25:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10325.ToString();
                                break;
                            }
                        case 26:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10326.ToString();
                                break;
                            }
                        case 27:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10327.ToString();
                                break;
                            }
                        case 28:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10328.ToString();
                                break;
                            }
                        case 29:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10329.ToString();
                                break;
                            }
                        case 30:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10330.ToString();
                                break;
                            }
                        case 31:
                            {
                                // Last index for region 103: row 10331 gets Rw10331.
                                itm.SubItems[2].Text = (result as Rw).Rw10331.ToString();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 設置城市 4 裡各郡的資訊
        /// </summary>
        /// <param name="result"></param>
        void LoadCity4Fb(Personal result)
        {
            // Region 104 has the most indices of the four, 32 (1 to 32), with prefix "104". The
            // bound 33 is one above the last case label.
            for (int i = 1; i < 33; i++)
            {
                string code = null;

                // i = 8 gives "1040" + 8 = "10408", and i = 32 gives "104" + 32 = "10432".
                if (i.ToString().Length == 1)
                {
                    code = "1040" + i;
                }
                else
                {
                    code = "104" + i;
                }

                // Search and write work as in the other three Load methods; only the prefix, the
                // number of indices and the Rw properties differ.
                ListViewItem itm = lstNormal.FindItemWithText(code);

                // Skips any index whose row is not in the list, leaving that row's count as it
                // was.
                if (itm != null)
                {
                    switch (i)
                    {
                        case 1:
                            {
                                // result must be an Rw here too. Rw10401 lands in column 2 of row
                                // 10401.
                                itm.SubItems[2].Text = (result as Rw).Rw10401.ToString();
                                break;
                            }
                        case 2:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10402.ToString();
                                break;
                            }
                        case 3:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10403.ToString();
                                break;
                            }
                        case 4:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10404.ToString();
                                break;
                            }
                        case 5:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10405.ToString();
                                break;
                            }
                        case 6:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10406.ToString();
                                break;
                            }
                        case 7:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10407.ToString();
                                break;
                            }
                        case 8:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10408.ToString();
                                break;
                            }
                        case 9:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10409.ToString();
                                break;
                            }
                        case 10:
                            {
                                // i = 10: the code is "10410" and the field is Rw10410.
                                itm.SubItems[2].Text = (result as Rw).Rw10410.ToString();
                                break;
                            }
                        case 11:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10411.ToString();
                                break;
                            }
                        case 12:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10412.ToString();
                                break;
                            }
                        case 13:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10413.ToString();
                                break;
                            }
                        case 14:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10414.ToString();
                                break;
                            }
                        case 15:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10415.ToString();
                                break;
                            }
                        case 16:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10416.ToString();
                                break;
                            }
                        case 17:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10417.ToString();
                                break;
                            }
                        case 18:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10418.ToString();
                                break;
                            }
                        case 19:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10419.ToString();
                                break;
                            }
                        case 20:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10420.ToString();
                                break;
                            }
                        case 21:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10421.ToString();
                                break;
                            }
                        case 22:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10422.ToString();
                                break;
                            }
                        case 23:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10423.ToString();
                                break;
                            }
                        case 24:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10424.ToString();
                                break;
                            }
                        case 25:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10425.ToString();
                                break;
                            }
                        case 26:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10426.ToString();
                                break;
                            }
                        case 27:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10427.ToString();
                                break;
                            }
                        case 28:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10428.ToString();
                                break;
                            }
                        case 29:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10429.ToString();
                                break;
                            }
                        case 30:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10430.ToString();
                                break;
                            }
                        case 31:
                            {
                                itm.SubItems[2].Text = (result as Rw).Rw10431.ToString();
                                break;
                            }
                        case 32:
                            {
                                // Last index for region 104: row 10432 gets Rw10432, completing
                                // the loop.
                                itm.SubItems[2].Text = (result as Rw).Rw10432.ToString();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        #endregion
    }
}
