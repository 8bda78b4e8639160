/*
 * The game client. Each call POSTs one form body (data=%5B...%5D) to http:// + domain + formurl +
 * the action's query fragment (?c=...&a=...&t=) + the current unix time, and reads the reply, a
 * JSON array, into its models. Every Desc and Errordesc is headed 【routine】- with the parameters
 * the call was given (dungeon, stage, item, boss); a request that fails gives one model with
 * Errorcode 9999.
 */
using System;
using System.Collections.Generic;
using ly.Logic;
using ly.Model;
using ly.Util;

namespace ly
{
    public static class Command
    {
        #region 請求

        /// <summary>
        /// Sends data to the action named by query and reads the reply; msg heads its messages.
        /// </summary>
        private static List<T> Send<T>(string domain, string formurl, string query, string data, string msg) where T : Reply, new()
        {
            return Post<T>("http://" + domain + formurl + query + DateTimeOffset.UtcNow.ToUnixTimeSeconds(), data, msg);
        }

        private static List<T> Post<T>(string url, string data, string msg) where T : Reply, new()
        {
            try
            {
                return ReplyReader.Read<T>(HttpHelper.Post(url, data), msg);
            }
            catch (Exception)
            {
                // 連接失敗或回覆無法讀取
                T failed = new T();
                failed.Errorcode = 9999;
                failed.Errordesc = msg + "連接伺服器失敗";
                return new List<T> { failed };
            }
        }

        /// <summary>
        /// The form body of the values, as the files write it: data=[a,b] percent-encoded.
        /// </summary>
        private static string Data(params object[] values)
        {
            return "data=" + Uri.EscapeDataString("[" + string.Join(",", values) + "]");
        }

        #endregion

        #region 試用與登入

        /// <summary>
        /// Asks the trial service at url; Errorcode 0 accepts the trial.
        /// </summary>
        public static List<Reply> FreeTrial(string url)
        {
            return Post<Reply>(url, Data(), "【免費試用】-");
        }

        public static List<Login> Login(string domain, string formurl)
        {
            return Send<Login>(domain, formurl, "?c=user&a=login&t=", Data(), "【登入遊戲】-");
        }

        /// <summary>
        /// The player with the town counts, for the refresh tick.
        /// </summary>
        public static List<Rw> GetUser(string domain, string formurl)
        {
            return Send<Rw>(domain, formurl, "?c=user&a=info&t=", Data(), "【系統信息】-");
        }

        public static List<Mission> MainMission(string domain, string formurl)
        {
            return Send<Mission>(domain, formurl, "?c=mission&a=main&t=", Data(), "【主線任務】-");
        }

        #endregion

        #region 副本

        public static List<ShiLian> EnterShiLian(string domain, string formurl, string fuben, string data)
        {
            return Send<ShiLian>(domain, formurl, "?c=copy&a=enter&t=", data, "【試煉副本】-" + fuben + ",");
        }

        public static List<FightBoss> FightShiLian(string domain, string formurl, string data, string query, string fuben, string stage)
        {
            return Send<FightBoss>(domain, formurl, query, data, "【試煉副本】-" + fuben + "第" + stage + "關,");
        }

        public static List<FightBoss> GetDiYuBoss(string domain, string formurl, string data, string query, string fuben)
        {
            return Send<FightBoss>(domain, formurl, query, data, "【地域副本】-" + fuben + ",");
        }

        public static List<FightBoss> ResetDiYuBoss(string domain, string formurl, string data, string query, string fuben)
        {
            return Send<FightBoss>(domain, formurl, query, data, "【地域副本】-" + fuben + "重置,");
        }

        public static List<FightBoss> FightDiYuBoss(string domain, string formurl, string data, string query, string fuben, string stage)
        {
            return Send<FightBoss>(domain, formurl, query, data, "【地域副本】-" + fuben + "第" + stage + "關,");
        }

        /// <summary>
        /// Fights stage rwcode with one order; Jln of the reply is the orders left.
        /// </summary>
        public static List<FightBoss> FightGuanKa(string domain, string formurl, string rwcode)
        {
            return Send<FightBoss>(domain, formurl, "?c=stage&a=fight&t=", Data(rwcode), "【巡邏體力】-關卡[" + rwcode + "],");
        }

        #endregion

        #region 軍團

        public static List<EnterLegionShop> EnterLegionShop(string domain, string formurl)
        {
            return Send<EnterLegionShop>(domain, formurl, "?c=legion&a=shop&t=", Data(), "【軍團商人】-");
        }

        public static List<Donate> GroupDonate(string domain, string formurl, string data, string item, string amount)
        {
            return Send<Donate>(domain, formurl, "?c=legion&a=donate&t=", data, "【軍團捐贈】-" + item + "捐贈" + amount + "萬銅錢,");
        }

