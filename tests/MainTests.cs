/*
 * The jobs of the main window that the refresh tick and its buttons run themselves, through the
 * form as the program joins it and against the stand-in: the trial gate, log-in, start, the tick's
 * branches, settings, log, regions, the dungeon runs and the daily legion routines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ly.Model;
using Xunit;

namespace SelreTec.Tests
{
    public class MainTests
    {
        /// <summary>
        /// A list of JSON properties without the outer braces, so each test wraps it in "{...}" or
        /// appends more actions after a comma. These four actions are the ones login sends;
        /// LogInFillsTheListsAndEnablesStart finds their BossId, Uid and Name values in the lists.
        /// </summary>
        public const string Login = "'user.login':[[{'Uid':'10001','Title':'測試伺服器','Name':'測試主將','Lv':'60'}]],'team.list':[[{'Name':'黃巾','Lv':'35','BossId':'501'}]],'grain.legion':[[{'Name':'龍騰','Num':'0/2','Uid':'3001'}]],'legion.shop':[[{'Name':'高級飼料','Buy':'0/1','ItemId':'801'}]]";
        /// <summary>
        /// Deleted before and after the tests whose once-a-day jobs read it, so each starts without
        /// a file that an earlier run may have left.
        /// </summary>
        private static readonly string TimeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "time.txt");

        /// <summary>
        /// Logs in behind the trial gate, as a test may.
        /// </summary>
        public static void LogIn(Game game)
        {
            // The local server refuses every trial request, so the button is enabled directly
            // rather than through button3_Click.
            game.Get<Button>("button1").Enabled = true;
            // The tests assert right after this returns, without waiting, so login's requests and
            // list filling are done by the time Click returns.
            game.Click("button1_Click");
        }

        [Fact]
        public void TrialIsRefusedAndLogInStaysDisabled()
        {
            // With "{}", any action other than the trial is answered with "[]", so only the trial
            // path can give a meaningful reply.
            using (Game game = new Game("{}"))
            {
                game.Click("button3_Click");
                // Single shows that the trial click sends exactly one request; its body is the
                // encoded empty list "[]".
                Assert.Equal("trial data=%5B%5D", game.Server.Requests.Single());
                // Log lines carry a time prefix, hence EndsWith; Log[0] is the newest line, which
                // the 1234 check in TickErrorsEndItBeforeTheLabels relies on.
                Assert.EndsWith("【免費試用】-試用申請已拒絕", game.Log[0]);
                Assert.False(game.Get<Button>("button1").Enabled);
            }
        }

        [Fact]
        public void LogInFillsTheListsAndEnablesStart()
        {
            using (Game game = new Game("{" + Login + "}"))
            {
                LogIn(game);
                Assert.Equal("10001", game.Get<string>("_uid"));
                Assert.Equal("測試伺服器", GameSetting.WebTitle);
                Assert.Equal("測試主將", game.Get<Label>("lblName").Text);
                ListView shilian = game.Get<ListView>("lstShiLian");
                // No Login reply carries this data, yet six trial rows appear; column 4 is the
                // status, where "-" marks a row still waiting to run.
                Assert.Equal(6, shilian.Items.Count);
                Assert.All(shilian.Items.Cast<ListViewItem>(), i => Assert.Equal("-", i.SubItems[4].Text));
                Assert.Equal(12, game.Get<ListView>("lst30Fb").Items.Count);
                // Column 3 holds the BossId from the team.list reply.
                Assert.Equal("501", game.Get<ListView>("lstManyFb").Items[0].SubItems[3].Text);
                // Column 3 holds the Uid from the grain.legion reply.
                Assert.Equal("3001", game.Get<ListView>("lstGroupDef").Items[0].SubItems[3].Text);
                // Item 0 of these three is the one DonationWaitsForItsSavedDate checks; it donates
                // under id 1001.
                Assert.Equal(3, game.Get<CheckedListBox>("checkedListBox1").Items.Count);
                Assert.Equal("高級飼料", game.Get<ListView>("lstJunTuanShangRen").Items[0].Text);
                Assert.True(game.Get<Button>("btnStart").Enabled);
            }
        }

        [Fact]
        public void LogInWithoutServerEnablesNothing()
        {
            // Nothing listens on the port, so the request throws and the call returns the 9999
            // model; login then logs a connection failure and leaves _uid null and Start disabled.
            using (Game game = new Game(null))
            {
                LogIn(game);
                Assert.EndsWith("【登入遊戲】-連接伺服器失敗", game.Log[0]);
                Assert.Null(game.Get<string>("_uid"));
                Assert.False(game.Get<Button>("btnStart").Enabled);
            }
        }

        [Fact]
        public void StartRefreshesThePlayerIntoTheLabels()
        {
            using (Game game = new Game("{" + Login + ",'user.info':[[{'Name':'主將甲','Lv':'61','Vip':'3','Jln':'50','Jlmax':'100','Con':'12000','Lq':'1','Yb':'2','RwCode':'10101','LoginT':100000,'Horseitem':2}]]}"))
            {
                LogIn(game);
                // Start refreshes the player in the background, so the labels change only later;
                // the loop pumps messages until lblName shows the user.info name or 20 s pass.
                game.Click("btnStart_Click");
                DateTime end = DateTime.Now.AddSeconds(20);
                while (game.Get<Label>("lblName").Text != "主將甲" && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal("主將甲", game.Get<Label>("lblName").Text);
                // Shows Jln/Jlmax from the reply, 50 and 100.
                Assert.Equal("50/100", game.Get<Label>("lbljl").Text);
                Assert.Equal(2, GameSetting.horseitem);
                Assert.Equal("10101", GameSetting.RwCode);
            }
        }

        [Fact]
        public void TickErrorsEndItBeforeTheLabels()
        {
            using (Game game = new Game(null))
            {
                // Tick passes the player straight to the refresh handler on this thread, so each
                // call below finishes before the next line.
                Rw player = Game.Player();
                player.Errorcode = 9000;
                game.Tick(player);
                // 9000 logs the expired-login line.
                Assert.EndsWith("【系統信息】-登入已過期,請重新登入遊戲", game.Log[0]);
                player.Errorcode = 9999;
                game.Tick(player);
                // 9999, a failed request, adds no log line.
                Assert.Single(game.Log);
                player.Errorcode = 1234;
                player.Errordesc = "【系統信息】-維護中";
                game.Tick(player);
                // Any other code logs Errordesc followed by the code, as the newest line.
                Assert.EndsWith("【系統信息】-維護中 1234", game.Log[0]);
                // No tick got as far as the labels, so the player's name was never shown.
                Assert.NotEqual("測試主將", game.Get<Label>("lblName").Text);
            }
        }

        [Fact]
        public void NewDayRestartsTheProgram()
        {
            using (Game game = new Game(null))
            {
                int[] before = Restarted();
                // A last start date from yesterday makes the tick start a new copy of the program
                // and end before it updates the labels.
                game.Set("Appdt", DateTime.Now.AddDays(-1));
                game.Tick(Game.Player());
                // Gives the new process time to appear under /proc.
                System.Threading.Thread.Sleep(500);
                // Except drops copies that were already running before the tick, so only the one
                // this tick started is counted.
                int[] started = Restarted().Except(before).ToArray();
                // Killed before the assertions, so a failing assertion leaves no copy running.
                foreach (int pid in started) Process.GetProcessById(pid).Kill();
                Assert.Single(started);
                Assert.NotEqual("測試主將", game.Get<Label>("lblName").Text);
            }
        }

        /// <summary>
        /// The processes that run the program's executable.
        /// </summary>
        private static int[] Restarted()
        {
            // Reads /proc, so this works only where the host exposes it; IOException covers a
            // process that exits between the listing and the read.
            return Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(p => p.All(char.IsDigit))
                .Where(p => { try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains("SelreTec.exe"); } catch (IOException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAtStart()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.json");
            try
            {
                // Settings go through setting.json: btnSaved writes it, and the second window
                // reads it back while it is built.
                using (Game game = new Game(null))
                {
                    game.Check("chkShiLian");
                    game.Get<TextBox>("txtJl").Text = "7";
                    game.Get<NumericUpDown>("att1").Value = 3;
                    game.Get<ComboBox>("cboFightVs").SelectedIndex = 1;
                    game.Click("btnSaved_Click");
                }
                using (Game game = new Game(null))
                {
                    Assert.True(game.Get<CheckBox>("chkShiLian").Checked);
                    Assert.Equal("7", game.Get<TextBox>("txtJl").Text);
                    Assert.Equal(3, game.Get<NumericUpDown>("att1").Value);
                    Assert.Equal(1, game.Get<ComboBox>("cboFightVs").SelectedIndex);
                }
            }
            finally
            {
                // Deleted so that later tests build windows with default settings.
                File.Delete(file);
            }
        }

        [Fact]
        public void ClearEmptiesTheTimedLog()
        {
            using (Game game = new Game(null))
            {
                game.Call("ShowMsg", "【系統信息】-測試");
                // ShowMsg puts an HH:mm:ss time and a space before the message.
                Assert.Matches(@"^\d\d:\d\d:\d\d 【系統信息】-測試$", game.Log[0]);
                game.Click("lblClear_Click");
                Assert.Empty(game.Log);
            }
        }

        [Fact]
        public void RegionChoiceFillsTheTownsAndTheRefreshTheirCounts()
        {
            using (Game game = new Game(null))
            {
                ListView towns = game.Get<ListView>("lstNormal");
                // Town counts come from the Rw fields of the current player, so the player is set
                // before the region is chosen.
                game.Set("personal", new Rw { Rw10101 = 3 });
                game.Get<ComboBox>("cboMapFb").SelectedIndex = 0;
                // Region 0 lists 18 towns; column 2 shows each town's count, 3 for 10101.
                Assert.Equal(18, towns.Items.Count);
                Assert.Equal("3", towns.FindItemWithText("10101").SubItems[2].Text);
                Rw player = Game.Player();
                player.Rw10118 = 4;
                // A tick refreshes the counts of the region already shown, here 10118 to 4.
                game.Tick(player);
                Assert.Equal("4", towns.FindItemWithText("10118").SubItems[2].Text);
                game.Get<ComboBox>("cboMapFb").SelectedIndex = 8;
                // Region 8 lists 41 towns; column 1 holds the town name.
                Assert.Equal(41, towns.Items.Count);
                Assert.Equal("臨戎", towns.Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void TrialDungeonStagesEndAtFinish()
        {
            // copy.herofight answers a win without Finish first, then a reply with Finish true;
            // any further fight would get the last reply again.
            using (Game game = new Game("{" + Login + ",'copy.enter':[[{'Dnum':0}]],'copy.herofight':[[{'Desc':'勝利'}],[{'Desc':'通關','Finish':true}]]}"))
            {
                LogIn(game);
                game.Check("chkShiLian");
                game.Get<ListView>("lstShiLian").Items[0].Checked = true;
                game.Tick(Game.Player());
                // Row 0 runs as dungeon 1; its stage rises from 1 to 2 and stops at the reply with
                // Finish, so exactly two fights are sent.
                Assert.Equal(new[] { "copy.herofight data=%5B1%2C1%5D", "copy.herofight data=%5B1%2C2%5D" }, game.Server.Requests.Where(r => r.StartsWith("copy.herofight")));
                Assert.Contains(game.Log, l => l.EndsWith("【試煉副本】-惡來典韋第2關,通關"));
                // A run that ends at Finish does not stop the trials.
                Assert.False(game.Get<bool>("_stopshilian"));
            }
        }

        [Fact]
        public void TrialRowsNotWaitingAreSkippedAndClearedRowsMarked()
        {
            using (Game game = new Game("{" + Login + ",'copy.enter':[[{'Errorcode':209,'Errordesc':'今日已通關'}]]}"))
            {
                LogIn(game);
                game.Check("chkShiLian");
                ListView rows = game.Get<ListView>("lstShiLian");
                rows.Items[0].Checked = true;
                // A status other than "-" makes the tick skip row 0.
                rows.Items[0].SubItems[4].Text = "失敗";
                rows.Items[1].Checked = true;
                game.Tick(Game.Player());
                // The filter takes all copy actions: only row 1, as dungeon 2, is entered, and its
                // error means no fight follows.
                Assert.Equal(new[] { "copy.enter data=%5B2%2C0%5D" }, game.Server.Requests.Where(r => r.StartsWith("copy.")));
                // The entry's Errordesc becomes row 1's status.
                Assert.Equal("今日已通關", rows.Items[1].SubItems[4].Text);
                Assert.True(game.Get<bool>("_stopshilian"));
            }
        }

        [Fact]
        public void TrialStageFailureMarksTheRowAndStopsTrials()
        {
            using (Game game = new Game("{" + Login + ",'copy.enter':[[{'Dnum':0}]],'copy.herofight':[[{'Errorcode':9998,'Errordesc':'兵力不足'}]]}"))
            {
                LogIn(game);
                game.Check("chkShiLian");
                ListView rows = game.Get<ListView>("lstShiLian");
                rows.Items[0].Checked = true;
                // The second tick shows that the trials stay stopped: copy.enter is sent only once
                // in all.
                game.Tick(Game.Player());
                game.Tick(Game.Player());
                // A failed stage marks the row 失敗, which also makes later ticks skip it.
                Assert.Equal("失敗", rows.Items[0].SubItems[4].Text);
                Assert.True(game.Get<bool>("_stopshilian"));
                Assert.Single(game.Actions.Where(a => a == "copy.enter"));
            }
        }

        [Fact]
        public void RegionalDungeonResetsBeforeFighting()
        {
            using (Game game = new Game("{" + Login + ",'copy.dyenter':[[{'Acceptcode':1}]],'copy.dyreset':[[{'Acceptcode':0}]],'copy.dyfight':[[{'Desc':'勝利','Finish':true}]]}"))
            {
                LogIn(game);
                game.Check("chkDiYu");
                game.Get<ListView>("lst30Fb").Items[0].Checked = true;
                game.Tick(Game.Player());
                // Acceptcode 1 from dyenter sends a reset before the fight; the order of the three
                // actions is asserted.
                Assert.Equal(new[] { "copy.dyenter", "copy.dyreset", "copy.dyfight" }, game.Actions.Where(a => a.StartsWith("copy.")));
                Assert.Contains(game.Log, l => l.EndsWith("【地域副本】-30級清剿殘餘第1關,勝利"));
            }
        }

        [Fact]
        public void DonationWaitsForItsSavedDate()
        {
            File.Delete(TimeFile);
            try
            {
                using (Game game = new Game("{" + Login + ",'legion.donate':[[{'Desc':'捐贈成功'}]]}"))
                {
                    LogIn(game);
                    game.Check("chkGroupDonate");
                    // 5 here becomes 50000 in the request and "5萬" in the log line, so the field
                    // is counted in units of 10000.
                    game.Get<TextBox>("txtDonate").Text = "5";
                    game.Get<CheckedListBox>("checkedListBox1").SetItemChecked(0, true);
                    game.Tick(Game.Player());
                    // The second tick sends no donation, because the first one set the next date
                    // for id 1001 to tomorrow.
                    game.Tick(Game.Player());
                    Assert.Equal(new[] { "legion.donate data=%5B1001%2C1%2C50000%5D" }, game.Server.Requests.Where(r => r.StartsWith("legion.donate")));
                    Assert.Contains(game.Log, l => l.EndsWith("【軍團捐贈】-軍團等級捐贈5萬銅錢,捐贈成功"));
                    Assert.Equal(DateTime.Today.AddDays(1), GameSetting.G1001);
                }
            }
            finally
            {
                File.Delete(TimeFile);
            }
        }

        [Fact]
        public void PatrolIsSubmittedAfterItsHours()
        {
            // No login here: the tick's jobs need only the player that Tick sets.
            using (Game game = new Game("{'hangup.info':[[{'Acceptcode':0,'Time':67600}]],'hangup.submit':[[{'Desc':'巡邏完成'}]]}"))
            {
                game.Check("chkXunluo");
                // With 8 hours chosen, the Time of 67600 in the info reply leads to a submit with
                // "[1]".
                game.Get<NumericUpDown>("numericUpDown2").Value = 8;
                game.Tick(Game.Player());
                Assert.Contains("hangup.submit data=%5B1%5D", game.Server.Requests);
                Assert.Contains(game.Log, l => l.EndsWith("【自動巡邏】-巡邏完成"));
            }
        }

        [Fact]
        public void LegionWarIsEnteredOnceADay()
        {
            File.Delete(TimeFile);
            try
            {
                using (Game game = new Game("{'legion.war':[[{'Desc':'報名成功'}]]}"))
                {
                    game.Check("chkJunTuanZhan");
                    game.Tick(Game.Player());
                    // Two ticks on the same day send the entry only once.
                    game.Tick(Game.Player());
                    Assert.Single(game.Actions.Where(a => a == "legion.war"));
                    Assert.Contains(game.Log, l => l.EndsWith("【軍團戰】-報名成功"));
                }
            }
            finally
            {
                File.Delete(TimeFile);
            }
        }

        [Fact]
        public void LegionTrialFightsAllButThreeAttempts()
        {
            // legion.trial answers Num 5 first and Num 3 after that; the last reply repeats.
            using (Game game = new Game("{'legion.trial':[[{'Num':5}],[{'Num':3}]],'legion.trialfight':[[{'Desc':'勝利'}]]}"))
            {
                game.Check("chkJunTuanShiLian");
                game.Tick(Game.Player());
                game.Tick(Game.Player());
                // Num 5 leaves 5 − 3 = 2 fights, and Num 3 leaves none and stops the routine.
                Assert.Equal(2, game.Actions.Count(a => a == "legion.trialfight"));
                Assert.True(game.Get<bool>("stopjuntuanshilian"));
            }
        }

        [Fact]
        public void HorseIsUpgradedOncePerFeed()
        {
            using (Game game = new Game("{'horse.upgrade':[[{'Desc':'洗練成功'}]]}"))
            {
                game.Check("chkZuoQi");
                Rw player = Game.Player();
                // Two feeds make two upgrades in one tick.
                player.Horseitem = 2;
                game.Tick(player);
                Assert.Equal(2, game.Actions.Count(a => a == "horse.upgrade"));
                // The newest line, from the second upgrade, ends with [0] after the item name.
                Assert.EndsWith("【一鍵洗坐騎】-洗練成功高級飼料[0]", game.Log[0]);
            }
        }
    }
}
