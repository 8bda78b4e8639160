/*
 * The main window as the program builds it: every job control sits on a tab of the form, and the
 * list views have the columns the routines read.
 */
using System.Windows.Forms;
using Xunit;

namespace SelreTec.Tests
{
    /// <summary>
    /// Builds the window with null replies, so no local server runs and only what the constructor
    /// lays out is checked.
    /// </summary>
    public class LayoutTests
    {
        [Fact]
        public void JobControlsArePlacedWithTheirColumns()
        {
            using (Game game = new Game(null))
            {
                string[] jobs = { "button1", "button3", "btnStart", "btnSaved", "lblClear", "lstInfo", "cboMapFb", "lstNormal", "chkShiLian", "lstShiLian", "chkDiYu", "lst30Fb", "lstJunTuanShangRen", "chkGroupDonate", "txtDonate", "checkedListBox1", "chkjingjichang", "cboFightVs", "dateTimePicker3", "lstFightFilter", "chkJl", "txtJl", "chkXunluo", "numericUpDown2", "chkDoubleExp", "chkJunTuanZhan", "chkOpenShenShu", "dateTimePicker2", "chkJunTuanShenShu", "dateTimePicker1", "chkJunTuanShiLian", "chkZuoQi", "chkYunLiang", "rdLv1", "rdLv4", "chkgFu", "lstGroupDef", "chkwusheng", "att1", "pow1", "chkfeijiang", "att2", "pow2", "chkshili", "chkChengChiZhan", "chkDuoRenFb", "lstManyFb", "chkDuoRenFbRenShui", "chkPointFigh", "lblPoint", "lblPointStatus", "chkAsk", "chkRunMainMission", "lblMissionName" };
                foreach (string name in jobs)
                {
                    // The field is read by name, so a name that no longer exists on Main fails
                    // here before the placement check.
                    Control c = game.Get<Control>(name);
                    // FindForm returns null for a control that was created but never added to a
                    // container on the form, so such a control fails by name.
                    Assert.True(c.FindForm() == game.Form, name + " is not placed");
                }
                Assert.Equal(5, game.Get<ListView>("lstShiLian").Columns.Count);
                Assert.Equal(4, game.Get<ListView>("lst30Fb").Columns.Count);
                Assert.Equal(4, game.Get<ListView>("lstNormal").Columns.Count);
                Assert.Equal(5, game.Get<ListView>("lstManyFb").Columns.Count);
                Assert.Equal(4, game.Get<ListView>("lstGroupDef").Columns.Count);
                Assert.Equal(3, game.Get<ListView>("lstJunTuanShangRen").Columns.Count);
                // Nine regions; RegionChoiceFillsTheTownsAndTheRefreshTheirCounts selects the
                // first and the last, indexes 0 and 8.
                Assert.Equal(9, game.Get<ComboBox>("cboMapFb").Items.Count);
            }
        }
    }
}