        public static List<JunTuanZhan> EnterJunTuanZhan(string domain, string formurl)
        {
            return Send<JunTuanZhan>(domain, formurl, "?c=legion&a=war&t=", Data(), "【軍團戰】-");
        }

        public static List<ShaoShui> OpenShaoShui(string domain, string formurl)
        {
            return Send<ShaoShui>(domain, formurl, "?c=legion&a=opentemple&t=", Data(), "【開啟軍團神殿】-");
        }

        public static List<ShaoShui> EnterShaoShui(string domain, string formurl)
        {
            return Send<ShaoShui>(domain, formurl, "?c=legion&a=temple&t=", Data(), "【軍團神殿】-");
        }

        public static List<ShaoShui> FightShaoShui(string domain, string formurl)
        {
            return Send<ShaoShui>(domain, formurl, "?c=legion&a=templefight&t=", Data(), "【軍團神殿】-");
        }

        public static List<JunTuanShiLian> EnterJunTuanShiLian(string domain, string formurl)
        {
            return Send<JunTuanShiLian>(domain, formurl, "?c=legion&a=trial&t=", Data(), "【軍團試煉】-");
        }

        public static List<JunTuanShiLian> FightJunTuanShiLian(string domain, string formurl)
        {
            return Send<JunTuanShiLian>(domain, formurl, "?c=legion&a=trialfight&t=", Data(), "【軍團試煉】-");
        }

        #endregion

        #region 巡邏與坐騎

        public static List<XunLuo> GetHangUp(string domain, string formurl)
        {
            return Send<XunLuo>(domain, formurl, "?c=hangup&a=info&t=", Data(), "【自動巡邏】-");
        }

        /// <summary>
        /// Ends the patrol: type "1" takes the reward, "2" the double reward.
        /// </summary>
        public static List<XunLuo> SubmitXunluo(string domain, string formurl, string type)
        {
            return Send<XunLuo>(domain, formurl, "?c=hangup&a=submit&t=", Data(type), "【自動巡邏】-");
        }

        public static List<LyItem> HorseUpgrade(string domain, string formurl)
        {
            return Send<LyItem>(domain, formurl, "?c=horse&a=upgrade&t=", Data(), "【一鍵洗坐騎】-");
        }

        #endregion

        #region 運糧

        public static List<GrainDefender> EnterGrain(string domain, string formurl)
        {
            return Send<GrainDefender>(domain, formurl, "?c=grain&a=enter&t=", Data(), "【自動運糧】-");
        }

        /// <summary>
        /// Refreshes the cart: flushnum "1" pays for the gold cart, "0" is a free refresh.
        /// </summary>
        public static List<GrainDefender> FlushGrain(string domain, string formurl, string flushnum)
        {
            return Send<GrainDefender>(domain, formurl, "?c=grain&a=flush&t=", Data(flushnum), "【自動運糧】-");
        }

        public static List<GrainDefender> OverGrain(string domain, string formurl)
        {
            return Send<GrainDefender>(domain, formurl, "?c=grain&a=over&t=", Data(), "【自動運糧】-");
        }

        /// <summary>
        /// Asks the legion uid to escort the running cart.
        /// </summary>
        public static List<GrainDefender> InviteGrain(string domain, string formurl, string uid)
        {
            return Send<GrainDefender>(domain, formurl, "?c=grain&a=invite&t=", Data(uid), "【自動運糧】-");
        }

        /// <summary>
        /// The legions that can escort, for lstGroupDef.
        /// </summary>
        public static List<GrainLegion> GetGrainLegion(string domain, string formurl)
        {
            return Send<GrainLegion>(domain, formurl, "?c=grain&a=legion&t=", Data(), "【自動運糧】-");
        }

        #endregion

        #region 決鬥

        public static List<FeiJiang> EnterBoss(string domain, string formurl, string name, string data)
        {
            return Send<FeiJiang>(domain, formurl, "?c=boss&a=enter&t=", data, "【" + name + "】-");
        }

        /// <summary>
        /// Buys one buff against the boss of data; buff 1 is attack, 2 is power.
        /// </summary>
        public static List<FeiJiang> BossBuff(string domain, string formurl, string name, string data, int buff)
        {
            return Send<FeiJiang>(domain, formurl, "?c=boss&a=buff&t=", data.Replace("%5D", "%2C" + buff + "%5D"), "【" + name + "】-");
        }

        public static List<FeiJiang> FightBoss(string domain, string formurl, string name, string data)
        {
            return Send<FeiJiang>(domain, formurl, "?c=boss&a=fight&t=", data, "【" + name + "】-");
        }

        public static List<ShiLi> EnterShiLi(string domain, string formurl)
        {
            return Send<ShiLi>(domain, formurl, "?c=shili&a=enter&t=", Data(), "【勢力戰】-");
        }

