/*
 * The values that the routines share: the game's path, the player's state from the last refresh,
 * the next allowed dates of the donations and the legion war (kept in a file by savedTime), and the
 * grain escort's choices.
 */
using System;

namespace ly.Model
{
    public static class GameSetting
    {
        public static string Formurl;
        public static string WebTitle;
        public static int LoginT;
        public static string RwCode;
        public static int RwJlMin;
        public static int RwJlMax;
        public static DateTime G1001;
        public static DateTime G1002;
        public static DateTime G1003;
        public static string TuanZhan;
        public static string GrainLv;
        public static string YunLiangUid;
        public static int horseitem;
        public static int Fbwin;
    }
}
