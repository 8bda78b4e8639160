/*
 * The routines that the refresh tick starts: the arena (on the UI thread), and the BackgroundWorkers
 * of the stage orders, the legion temple, the grain escort, the two boss challenges, the faction
 * and city wars, the team dungeon, the cross-server fight and the quiz, which send their requests
 * off the UI thread and report each reply's message to the log. tmrMission runs the main mission
 * once after a level-up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ly.Model;

namespace SelreTec
{
    public partial class Main : Form
    {
        // 決鬥 BOSS 已買的加成
        private bool buff;
        private int buffatt;
        private int buffpow;
        // 各例程已開始 (或今日已完)
        private bool _yunliang;
        private bool _wusheng;
        private bool _feijiang;
        private bool _shili;
        private bool _chengchizhan;
        private bool _point;
        private bool _startmanyfb;
        private bool _stopmanyfb;
        private bool _stopask;
        // 組隊副本與跨服戰的房間
        private string _fbtitle;
        private string _fbbossid;
        private string _fbroomid;
        private int _fbaward;
        private string _serverroomid;
        private int _lastPoint;
        // 運糧的訊息, 由 m_YunLiang 的 ProgressChanged 顯示
        private string _yunliangMsg;

        private BackgroundWorker _mGuankai = new BackgroundWorker();
        private BackgroundWorker m_ShaoShui = new BackgroundWorker();
        private BackgroundWorker m_YunLiang = new BackgroundWorker();
        private BackgroundWorker m_WuSheng = new BackgroundWorker();
        private BackgroundWorker m_FeiJiang = new BackgroundWorker();
        private BackgroundWorker m_ShiLi = new BackgroundWorker();
        private BackgroundWorker m_GroupFight = new BackgroundWorker();
        private BackgroundWorker m_DuoRenFB = new BackgroundWorker();
        private BackgroundWorker m_ServerFight = new BackgroundWorker();
        private BackgroundWorker m_Ask = new BackgroundWorker();

        #region 背景例程

        /// <summary>
        /// Makes bw run doWork and report its messages; completed runs when it ends, and progress
        /// replaces the log handler.
        /// </summary>
        private void Wire(BackgroundWorker bw, DoWorkEventHandler doWork, RunWorkerCompletedEventHandler completed, ProgressChangedEventHandler progress = null)
        {
            bw.WorkerReportsProgress = true;
            bw.DoWork += doWork;
            bw.RunWorkerCompleted += completed;
            bw.ProgressChanged += progress ?? Routine_ProgressChanged;
        }

        /// <summary>
        /// Shows the message a worker reported.
        /// </summary>
        private void Routine_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ShowMsg((string)e.UserState);
        }

        /// <summary>
        /// Sends fight again and again and reports each reply's message, until a reply is an error
        /// or done says the fight is over.
        /// </summary>
        private static void FightUntil<T>(BackgroundWorker bw, Func<List<T>> fight, Func<T, string> desc, Func<T, bool> done) where T : Reply
        {
            bool more;
            do
            {
                more = false;
                foreach (T info in fight())
                {
                    bw.ReportProgress(0, info.Errorcode > 0 ? info.Errordesc : desc(info));
                    more = info.Errorcode == 0 && !done(info);
                }
            } while (more);
        }

        #endregion

        #region 競技場

        /// <summary>
        /// Fights the first eligible opponent; with all, enters and fights again until no challenge
        /// is left or a reply is an error.
        /// </summary>
        private void Jingjinchan(bool all)
        {
            do
            {
                JingJiChang vs = ArenaOpponents().FirstOrDefault();
                if (vs == null || !FightArena(vs)) return;
            } while (all);
        }

        private void Jingjinchan2()
        {
            // Picks the eligible opponent with the lowest Power instead of the first one.
            JingJiChang vs = ArenaOpponents().OrderBy(o => o.Power).FirstOrDefault();
            if (vs != null) FightArena(vs);
        }

        /// <summary>
        /// Enters the arena: the opponents with challenges left whose names lstFightFilter does not
        /// hold; an error is shown.
        /// </summary>
        private List<JingJiChang> ArenaOpponents()
        {
            List<JingJiChang> eligible = new List<JingJiChang>();
            foreach (JingJiChang vs in ly.Command.EnterJingJiChang(lblDomain.Text, GameSetting.Formurl))
            {
                if (vs.Errorcode > 0) ShowMsg(vs.Errordesc);
                else if (vs.Chance > 0 && !lstFightFilter.Items.Cast<ListViewItem>().Any(f => f.Text == vs.Name)) eligible.Add(vs);
            }
            return eligible;
        }

        /// <summary>
        /// Fights vs once and shows the reply; false when it was an error.
        /// </summary>
        private bool FightArena(JingJiChang vs)
        {
            bool ok = false;
            foreach (FightBoss info in ly.Command.FightJingJiChang(lblDomain.Text, GameSetting.Formurl, vs.Uid, vs.Name))
            {
                ok = info.Errorcode == 0;
                ShowMsg(ok ? info.Desc : info.Errordesc);
            }
            return ok;
        }

        #endregion

        #region 巡邏體力

        /// <summary>
        /// Fights the current stage while the orders left are above the ones to keep (txtJl).
        /// </summary>
        private void _mGuankai_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            bool ok = true;
            while (ok && GameSetting.RwJlMin > GameSetting.RwJlMax)
            {
                ok = false;
                foreach (FightBoss info in ly.Command.FightGuanKa(domain, formurl, GameSetting.RwCode))
                {
                    ok = info.Errorcode == 0;
                    if (ok) GameSetting.RwJlMin = info.Jln;
                    _mGuankai.ReportProgress(0, ok ? info.Desc : info.Errordesc);
                }
            }
        }

        #endregion

        #region 軍團神殿

        private void m_ShaoShui_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            FightUntil(m_ShaoShui, () => ly.Command.FightShaoShui(domain, formurl), r => r.Desc, r => r.Num == 0);
        }

        #endregion

        #region 運糧

        /// <summary>
        /// Asks the chosen legion to escort, follows the cart until it arrives (Over 2) and ends
        /// the escort. An error ends the follow.
        /// </summary>
        private void m_YunLiang_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            if (!String.IsNullOrEmpty(GameSetting.YunLiangUid))
            {
                foreach (GrainDefender info in ly.Command.InviteGrain(domain, formurl, GameSetting.YunLiangUid))
                    YunLiangReport(info.Errorcode > 0 ? info.Errordesc : info.Desc);
            }
            bool follow;
            do
            {
                Thread.Sleep(2000);
                follow = false;
                foreach (GrainDefender info in ly.Command.EnterGrain(domain, formurl))
                {
                    if (info.Errorcode > 0) YunLiangReport(info.Errordesc);
                    follow = info.Errorcode == 0 && info.Over < 2;
                }
            } while (follow);
            foreach (GrainDefender info in ly.Command.OverGrain(domain, formurl))
                YunLiangReport(info.Errorcode > 0 ? info.Errordesc : info.Desc);
        }

        /// <summary>
        /// Reports msg through _yunliangMsg, as the tick does.
        /// </summary>
        private void YunLiangReport(string msg)
        {
            _yunliangMsg = msg;
            m_YunLiang.ReportProgress(0);
        }

        private void m_YunLiang_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ShowMsg(_yunliangMsg);
        }

        #endregion

        #region 決鬥 BOSS

        private void m_WuSheng_DoWork(object sender, DoWorkEventArgs e)
        {
            FightBossRoutine(m_WuSheng, "武聖挑戰", "data=%5B100001%5D", att1.Value, pow1.Value);
        }

        private void m_FeiJiang_DoWork(object sender, DoWorkEventArgs e)
        {
            FightBossRoutine(m_FeiJiang, "飛將挑戰", "data=%5B100002%5D", att2.Value, pow2.Value);
        }

        /// <summary>
        /// Buys up to att attack buffs, then up to pow power buffs (an error stops the buying), and
        /// fights the boss until it falls or a reply is an error.
        /// </summary>
        private void FightBossRoutine(BackgroundWorker bw, string name, string data, decimal att, decimal pow)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            while (buffatt < att && BuyBossBuff(bw, domain, formurl, name, data, 1)) buffatt++;
            // buffatt stays below att only after an error, which also skips the power buffs.
            while (buffatt >= att && buffpow < pow && BuyBossBuff(bw, domain, formurl, name, data, 2)) buffpow++;
            buff = true;
            FightUntil(bw, () => ly.Command.FightBoss(domain, formurl, name, data), r => r.Desc, r => r.BossHp == "0");
        }

        /// <summary>
        /// Buys one buff (1 attack, 2 power) and reports the reply; false when it was an error.
        /// </summary>
        private static bool BuyBossBuff(BackgroundWorker bw, string domain, string formurl, string name, string data, int kind)
        {
            bool ok = false;
            foreach (FeiJiang info in ly.Command.BossBuff(domain, formurl, name, data, kind))
            {
                ok = info.Errorcode == 0;
                bw.ReportProgress(0, ok ? info.Desc : info.Errordesc);
            }
            return ok;
        }

        #endregion

        #region 勢力戰與城池戰

        private void m_ShiLi_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            FightUntil(m_ShiLi, () => ly.Command.FightShiLi(domain, formurl), r => r.Desc, r => r.BossHp == "0");
        }

        private void m_GroupFight_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            FightUntil(m_GroupFight, () => ly.Command.FightChengChiZhan(domain, formurl), r => r.Desc, r => r.BossHp == "0");
        }

        #endregion

        #region 組隊副本

        /// <summary>
        /// Waits until the room _fbroomid is full (an error ends the run), then fights it; the
        /// result is true when the dungeon is cleared for today.
        /// </summary>
        private void m_DuoRenFB_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            bool wait, full = false;
            do
            {
                Thread.Sleep(2000);
                wait = false;
                foreach (Team room in ly.Command.TeamRoom(domain, formurl, _fbroomid))
                {
                    if (room.Errorcode > 0) m_DuoRenFB.ReportProgress(0, room.Errordesc);
                    full = room.Errorcode == 0 && room.Full;
                    wait = room.Errorcode == 0 && !room.Full;
                }
            } while (wait);
            if (!full) return;
            foreach (Team info in ly.Command.FightTeam(domain, formurl, _fbroomid, _fbtitle))
            {
                if (info.Errorcode > 0)
                {
                    m_DuoRenFB.ReportProgress(0, info.Errordesc);
                }
                else
                {
                    m_DuoRenFB.ReportProgress(0, info.Desc);
                    _fbaward = info.AwardNum;
                    if (info.Finish) e.Result = true;
                }
            }
        }

        /// <summary>
        /// Marks a cleared dungeon in lstManyFb and lets the tick choose the next one.
        /// </summary>
        private void m_DuoRenFB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _startmanyfb = false;
            _stopmanyfb = true;
            if (e.Result is true)
            {
                foreach (ListViewItem item in lstManyFb.Items)
                {
                    if (item.SubItems[3].Text == _fbbossid) item.SubItems[4].Text = "今日已通關";
                }
            }
        }

        #endregion

        #region 跨服戰

        /// <summary>
        /// Follows the room _serverroomid until the fight has its result or a reply is an error.
        /// </summary>
        private void m_ServerFight_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            bool wait;
            do
            {
                Thread.Sleep(2000);
                wait = false;
                foreach (ServerFight info in ly.Command.PointRoom(domain, formurl, _serverroomid))
                {
                    m_ServerFight.ReportProgress(0, info);
                    wait = info.Errorcode == 0 && !info.Finish;
                }
            } while (wait);
        }

        /// <summary>
        /// Shows the room's status, and logs the result or the error.
        /// </summary>
        private void m_ServerFight_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ServerFight info = (ServerFight)e.UserState;
            if (info.Errorcode > 0)
            {
                ShowMsg(info.Errordesc);
            }
            else
            {
                lblPointStatus.Text = info.Status;
                if (info.Finish) ShowMsg(info.Desc);
            }
        }

        #endregion

        #region 問答

        /// <summary>
        /// Answers the questions until none is left (then _stopask) or a reply is an error.
        /// </summary>
        private void m_Ask_DoWork(object sender, DoWorkEventArgs e)
        {
            string domain = lblDomain.Text, formurl = GameSetting.Formurl;
            bool more;
            do
            {
                more = false;
                foreach (Ask ask in ly.Command.GetAsk(domain, formurl))
                {
                    if (ask.Errorcode > 0)
                    {
                        m_Ask.ReportProgress(0, ask.Errordesc);
                    }
                    else if (ask.Num == 0)
                    {
                        _stopask = true;
                    }
                    else
                    {
                        foreach (Ask answer in ly.Command.AnswerAsk(domain, formurl, ask.Id, ask.Answer))
                            m_Ask.ReportProgress(0, answer.Errorcode > 0 ? answer.Errordesc : answer.Desc);
                        more = true;
                    }
                }
            } while (more);
        }

        #endregion

        #region 主線任務

        /// <summary>
        /// Runs the main mission once after a level-up, when chkRunMainMission is ticked.
        /// </summary>
        private void tmrMission_Tick(object sender, EventArgs e)
        {
            if (chkRunMainMission.Checked)
            {
                foreach (Mission info in ly.Command.MainMission(lblDomain.Text, GameSetting.Formurl))
                {
                    if (info.Errorcode > 0)
                    {
                        ShowMsg(info.Errordesc);
                    }
                    else
                    {
                        lblMissionName.Text = info.Name;
                        ShowMsg(info.Desc);
                    }
                }
            }
            tmrMission.Enabled = false;
        }

        #endregion
    }
}
