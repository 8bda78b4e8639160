/*
 * Joins the main window: the free-trial gate, the log-in that fills the lists, the refresh worker
 * whose reports run m_Refreshuser_ProgressChanged, the region choice, the log, the saved settings
 * and the next allowed dates that getTime and savedTime keep in a file beside the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using ly.Model;

namespace SelreTec
{
    public partial class Main : Form
    {
        // 最近一次刷新的玩家 (Rw, 含各郡次數)
        private Personal personal = new Rw();
        // 程式啟動的日子, 過天即重啟
        private DateTime Appdt = DateTime.Now;
        /// <summary>
        /// Sets up the main window. The constructor wires the refresh worker and the routine
        /// workers, loads the saved dates into GameSetting and restores the saved control values.
        /// The trial button enables log-in, log-in fills the routine lists and enables start, and
        /// start runs m_Refreshuser, which reloads the player into personal every thirty seconds
        /// and reports so that its ProgressChanged handler runs on the UI thread. Control values
        /// are kept by name in setting.json, and the next allowed dates of up to eight routines are
        /// kept one per line in time.txt.
        /// </summary>
        private bool botrun;
        private int runcount;
        private Int16 oldLv = 0;
        // 競技場的下次時間
        private DateTime dtjing = DateTime.Now;
        /// <summary>
        /// Set by a successful log-in reply; button1_Click stops before filling the lists while it
        /// is still null, as when the log-in returns no reply.
        /// </summary>
        private string _uid;
        private bool _stopshilian;
        private bool _stopdiyu;
        private bool openshaoshui;
        private bool startshaoshui;
        private bool stopjuntuanshilian;
        private BackgroundWorker m_Refreshuser = new BackgroundWorker();

        // 設置與日期檔, 放在程式旁
        private static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.json");
        /// <summary>
        /// Holds up to eight dates, one per line as yyyy-MM-dd, in the order of savedTime's flags;
        /// ReadTime reads it and savedTime rewrites it.
        /// </summary>
        private static readonly string TimeFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "time.txt");

        public Main()
        {
            InitializeComponent();
            m_Refreshuser.WorkerReportsProgress = true;
            m_Refreshuser.DoWork += m_Refreshuser_DoWork;
            m_Refreshuser.ProgressChanged += m_Refreshuser_ProgressChanged;
            cboMapFb.SelectedIndexChanged += cboMapFb_SelectedIndexChanged;
            // Runs before any routine can start, so the GameSetting dates come from the file.
            getTime();
            // Each completion handler clears its routine's started flag, such as _yunliang, when
            // the worker ends; _mGuankai, m_ShaoShui and m_Ask get no handler.
            Wire(_mGuankai, _mGuankai_DoWork, null);
            Wire(m_ShaoShui, m_ShaoShui_DoWork, null);
            Wire(m_YunLiang, m_YunLiang_DoWork, (s, e) => _yunliang = false, m_YunLiang_ProgressChanged);
            Wire(m_WuSheng, m_WuSheng_DoWork, (s, e) => _wusheng = false);
            Wire(m_FeiJiang, m_FeiJiang_DoWork, (s, e) => _feijiang = false);
            Wire(m_ShiLi, m_ShiLi_DoWork, (s, e) => _shili = false);
            Wire(m_GroupFight, m_GroupFight_DoWork, (s, e) => _chengchizhan = false);
            Wire(m_DuoRenFB, m_DuoRenFB_DoWork, m_DuoRenFB_RunWorkerCompleted);
            Wire(m_ServerFight, m_ServerFight_DoWork, (s, e) => _point = false, m_ServerFight_ProgressChanged);
            Wire(m_Ask, m_Ask_DoWork, null);
            tmrMission.Tick += tmrMission_Tick;
            // Runs before LoadSetting, so a saved index for cboFightVs replaces this default.
            cboFightVs.SelectedIndex = 0;
            // Runs after the cboMapFb handler is attached, so restoring a changed cboMapFb index
            // also loads the towns, with personal still the empty Rw.
            LoadSetting();
        }

        #region 免費試用與登入

        /// <summary>
        /// Asks the trial service; only its acceptance enables the log-in button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The service address comes from the Trial app setting, and each reply is handled: an
            // error is only logged, and an accepted reply enables log-in.
            foreach (Reply info in ly.Command.FreeTrial(ConfigurationManager.AppSettings["Trial"]))
            {
                if (info.Errorcode > 0)
                {
                    ShowMsg(info.Errordesc);
                }
                else
                {
                    button1.Enabled = true;
                    ShowMsg("【免費試用】-試用已開通");
                }
            }
        }

        /// <summary>
        /// Logs in with the settings' server, fills the lists of the routines and enables the start.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Domain and form url are read from the app config on every log-in, and later calls
            // use the label and GameSetting.
            lblDomain.Text = ConfigurationManager.AppSettings["Domain"];
            GameSetting.Formurl = ConfigurationManager.AppSettings["Formurl"];
            foreach (Login info in ly.Command.Login(lblDomain.Text, GameSetting.Formurl))
            {
                if (info.Errorcode > 0)
                {
                    ShowMsg(info.Errordesc);
                    return;
                }
                // With several replies, the last one's values remain, but any error reply ends the
                // log-in before the lists are filled.
                _uid = info.Uid;
                GameSetting.WebTitle = info.Title;
                this.lblName.Text = info.Name;
                this.lblLv.Text = info.Lv;
                this.tabControl1.TabPages[0].Text = info.Title;
            }
            if (_uid == null) return;

            lstShiLian.Items.Clear();
            // Each row keeps its 1-based position in column 3.
            string[] shilian = { "惡來典韋", "傾國貂蟬", "霸王孫策", "獨眼夏侯", "武神關羽", "魔神呂布" };
            for (int i = 0; i < shilian.Length; i++)
                lstShiLian.Items.Add(new ListViewItem(new string[] { "", shilian[i], "0", (i + 1).ToString(), "-" }));

            lst30Fb.Items.Clear();
            string[] diyu = { "30級清剿殘餘", "35級董卓之死", "40級李傕之亂", "50級袁術敗亡", "60級名門袁昭", "70級無敵呂布", "80級西涼馬超", "90級蠻王孟獲", "100級五虎上將", "110級東吳孫家", "120級平定南夷", "130級祁山對決" };
            for (int i = 0; i < diyu.Length; i++)
                lst30Fb.Items.Add(new ListViewItem(new string[] { "", diyu[i], "-", (i + 1).ToString() }));

            lstManyFb.Items.Clear();
            // Column 3 holds the boss id and column 4 the status, which
            // m_DuoRenFB_RunWorkerCompleted changes to the cleared text for the row matching
            // _fbbossid.
            foreach (TeamFb fb in ly.Command.GetTeamFb(lblDomain.Text, GameSetting.Formurl))
            {
                if (fb.Errorcode > 0) ShowMsg(fb.Errordesc);
                else lstManyFb.Items.Add(new ListViewItem(new string[] { "", fb.Name, fb.Lv, fb.BossId, "-" }));
            }

            lstGroupDef.Items.Clear();
            // Column 3 keeps the legion's Uid.
            foreach (GrainLegion legion in ly.Command.GetGrainLegion(lblDomain.Text, GameSetting.Formurl))
            {
                if (legion.Errorcode > 0) ShowMsg(legion.Errordesc);
                else lstGroupDef.Items.Add(new ListViewItem(new string[] { "", legion.Name, legion.Num, legion.Uid }));
            }

            checkedListBox1.Items.Clear();
            checkedListBox1.Items.AddRange(new object[] { "軍團等級", "疾攻似火", "不動如山" });
            RefreshJunTuanShangRen();
            btnStart.Enabled = true;
            ShowMsg("【登入遊戲】-" + GameSetting.WebTitle + ",登入成功");
        }

        #endregion

        #region 挂機

        /// <summary>
        /// Starts the refresh worker: its reports run the tick on the UI thread.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is busy, so a second click is ignored.
            if (m_Refreshuser.IsBusy) return;
            btnStart.Enabled = false;
            // The domain is passed as the argument, so the worker never reads the label off the UI
            // thread.
            m_Refreshuser.RunWorkerAsync(lblDomain.Text);
            ShowMsg("【系統信息】-開始挂機");
        }

        /// <summary>
        /// Fetches the player into personal and reports, every thirty seconds, until the window
        /// is closed.
        /// </summary>
        private void m_Refreshuser_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each pass replaces personal and reports once for every returned player, then waits
            // 30000 ms (thirty seconds) before the next fetch.
            while (!IsDisposed)
            {
                foreach (Rw info in ly.Command.GetUser((string)e.Argument, GameSetting.Formurl))
                {
                    personal = info;
                    m_Refreshuser.ReportProgress(0);
                }
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// Restarts the program: a new day starts its routines from the beginning.
        /// </summary>
        private void ResetApp()
        {
            // The new instance starts before this one exits, from the same executable path.
            Process.Start(typeof(Main).Assembly.Location);
            Application.Exit();
        }

        private bool IsBetween(DateTime now, TimeSpan start, TimeSpan end)
        {
            // Both ends count: with 08:00 to 09:00, 09:00:00 is inside and 09:00:01 is not.
            return now.TimeOfDay >= start && now.TimeOfDay <= end;
        }

        #endregion

        #region 城市

        /// <summary>
        /// Shows the towns of the chosen region and the player's counts of regions 101 to 104.
        /// </summary>
        private void cboMapFb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 8 choose city1 to city9; any other index, such as -1, only reloads the
            // four region counts.
            switch (cboMapFb.SelectedIndex)
            {
                case 0: city1(); break;
                case 1: city2(); break;
                case 2: city3(); break;
                case 3: city4(); break;
                case 4: city5(); break;
                case 5: city6(); break;
                case 6: city7(); break;
                case 7: city8(); break;
                case 8: city9(); break;
            }
            LoadCity1Fb(personal);
            LoadCity2Fb(personal);
            LoadCity3Fb(personal);
            LoadCity4Fb(personal);
        }

        #endregion

        #region 日記

        private void ShowMsg(string msg)
        {
            // Newest entries go on top with an HH:mm:ss stamp; it touches a control, so workers
            // reach it through ReportProgress.
            lstInfo.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + " " + msg);
        }

        private void lblClear_Click(object sender, EventArgs e)
        {
            lstInfo.Items.Clear();
        }

        #endregion

        #region 設置與日期

        /// <summary>
        /// Saves the values of the routines' controls by name; LoadSetting reads them back at start.
        /// </summary>
        private void btnSaved_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> setting = new Dictionary<string, string>();
            SaveSetting(this, setting);
            // The file is a JSON object mapping each control name to its value as a string.
            File.WriteAllText(SettingFile, JsonConvert.SerializeObject(setting, Formatting.Indented));
            ShowMsg("【系統信息】-設置已保存");
        }

        private void SaveSetting(Control parent, Dictionary<string, string> setting)
        {
            foreach (Control c in parent.Controls)
            {
                // Recurses first, so controls inside containers are saved too; unnamed controls
                // are skipped, and a later control with the same name overwrites the earlier
                // value.
                SaveSetting(c, setting);
                if (c.Name == "") continue;
                if (c is CheckBox) setting[c.Name] = ((CheckBox)c).Checked.ToString();
                if (c is RadioButton) setting[c.Name] = ((RadioButton)c).Checked.ToString();
                if (c is NumericUpDown) setting[c.Name] = ((NumericUpDown)c).Value.ToString();
                if (c is TextBox) setting[c.Name] = c.Text;
                // The selected index is saved, not the text, so -1 is stored when nothing is
                // chosen.
                if (c is ComboBox) setting[c.Name] = ((ComboBox)c).SelectedIndex.ToString();
                // Only the time of day is saved; LoadSetting puts it on the current date.
                if (c is DateTimePicker) setting[c.Name] = ((DateTimePicker)c).Value.ToString("HH:mm:ss");
            }
        }

        private void LoadSetting()
        {
            if (!File.Exists(SettingFile)) return;
            // Every control found with a saved name, at any depth, gets the value; names with no
            // control are skipped.
            Dictionary<string, string> setting = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(SettingFile));
            foreach (KeyValuePair<string, string> kv in setting)
            {
                foreach (Control c in Controls.Find(kv.Key, true))
                {
                    if (c is CheckBox) ((CheckBox)c).Checked = Convert.ToBoolean(kv.Value);
                    if (c is RadioButton) ((RadioButton)c).Checked = Convert.ToBoolean(kv.Value);
                    if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(kv.Value);
                    if (c is TextBox) c.Text = kv.Value;
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = Convert.ToInt32(kv.Value);
                    // A saved 07:30:00 becomes today's date at 07:30.
                    if (c is DateTimePicker) ((DateTimePicker)c).Value = DateTime.Today + TimeSpan.Parse(kv.Value);
                }
            }
        }

        /// <summary>
        /// Reads the next allowed dates from the file; a date not yet saved allows the routine
        /// today.
        /// </summary>
        private void getTime()
        {
            // ReadTime always returns eight dates, and a line not yet saved stays
            // DateTime.MinValue; the first line is not read into GameSetting here.
            DateTime[] dates = ReadTime();
            GameSetting.TuanZhan = dates[1].ToString("yyyy-MM-dd");
            GameSetting.G1001 = dates[2];
            GameSetting.G1002 = dates[3];
            GameSetting.G1003 = dates[4];
        }

        /// <summary>
        /// Moves the date of each true flag to tomorrow and keeps the dates in the file; the flags
        /// are the file's lines in order (the second the legion war, the third to fifth the three
        /// donations).
        /// </summary>
        private void savedTime(bool t0, bool t1, bool t2, bool t3, bool t4, bool t5, bool t6, string name, int index, bool t7)
        {
            // t7 comes after name and index among the parameters but is placed last, so it sets
            // the eighth line.
            bool[] flags = { t0, t1, t2, t3, t4, t5, t6, t7 };
            DateTime[] dates = ReadTime();
            List<string> lines = new List<string>();
            for (int i = 0; i < flags.Length; i++)
            {
                // A false flag keeps the date read from the file; for example, only t1 true moves
                // the second line to tomorrow and leaves the other seven as they were.
                if (flags[i]) dates[i] = DateTime.Today.AddDays(1);
                lines.Add(dates[i].ToString("yyyy-MM-dd"));
            }
            // All eight lines are written, so a shorter file is filled out with 0001-01-01 for the
            // missing ones.
            File.WriteAllLines(TimeFile, lines);
            // Reloads GameSetting so the new dates take effect at once.
            getTime();
        }

        private DateTime[] ReadTime()
        {
            DateTime[] dates = new DateTime[8];
            if (File.Exists(TimeFile))
            {
                string[] lines = File.ReadAllLines(TimeFile);
                // Lines past the eighth are ignored, and missing lines leave their dates at
                // DateTime.MinValue.
                for (int i = 0; i < lines.Length && i < dates.Length; i++)
                    dates[i] = Convert.ToDateTime(lines[i]);
            }
            return dates;
        }

        #endregion
    }
}
