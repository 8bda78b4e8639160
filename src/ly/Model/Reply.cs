/*
 * The reply models of the game client. Every reply of the game's server is read into one of these
 * (ly.Logic.ReplyReader); a reply with Errorcode above 0 carries its message in Errordesc, one with
 * Errorcode 0 its result in the model's own members.
 */
namespace ly.Model
{
    /// <summary>
    /// What every reply has: Errorcode 0 for success, 9999 when the request itself failed.
    /// </summary>
    public class Reply
    {
        public int Errorcode { get; set; }
        public string Errordesc { get; set; }
    }

    /// <summary>
    /// The log-in reply: the player with his uid, and the game's title.
    /// </summary>
    public class Login : Personal
    {
        public string Uid { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// A stage fight of the dungeons, the arena and the orders on stages. Finish ends the stage
    /// loop, Acceptcode 1 asks for a reset, Jln is the orders left.
    /// </summary>
    public class FightBoss : Reply
    {
        public string Desc { get; set; }
        public bool Finish { get; set; }
        public int Acceptcode { get; set; }
        public int Jln { get; set; }
    }

    /// <summary>
    /// Entry of a trial dungeon; Dnum is the number of runs made today.
    /// </summary>
    public class ShiLian : Reply
    {
        public int Dnum { get; set; }
    }

    public class EnterLegionShop : Reply
    {
        public string Name { get; set; }
        public string Buy { get; set; }
        public string ItemId { get; set; }
    }

    public class Donate : Reply
    {
        public string Desc { get; set; }
    }

    /// <summary>
    /// The patrol; Time is when it started, in the server's seconds like LoginT.
    /// </summary>
    public class XunLuo : Reply
    {
        public string Desc { get; set; }
        public int Acceptcode { get; set; }
        public int Time { get; set; }
    }

    public class JunTuanZhan : Reply
    {
        public string Desc { get; set; }
    }

    /// <summary>
    /// The legion temple; Num is 1 while it is open to fight, then the fights left.
    /// </summary>
    public class ShaoShui : Reply
    {
        public string Desc { get; set; }
        public int Num { get; set; }
    }

    public class JunTuanShiLian : Reply
    {
        public string Desc { get; set; }
        public int Num { get; set; }
    }

    public class LyItem : Reply
    {
        public string Desc { get; set; }
    }

    /// <summary>
    /// The grain escort: Num above 1 while one runs, Over 2 when it reached its end, Lv the cart's
    /// quality (1 to 4), FlushNum the refreshes made.
    /// </summary>
    public class GrainDefender : Reply
    {
        public string Desc { get; set; }
        public int Num { get; set; }
        public int Lv { get; set; }
        public int FlushNum { get; set; }
        public int Over { get; set; }
    }

    /// <summary>
    /// A legion that can escort the grain: Num is its escorts today ("1/2"), Uid its code.
    /// </summary>
    public class GrainLegion : Reply
    {
        public string Name { get; set; }
        public string Num { get; set; }
        public string Uid { get; set; }
    }

    /// <summary>
    /// A boss of the boss challenges; BossHp "0" when it fell.
    /// </summary>
    public class FeiJiang : Reply
    {
        public string Desc { get; set; }
        public string BossHp { get; set; }
        public string BossLv { get; set; }
    }

    public class ShiLi : Reply
    {
        public string Desc { get; set; }
        public string BossHp { get; set; }
        public string BossLv { get; set; }
    }

    public class ChengChiZhan : Reply
    {
        public string Desc { get; set; }
        public string BossHp { get; set; }
        public string BossLv { get; set; }
    }

    /// <summary>
    /// A team dungeon of lstManyFb.
    /// </summary>
    public class TeamFb : Reply
    {
        public string Name { get; set; }
        public string Lv { get; set; }
        public string BossId { get; set; }
    }

    /// <summary>
    /// A team dungeon or its room: Full when the team is complete, Finish when cleared today.
    /// </summary>
    public class Team : Reply
    {
        public string Desc { get; set; }
        public int AwardNum { get; set; }
        public int Win { get; set; }
        public bool Finish { get; set; }
        public bool Full { get; set; }
    }

    public class CreateTeam : Reply
    {
        public string RoomId { get; set; }
    }

    public class CreateTeamPoint : Reply
    {
        public string RoomId { get; set; }
    }

    /// <summary>
    /// The cross-server fight: Chance is the fights left, Status the room's state, Finish when the
    /// fight has its result.
    /// </summary>
    public class ServerFight : Reply
    {
        public string Desc { get; set; }
        public int Chance { get; set; }
        public int Score { get; set; }
        public string RoomId { get; set; }
        public string Status { get; set; }
        public bool Finish { get; set; }
    }

    /// <summary>
    /// An arena opponent; Chance is the challenges left today.
    /// </summary>
    public class JingJiChang : Reply
    {
        public string Uid { get; set; }
        public string Name { get; set; }
        public int Power { get; set; }
        public int Chance { get; set; }
    }

    /// <summary>
    /// A question: Num is the questions left, Answer the answer to send.
    /// </summary>
    public class Ask : Reply
    {
        public string Desc { get; set; }
        public string Id { get; set; }
        public string Answer { get; set; }
        public int Num { get; set; }
    }

    public class Mission : Reply
    {
        public string Desc { get; set; }
        public string Name { get; set; }
    }
}
