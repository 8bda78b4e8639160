/*
 * The player as the server reports him: Personal holds the values of the status labels, Rw adds the
 * counts of the towns of regions 101 to 104 that LoadCity1Fb..LoadCity4Fb write into lstNormal.
 */
namespace ly.Model
{
    /// <summary>
    /// Personal derives from Reply, so the same model carries Errorcode and Errordesc besides the
    /// player's values. ReplyReader fills each property from the JSON key of the same name, and a
    /// key the server leaves out keeps its property at null or 0.
    /// </summary>
    public class Personal : Reply
    {
        public string Name { get; set; }
        public string Lv { get; set; }
        public string Exp { get; set; }
        public string Vip { get; set; }
        /// <summary>
        /// Jln and Jlmax are text here, while FightBoss.Jln is an int. Newtonsoft turns a JSON
        /// number into either type, so both models read the same kind of value.
        /// </summary>
        public string Jln { get; set; }
        public string Jlmax { get; set; }
        public string Con { get; set; }
        public string Lq { get; set; }
        public string Yb { get; set; }
        public string RwCode { get; set; }
        /// <summary>
        /// LoginT is an int in the server's seconds, the same scale that XunLuo.Time uses, so the
        /// two can be compared without conversion.
        /// </summary>
        public int LoginT { get; set; }
        /// <summary>
        /// This is spelled with a capital H while GameSetting.horseitem is lower case. Newtonsoft
        /// matches JSON keys to property names regardless of case, so the key still lands here.
        /// </summary>
        public int Horseitem { get; set; }
    }

    /// <summary>
    /// The player with his town counts; RwXXXYY is town YY of region XXX.
    /// </summary>
    public class Rw : Personal
    {
        /// <summary>
        /// Rw adds only int counts. Region 101 has towns 01 to 18, so Rw10118 is its last town and
        /// Rw10201 starts region 102. For example, Rw10205 is town 05 of region 102.
        /// </summary>
        public int Rw10101 { get; set; }
        public int Rw10102 { get; set; }
        public int Rw10103 { get; set; }
        public int Rw10104 { get; set; }
        public int Rw10105 { get; set; }
        public int Rw10106 { get; set; }
        public int Rw10107 { get; set; }
        public int Rw10108 { get; set; }
        public int Rw10109 { get; set; }
        public int Rw10110 { get; set; }
        public int Rw10111 { get; set; }
        public int Rw10112 { get; set; }
        public int Rw10113 { get; set; }
        public int Rw10114 { get; set; }
        public int Rw10115 { get; set; }
        public int Rw10116 { get; set; }
        public int Rw10117 { get; set; }
        public int Rw10118 { get; set; }
        /// <summary>
        /// Region 102 has 19 towns, ending at Rw10219.
        /// </summary>
        public int Rw10201 { get; set; }
        public int Rw10202 { get; set; }
        public int Rw10203 { get; set; }
        public int Rw10204 { get; set; }
        public int Rw10205 { get; set; }
        public int Rw10206 { get; set; }
        public int Rw10207 { get; set; }
        public int Rw10208 { get; set; }
        public int Rw10209 { get; set; }
        public int Rw10210 { get; set; }
        public int Rw10211 { get; set; }
        public int Rw10212 { get; set; }
        public int Rw10213 { get; set; }
        public int Rw10214 { get; set; }
        public int Rw10215 { get; set; }
        public int Rw10216 { get; set; }
        public int Rw10217 { get; set; }
        public int Rw10218 { get; set; }
        public int Rw10219 { get; set; }
        /// <summary>
        /// Region 103 has 31 towns, ending at Rw10331.
        /// </summary>
        public int Rw10301 { get; set; }
        public int Rw10302 { get; set; }
        public int Rw10303 { get; set; }
        public int Rw10304 { get; set; }
        public int Rw10305 { get; set; }
        public int Rw10306 { get; set; }
        public int Rw10307 { get; set; }
        public int Rw10308 { get; set; }
        public int Rw10309 { get; set; }
        public int Rw10310 { get; set; }
        public int Rw10311 { get; set; }
        public int Rw10312 { get; set; }
        public int Rw10313 { get; set; }
        public int Rw10314 { get; set; }
        public int Rw10315 { get; set; }
        public int Rw10316 { get; set; }
        public int Rw10317 { get; set; }
        public int Rw10318 { get; set; }
        public int Rw10319 { get; set; }
        public int Rw10320 { get; set; }
        public int Rw10321 { get; set; }
        public int Rw10322 { get; set; }
        public int Rw10323 { get; set; }
        public int Rw10324 { get; set; }
        public int Rw10325 { get; set; }
        public int Rw10326 { get; set; }
        public int Rw10327 { get; set; }
        public int Rw10328 { get; set; }
        public int Rw10329 { get; set; }
        public int Rw10330 { get; set; }
        public int Rw10331 { get; set; }
        /// <summary>
        /// Region 104 has the most towns, 32, ending at Rw10432, for 100 counts across the four
        /// regions. A new town needs a property named on this pattern, because the reader maps keys
        /// by name and by default drops any key it has no property for.
        /// </summary>
        public int Rw10401 { get; set; }
        public int Rw10402 { get; set; }
        public int Rw10403 { get; set; }
        public int Rw10404 { get; set; }
        public int Rw10405 { get; set; }
        public int Rw10406 { get; set; }
        public int Rw10407 { get; set; }
        public int Rw10408 { get; set; }
        public int Rw10409 { get; set; }
        public int Rw10410 { get; set; }
        public int Rw10411 { get; set; }
        public int Rw10412 { get; set; }
        public int Rw10413 { get; set; }
        public int Rw10414 { get; set; }
        public int Rw10415 { get; set; }
        public int Rw10416 { get; set; }
        public int Rw10417 { get; set; }
        public int Rw10418 { get; set; }
        public int Rw10419 { get; set; }
        public int Rw10420 { get; set; }
        public int Rw10421 { get; set; }
        public int Rw10422 { get; set; }
        public int Rw10423 { get; set; }
        public int Rw10424 { get; set; }
        public int Rw10425 { get; set; }
        public int Rw10426 { get; set; }
        public int Rw10427 { get; set; }
        public int Rw10428 { get; set; }
        public int Rw10429 { get; set; }
        public int Rw10430 { get; set; }
        public int Rw10431 { get; set; }
        public int Rw10432 { get; set; }
    }
}
