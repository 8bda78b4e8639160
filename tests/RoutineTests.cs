/*
 * The routines that the refresh tick starts, through the tick as the program joins it and against
 * the stand-in. A routine bound to a clock window runs under faketime at a time inside it (trait
 * Window, see run.sh); the others run at any time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ly.Model;
using Xunit;

namespace SelreTec.Tests
{
    public class RoutineTests
    {
        /// <summary>
        /// Lets the arena fight on this tick.
        /// </summary>
        private static void ArenaDue(Game game, TimeSpan after)
        {
            // The option alone does not make the arena due. The next two lines also move dtjing
            // and the picker, so the tick finds the arena time reached.
            game.Check("chkjingjichang");
            // dtjing is set a minute behind the current clock, so any comparison the tick makes
            // against it already lies in the past.
            game.Set("dtjing", DateTime.Now.AddMinutes(-1));
            // The picker takes today's date plus the time of day in after. 23:59:59 keeps it ahead
            // of the clock for almost the whole day. TimeSpan.Zero puts it at midnight, which has
            // already passed, and ArenaAfterItsTimeSpendsTheChallengesLeft relies on that to reach
            // the branch that spends every challenge.
            game.Get<DateTimePicker>("dateTimePicker3").Value = DateTime.Today + after;
        }

        [Fact]
        public void ArenaFightsTheChosenUnfilteredOpponent()
        {
            // The one arena.enter reply lists three opponents with different Power values. 甲 goes
            // into lstFightFilter below, so only 乙 and 丙 are left to choose from.
            using (Game game = new Game("{'arena.enter':[[{'Uid':'1','Name':'甲','Power':100,'Chance':2},{'Uid':'2','Name':'乙','Power':300,'Chance':2},{'Uid':'3','Name':'丙','Power':200,'Chance':2}]],'arena.fight':[[{'Desc':'勝利'}]]}"))
            {
                ArenaDue(game, new TimeSpan(23, 59, 59));
                game.Get<ListView>("lstFightFilter").Items.Add("甲");
                game.Tick(Game.Player());
                // %5B2%5D is the URL-encoded form of [2], the Uid of 乙. Comparing the whole
                // filtered sequence checks both that exactly one fight went out and that it went
                // to that opponent.
                Assert.Equal(new[] { "arena.fight data=%5B2%5D" }, game.Server.Requests.Where(r => r.StartsWith("arena.fight")));
                // Log[0] is expected to hold the line for the fight just made, which ends with the
                // opponent's name and the Desc of the arena.fight reply.
                Assert.EndsWith("【競技場】-挑戰[乙],勝利", game.Log[0]);

                // The arena is made due again before the second tick. The filter entry for 甲 stays
                // in the list.
                ArenaDue(game, new TimeSpan(23, 59, 59));
                // With cboFightVs at index 1 instead of its default, the next fight is expected to
                // go to Uid 3 (丙) rather than Uid 2.
                game.Get<ComboBox>("cboFightVs").SelectedIndex = 1;
                game.Tick(Game.Player());
                Assert.Equal("arena.fight data=%5B3%5D", game.Server.Requests.Last());
            }
        }

        [Fact]
        public void ArenaAfterItsTimeSpendsTheChallengesLeft()
        {
            // The arena.enter replies report Chance 2, then 1, then 0, while arena.fight has a
            // single reply. The test expects three enters and two fights, so the routine re-enters
            // after each fight and stops once Chance reaches 0.
            using (Game game = new Game("{'arena.enter':[[{'Uid':'2','Name':'乙','Chance':2}],[{'Uid':'2','Name':'乙','Chance':1}],[{'Uid':'2','Name':'乙','Chance':0}]],'arena.fight':[[{'Desc':'勝利'}]]}"))
            {
                ArenaDue(game, TimeSpan.Zero);
                game.Tick(Game.Player());
                Assert.Equal(2, game.Actions.Count(a => a == "arena.fight"));
                Assert.Equal(3, game.Actions.Count(a => a == "arena.enter"));
            }
        }

        [Fact]
        public void OrdersOnStagesStopAtTheOrdersKept()
        {
            // Each stage.fight reply reports Jln one lower than the last: 49, 48, 47, 46. With
            // txtJl at 47, exactly three fights are expected, so the run stops when the reported
            // value reaches 47 and the reply with 46 is never asked for.
            using (Game game = new Game("{'stage.fight':[[{'Jln':49,'Desc':'勝利'}],[{'Jln':48,'Desc':'勝利'}],[{'Jln':47,'Desc':'勝利'}],[{'Jln':46}]]}"))
            {
                game.Check("chkJl");
                game.Get<TextBox>("txtJl").Text = "47";
                game.Tick(Game.Player());
                game.Wait("_mGuankai");
                // All three requests go to the same stage, 10101. No other request may appear in
                // the list.
                Assert.Equal(Enumerable.Repeat("stage.fight data=%5B10101%5D", 3), game.Server.Requests);
                // GameSetting.RwJlMin is static, so it carries the txtJl value out of the form and
                // stays set after the test.
                Assert.Equal(47, GameSetting.RwJlMin);
                Assert.EndsWith("【巡邏體力】-關卡[10101],勝利", game.Log[0]);
            }
        }

        [Fact]
        public void LegionTempleOpensAndIsFoughtToItsEnd()
        {
            // legion.templefight answers Num 2 and then Num 0. The test expects two fights, so the
            // temple is fought until Num reaches 0.
            using (Game game = new Game("{'legion.opentemple':[[{'Desc':'神殿已開啟'}]],'legion.temple':[[{'Num':1}]],'legion.templefight':[[{'Num':2,'Desc':'勝利'}],[{'Num':0,'Desc':'神殿已完'}]]}"))
            {
                game.Check("chkOpenShenShu");
                game.Check("chkJunTuanShenShu");
                // Both pickers are set to midnight today, so the times they hold have already
                // passed when the tick runs.
                game.Get<DateTimePicker>("dateTimePicker1").Value = DateTime.Today;
                game.Get<DateTimePicker>("dateTimePicker2").Value = DateTime.Today;
                game.Tick(Game.Player());
                game.Wait("m_ShaoShui");
                Assert.Equal(2, game.Actions.Count(a => a == "legion.templefight"));
                // Both openshaoshui and startshaoshui must end true, one for each of the two
                // checked options.
                Assert.True(game.Get<bool>("openshaoshui") && game.Get<bool>("startshaoshui"));
                Assert.EndsWith("【軍團神殿】-神殿已完", game.Log[0]);
            }
        }

        [Fact, Trait("Window", "12:30")]
        public void GrainEscortIsFollowedToItsEnd()
        {
            // The three grain.enter replies give Lv 4, then Num 2 with Over 1, then Num 2 with
            // Over 2. The escort is followed over those replies, and grain.over is expected as the
            // last action.
            using (Game game = new Game("{" + MainTests.Login + ",'grain.enter':[[{'Lv':4}],[{'Num':2,'Over':1}],[{'Num':2,'Over':2}]],'grain.invite':[[{'Desc':'已請求護送'}]],'grain.over':[[{'Desc':'運糧完成'}]]}"))
            {
                MainTests.LogIn(game);
                game.Check("chkYunLiang");
                game.Get<RadioButton>("rdLv4").Checked = true;
                // Checking the first row of lstGroupDef is what the test ties to the 3001 carried
                // by grain.invite below.
                game.Get<ListView>("lstGroupDef").Items[0].Checked = true;
                game.Tick(Game.Player());
                game.Wait("m_YunLiang");
                Assert.Contains("grain.invite data=%5B3001%5D", game.Server.Requests);
                Assert.Equal("grain.over", game.Actions.Last());
                Assert.EndsWith("【自動運糧】-運糧完成", game.Log[0]);
                // _yunliang must be false once the escort has ended.
                Assert.False(game.Get<bool>("_yunliang"));
            }
        }

        [Fact, Trait("Window", "12:30")]
        public void GrainRefreshRefused2287EndsTheRunWithOverGrain()
        {
            // The first tick runs the escort to its end on the first two grain.enter replies. The
            // second tick gets Lv 1, and its grain.flush is refused with Errorcode 2287.
            using (Game game = new Game("{'grain.enter':[[{'Lv':4}],[{'Num':2,'Over':2}],[{'Lv':1}]],'grain.flush':[[{'Errorcode':2287,'Errordesc':'運糧已結束'}]],'grain.over':[[{'Desc':'運糧完成'}],[{'Desc':'領取獎勵'}]]}"))
            {
                game.Check("chkYunLiang");
                game.Get<RadioButton>("rdLv4").Checked = true;
                game.Tick(Game.Player());
                game.Wait("m_YunLiang");
                game.Tick(Game.Player());
                // Skip(3) drops the first run's three actions: two enters and an over. The second
                // run must then be an enter, the refused flush and an over, in that order.
                Assert.Equal(new[] { "grain.enter", "grain.flush", "grain.over" }, game.Actions.Skip(3));
                // Log[0] must match the second grain.over reply rather than the first, so the
                // newest entry is expected at index 0.
                Assert.EndsWith("【自動運糧】-領取獎勵", game.Log[0]);
                Assert.False(game.Get<bool>("_yunliang"));
            }
        }

        [Fact, Trait("Window", "11:05")]
        public void WuShengBuysItsBuffsAndFightsUntilTheBossFalls()
        {
            using (Game game = new Game("{'boss.enter':[[{'BossHp':'100000','BossLv':'60'}]],'boss.buff':[[{'Desc':'鼓舞成功'}]],'boss.fight':[[{'BossHp':'50000','Desc':'造成傷害'}],[{'BossHp':'0','Desc':'擊敗BOSS'}]]}"))
            {
                game.Check("chkwusheng");
                // With att1 and pow1 at 1, one buff of each kind is expected: [100001,1] and
                // [100001,2] in the requests below.
                game.Get<NumericUpDown>("att1").Value = 1;
                game.Get<NumericUpDown>("pow1").Value = 1;
                game.Tick(Game.Player());
                // _wusheng is already true right after the tick, before the wait. It is false
                // again once the boss falls.
                Assert.True(game.Get<bool>("_wusheng"));
                game.Wait("m_WuSheng");
                Assert.Contains("boss.buff data=%5B100001%2C1%5D", game.Server.Requests);
                Assert.Contains("boss.buff data=%5B100001%2C2%5D", game.Server.Requests);
                // BossHp goes 100000, 50000, 0 across the replies, so two fights are needed before
                // the routine stops.
                Assert.Equal(2, game.Actions.Count(a => a == "boss.fight"));
                Assert.True(game.Get<int>("buffatt") == 1 && game.Get<int>("buffpow") == 1 && game.Get<bool>("buff"));
                Assert.EndsWith("【武聖挑戰】-擊敗BOSS", game.Log[0]);
                Assert.False(game.Get<bool>("_wusheng"));
            }
        }

        [Fact, Trait("Window", "11:05")]
        public void BossCode381LeavesTheFlagClear()
        {
            // boss.enter is refused with Errorcode 381. Nothing further starts, so the test
            // asserts without any wait.
            using (Game game = new Game("{'boss.enter':[[{'Errorcode':381,'Errordesc':'BOSS未開啟'}]]}"))
            {
                game.Check("chkwusheng");
                game.Tick(Game.Player());
                Assert.False(game.Get<bool>("_wusheng"));
                Assert.Equal(new[] { "boss.enter" }, game.Actions);
            }
        }

        [Fact, Trait("Window", "16:10")]
        public void FeiJiangFightsItsBoss()
        {
            using (Game game = new Game("{'boss.enter':[[{'BossHp':'80000','BossLv':'70'}]],'boss.fight':[[{'BossHp':'0','Desc':'擊敗BOSS'}]]}"))
            {
                game.Check("chkfeijiang");
                game.Tick(Game.Player());
                game.Wait("m_FeiJiang");
                // The enter carries 100002, whereas the WuSheng buffs carry 100001. The same
                // boss.enter reply shape serves both.
                Assert.Equal("boss.enter data=%5B100002%5D", game.Server.Requests[0]);
                Assert.EndsWith("【飛將挑戰】-擊敗BOSS", game.Log[0]);
                Assert.False(game.Get<bool>("_feijiang"));
            }
        }

        [Fact, Trait("Window", "21:20")]
        public void FactionWarIsFoughtToItsEnd()
        {
            using (Game game = new Game("{'shili.enter':[[{'BossHp':'5000','BossLv':'50'}]],'shili.fight':[[{'BossHp':'0','Desc':'勢力戰勝利'}]]}"))
            {
                game.Check("chkshili");
                game.Tick(Game.Player());
                game.Wait("m_ShiLi");
                Assert.EndsWith("【勢力戰】-勢力戰勝利", game.Log[0]);
                Assert.False(game.Get<bool>("_shili"));
            }
        }

        [Fact, Trait("Window", "21:20")]
        public void FactionCode1361StillStartsTheFight()
        {
            // shili.enter is refused with 1361, but unlike the boss code 381 the fight is still
            // expected to follow.
            using (Game game = new Game("{'shili.enter':[[{'Errorcode':1361,'Errordesc':'狀態錯誤'}]],'shili.fight':[[{'BossHp':'0','Desc':'勢力戰勝利'}]]}"))
            {
                game.Check("chkshili");
                game.Tick(Game.Player());
                game.Wait("m_ShiLi");
                Assert.Equal(new[] { "shili.enter", "shili.fight" }, game.Actions);
            }
        }

        [Fact, Trait("Window", "20:40")]
        public void CityWarIsFoughtToItsEnd()
        {
            using (Game game = new Game("{'city.enter':[[{'BossHp':'9000','BossLv':'70'}]],'city.fight':[[{'BossHp':'0','Desc':'攻城成功'}]]}"))
            {
                game.Check("chkChengChiZhan");
                game.Tick(Game.Player());
                Assert.True(game.Get<bool>("_chengchizhan"));
                game.Wait("m_GroupFight");
                // city.enter goes out with [0] as its data.
                Assert.Equal("city.enter data=%5B0%5D", game.Server.Requests[0]);
                Assert.EndsWith("【城池戰】-攻城成功", game.Log[0]);
                Assert.False(game.Get<bool>("_chengchizhan"));
            }
        }

        /// <summary>
        /// Logs in and lets the tick open a room for the first team dungeon.
        /// </summary>
        private static void TeamDue(Game game)
        {
            // LogIn comes before the options are set because the team routine works with a
            // logged-in player.
            MainTests.LogIn(game);
            game.Check("chkDuoRenFb");
            game.Check("chkDuoRenFbRenShui");
            // Only the first row of lstManyFb is checked. Its fourth sub-item and its name, 黃巾,
            // are what the team tests check afterwards.
            game.Get<ListView>("lstManyFb").Items[0].Checked = true;
            // _stopshilian is set directly on the form before the tick. The team tests rely on it
            // being true.
            game.Set("_stopshilian", true);
            game.Tick(Game.Player());
            game.Wait("m_DuoRenFB");
        }

        [Fact]
        public void TeamDungeonWaitsForTheTeamAndMarksItsRow()
        {
            // team.room answers Full false and then Full true, so the room is polled twice before
            // team.fight is sent.
            using (Game game = new Game("{" + MainTests.Login + ",'team.enter':[[{'AwardNum':1}]],'team.create':[[{'RoomId':'9001'}]],'team.room':[[{'Full':false}],[{'Full':true}]],'team.fight':[[{'Desc':'通關','Finish':true,'AwardNum':2}]]}"))
            {
                TeamDue(game);
                Assert.Equal(2, game.Server.Requests.Count(r => r == "team.room data=%5B9001%5D"));
                Assert.Equal("今日已通關", game.Get<ListView>("lstManyFb").Items[0].SubItems[4].Text);
                Assert.EndsWith("【組隊副本】-黃巾,通關", game.Log[0]);
                // _fbaward takes the AwardNum 2 from the fight reply, replacing the 1 that
                // team.enter reported.
                Assert.Equal(2, game.Get<int>("_fbaward"));
                Assert.False(game.Get<bool>("_startmanyfb"));
                // Once the dungeon is finished, _startmanyfb ends false and _stopmanyfb ends true.
                Assert.True(game.Get<bool>("_stopmanyfb"));
            }
        }

        [Fact]
        public void TeamRoomTakenIsFoundThroughFindTeam()
        {
            // team.create is refused with 1500. The test expects a team.find with [501,10001] and
            // then the fight in the room 9002 that find returns.
            using (Game game = new Game("{" + MainTests.Login + ",'team.enter':[[{'AwardNum':1}]],'team.create':[[{'Errorcode':1500}]],'team.find':[[{'RoomId':'9002'}]],'team.room':[[{'Full':true}]],'team.fight':[[{'Desc':'通關','Finish':true}]]}"))
            {
                TeamDue(game);
                Assert.Contains("team.find data=%5B501%2C10001%5D", game.Server.Requests);
                Assert.Contains("team.fight data=%5B9002%5D", game.Server.Requests);
            }
        }

        [Fact, Trait("Window", "14:30")]
        public void CrossServerFightIsFollowedToItsResult()
        {
            // point.room answers 戰鬥中 first and then a finished 勝利. The last request is therefore
            // the second poll of room 7001.
            using (Game game = new Game("{" + MainTests.Login + ",'point.enter':[[{'Chance':3,'Score':120}]],'point.create':[[{'RoomId':'7001'}]],'point.room':[[{'Status':'戰鬥中'}],[{'Status':'勝利','Finish':true,'Desc':'勝利,積分+30'}]]}"))
            {
                MainTests.LogIn(game);
                game.Check("chkPointFigh");
                game.Tick(Game.Player());
                game.Wait("m_ServerFight");
                Assert.Equal("point.room data=%5B7001%5D", game.Server.Requests.Last());
                Assert.Equal("勝利", game.Get<Label>("lblPointStatus").Text);
                // lblPoint shows the Score 120 from point.enter, not anything taken from the room
                // replies.
                Assert.Equal("120", game.Get<Label>("lblPoint").Text);
                Assert.EndsWith("【跨服戰】-勝利,積分+30", game.Log[0]);
                Assert.False(game.Get<bool>("_point"));
            }
        }

        [Fact, Trait("Window", "14:30")]
        public void CrossServerWithoutChanceEndsTheRun()
        {
            using (Game game = new Game("{'point.enter':[[{'Chance':0}]]}"))
            {
                game.Check("chkPointFigh");
                game.Tick(Game.Player());
                // With Chance 0 only point.enter is sent, and _point stays true, unlike the
                // finished run where it ends false.
                Assert.True(game.Get<bool>("_point"));
                Assert.Equal(new[] { "point.enter" }, game.Actions);
            }
        }

        [Fact]
        public void QuestionsAreAnsweredUntilNoneIsLeft()
        {
            // The ask.enter replies count Num down from 2 to 0. Each answer sends the reply's Id
            // and Answer, and the run stops at Num 0.
            using (Game game = new Game("{'ask.enter':[[{'Id':'1','Answer':'A','Num':2}],[{'Id':'2','Answer':'B','Num':1}],[{'Num':0}]],'ask.answer':[[{'Desc':'回答正確'}]]}"))
            {
                game.Check("chkAsk");
                game.Tick(Game.Player());
                game.Wait("m_Ask");
                Assert.Equal(new[] { "ask.answer data=%5B1%2CA%5D", "ask.answer data=%5B2%2CB%5D" }, game.Server.Requests.Where(r => r.StartsWith("ask.answer")));
                Assert.EndsWith("【問答】-回答正確", game.Log[0]);
                Assert.True(game.Get<bool>("_stopask"));
            }
        }

        [Fact]
        public void LevelUpRunsTheMainMissionOnce()
        {
            using (Game game = new Game("{'mission.main':[[{'Name':'第一章','Desc':'任務完成'}]]}"))
            {
                game.Check("chkRunMainMission");
                // The first tick uses the default player. The second tick passes a player with Lv
                // "61", and the test expects that change to start tmrMission.
                game.Tick(Game.Player());
                Rw player = Game.Player();
                player.Lv = "61";
                game.Tick(player);
                Timer timer = game.Get<Timer>("tmrMission");
                Assert.True(timer.Enabled);
                DateTime end = DateTime.Now.AddSeconds(10);
                // tmrMission is a Windows Forms timer, which raises Tick through the message loop.
                // Application.DoEvents is pumped for up to ten seconds until the timer turns
                // itself off.
                while (timer.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.False(timer.Enabled);
                Assert.Equal("第一章", game.Get<Label>("lblMissionName").Text);
                // Across both ticks and the timer run, exactly one mission.main request is
                // expected.
                Assert.Equal(new[] { "mission.main" }, game.Actions);
            }
        }
    }
}