        public static List<ShiLi> FightShiLi(string domain, string formurl)
        {
            return Send<ShiLi>(domain, formurl, "?c=shili&a=fight&t=", Data(), "【勢力戰】-");
        }

        /// <summary>
        /// Enters the city war; type "0" is the current war.
        /// </summary>
        public static List<ChengChiZhan> EnterChengChiZhan(string domain, string formurl, string type)
        {
            return Send<ChengChiZhan>(domain, formurl, "?c=city&a=enter&t=", Data(type), "【城池戰】-");
        }

        public static List<ChengChiZhan> FightChengChiZhan(string domain, string formurl)
        {
            return Send<ChengChiZhan>(domain, formurl, "?c=city&a=fight&t=", Data(), "【城池戰】-");
        }

        #endregion

        #region 組隊副本

        /// <summary>
        /// The team dungeons, for lstManyFb.
        /// </summary>
        public static List<TeamFb> GetTeamFb(string domain, string formurl)
        {
            return Send<TeamFb>(domain, formurl, "?c=team&a=list&t=", Data(), "【組隊副本】-");
        }

        /// <summary>
        /// The team dungeon bossid; room -1 asks for the dungeon itself, not one of its rooms.
        /// </summary>
        public static List<Team> EnterTeam(string domain, string formurl, string bossid, int room)
        {
            return Send<Team>(domain, formurl, "?c=team&a=enter&t=", Data(bossid, room), "【組隊副本】-");
        }

        public static List<CreateTeam> CreateTeam(string domain, string formurl, string bossid, string uid)
        {
            return Send<CreateTeam>(domain, formurl, "?c=team&a=create&t=", Data(bossid, uid), "【組隊副本】-");
        }

        /// <summary>
        /// The id of the room that the player uid has in dungeon bossid, or null.
        /// </summary>
        public static string FindTeam(string domain, string formurl, string bossid, string uid)
        {
            foreach (CreateTeam info in Send<CreateTeam>(domain, formurl, "?c=team&a=find&t=", Data(bossid, uid), "【組隊副本】-"))
            {
                if (info.Errorcode == 0) return info.RoomId;
            }
            return null;
        }

        /// <summary>
        /// The room roomid: Full once the team is complete.
        /// </summary>
        public static List<Team> TeamRoom(string domain, string formurl, string roomid)
        {
            return Send<Team>(domain, formurl, "?c=team&a=room&t=", Data(roomid), "【組隊副本】-");
        }

        public static List<Team> FightTeam(string domain, string formurl, string roomid, string title)
        {
            return Send<Team>(domain, formurl, "?c=team&a=fight&t=", Data(roomid), "【組隊副本】-" + title + ",");
        }

        #endregion

        #region 跨服戰

        public static List<ServerFight> EnterPoint(string domain, string formurl, string uid)
        {
            return Send<ServerFight>(domain, formurl, "?c=point&a=enter&t=", Data(uid), "【跨服戰】-");
        }

        public static List<CreateTeamPoint> CreateTeamPoint(string domain, string formurl, string uid)
        {
            return Send<CreateTeamPoint>(domain, formurl, "?c=point&a=create&t=", Data(uid), "【跨服戰】-");
        }

        /// <summary>
        /// The cross-server room roomid: its Status, and Finish with the result in Desc.
        /// </summary>
        public static List<ServerFight> PointRoom(string domain, string formurl, string roomid)
        {
            return Send<ServerFight>(domain, formurl, "?c=point&a=room&t=", Data(roomid), "【跨服戰】-");
        }

        #endregion

        #region 競技場與問答

        /// <summary>
        /// The arena's opponents, each with the challenges left.
        /// </summary>
        public static List<JingJiChang> EnterJingJiChang(string domain, string formurl)
        {
            return Send<JingJiChang>(domain, formurl, "?c=arena&a=enter&t=", Data(), "【競技場】-");
        }

        public static List<FightBoss> FightJingJiChang(string domain, string formurl, string uid, string name)
        {
            return Send<FightBoss>(domain, formurl, "?c=arena&a=fight&t=", Data(uid), "【競技場】-挑戰[" + name + "],");
        }

        /// <summary>
        /// The next question; Num 0 when none is left.
        /// </summary>
        public static List<Ask> GetAsk(string domain, string formurl)
        {
            return Send<Ask>(domain, formurl, "?c=ask&a=enter&t=", Data(), "【問答】-");
        }

        public static List<Ask> AnswerAsk(string domain, string formurl, string id, string answer)
        {
            return Send<Ask>(domain, formurl, "?c=ask&a=answer&t=", Data(id, answer), "【問答】-");
        }

        #endregion
    }
}
