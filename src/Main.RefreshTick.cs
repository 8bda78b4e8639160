/*
 * Runs on each progress report from the player-refresh worker. If the calendar day has rolled over
 * it restarts the app; otherwise it reports login or server errors, or copies the player's status
 * into the labels and into GameSetting. It then goes through the daily routines in a fixed order.
 * Each routine is gated by its checkbox, the player's level and, for timed events, a clock window,
 * and it either calls ly.Command directly or starts its own BackgroundWorker for longer fights.
 * Flags such as _yunliang, _wusheng, _feijiang, _shili, _chengchizhan, _point, openshaoshui and
 * startshaoshui mark a routine as started so later ticks skip it. Several branches return early,
 * which skips every routine below them for that tick.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using ly.Model;

namespace SelreTec
{
  public partial class Main : Form
  {
    #region 退出遊戲
    /// <summary>
    /// The branches run in order and only the first match applies: day change, then error 9000,
    /// then 9999, then any other positive error code, and only a report with no error reaches the
    /// status update and the routines.
    /// </summary>
    private void m_Refreshuser_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      /////////////過天重啟腳本//////////////////////
      if (DateTime.Now.Date > Appdt.Date)
      {
        // Compares only the date parts, so a tick after midnight triggers the reset, and nothing
        // else in this handler runs on that tick.
        ResetApp();
      }
      else if (personal.Errorcode == 9000)
      {
        // Error 9000 only shows the re-login message here; no routine runs until a later report
        // arrives without it.
        ShowMsg("【系統信息】-登入已過期,請重新登入遊戲");
      }
      else if (personal.Errorcode == 9999)
      {
        // Error code 9999 ends the tick silently, with no message and no routines.
        return;
      }
      else
      {
        ////刷新玩家信息

        if (personal.Errorcode > 0)
        {
          // Any other positive code is shown together with its number and also skips all routines
          // for this tick.
          ShowMsg(personal.Errordesc + " " + personal.Errorcode.ToString());
        }
        else
        {
          // From here the report carried no error, so the personal fields are copied straight into
          // the labels as text.
          this.lblName.Text = personal.Name;
          this.lblLv.Text = personal.Lv;
          // The current experience is not shown; the label always starts with 0 before the slash.
          this.lblExp.Text = "0/" + personal.Exp;
          this.lblVip.Text = "VIP" + personal.Vip;
          this.lbljl.Text = personal.Jln + "/" + personal.Jlmax;
          this.lblConis.Text = personal.Con;
          this.lbllq.Text = personal.Lq;
          this.lblyb.Text = personal.Yb;

          // Convert.ToInt16 throws a FormatException if the stamina value or the txtJl text is not
          // a whole number, and that would stop the handler before any routine runs.
          GameSetting.RwJlMin = Convert.ToInt16(personal.Jln);
          // The upper stamina bound comes from the user's text box, not from the server's Jlmax.
          GameSetting.RwJlMax = Convert.ToInt16(txtJl.Text);

          GameSetting.RwCode = personal.RwCode;
          GameSetting.LoginT = personal.LoginT;
          GameSetting.horseitem = personal.Horseitem;
          LoadCity1Fb(personal);
          LoadCity2Fb(personal);
          LoadCity3Fb(personal);
          LoadCity4Fb(personal);
          this.tabControl1.TabPages[0].Text = GameSetting.WebTitle;
          // The level is read back from the label just set, so win_lv equals personal.Lv; every
          // level gate below uses this value.
          Int16 win_lv = Convert.ToInt16(lblLv.Text);
          // oldLv is zero only until the first successful refresh, so it holds the first level
          // seen and is later compared with win_lv to detect a level-up.
          if (oldLv == 0) oldLv = win_lv;
          // Pumps pending window messages so the new label values are drawn before the network
          // calls below.
          Application.DoEvents();

          ///////////如果為決鬥/////////////////////
          if (_feijiang || _shili || _wusheng) return;

          if (chkShiLian.Checked) FightShiLian();
          if (chkDiYu.Checked && !_stopdiyu) FightDiyu();

          #region 軍團捐贈
          //////////////////////////////////////////////////////
          #region 軍團捐贈

          if (chkGroupDonate.Checked)
          {
            // Donations need a level above 29, so level 30 is the first that qualifies.
            if (win_lv > 29)
            {
              // botrun stays true for the whole donation loop and is cleared only when the loop
              // ends normally; an exception thrown inside the loop would leave it set.
              botrun = true;
              // The text box value is scaled by 10000 before it is put into the request; for
              // example, a 5 in txtDonate gives donateNum 50000.
              int donateNum = Convert.ToInt32(txtDonate.Text) * 10000;
              // Only the ticked entries of checkedListBox1 are visited, and they are matched by
              // their display text, so renaming a list item silently disables its case.
              foreach (object item in checkedListBox1.CheckedItems)
              {
                switch (item.ToString())
                {
                  #region 軍團等級
                  // The three donation cases are alike; they differ only in the id embedded in the
                  // request, the label text, the GameSetting date compared and which boolean
                  // argument to savedTime is true.
                  case "軍團等級":
                    // Looks the item up by its index in Items and reads its check state once more
                    // before donating.
                    bool ischecked = checkedListBox1.GetItemChecked(checkedListBox1.Items.IndexOf(item));
                    if (ischecked)
                    {
                      // getTime is called right before the comparison, so the G1001 date used is
                      // whatever getTime leaves in GameSetting.
                      getTime();
                      // Donation happens only when today is on or after the stored date; the time
                      // of day is dropped on both sides.
                      if (System.DateTime.Today >= GameSetting.G1001.Date)
                      {
                        // The returned list is walked in full, and each entry is treated as either
                        // an error or a success.
                        List<Donate> glist = ly.Command.GroupDonate(this.lblDomain.Text, GameSetting.Formurl, "data=%5B1001%2C1%2C" + donateNum + "%5D", "軍團等級", txtDonate.Text);
                        foreach (Donate info in glist)
                        {
                          if (info.Errorcode > 0)
                          {
                            this.ShowMsg(info.Errordesc);
                          }
                          else
                          {
                            this.ShowMsg(info.Desc);
                            // savedTime is called only for successful entries; an error entry
                            // shows its text and stores nothing.
                            savedTime(false, false, true, false, false, false, false, null, -1, false);
                          }
                        }
                      }
                    }
                    break;
                  #endregion

                  #region 疾攻似火
                  case "疾攻似火":
                    bool ischecked2 = checkedListBox1.GetItemChecked(checkedListBox1.Items.IndexOf(item));
                    if (ischecked2)
                    {
                      getTime();
                      if (System.DateTime.Today >= GameSetting.G1002.Date)
                      {
                        // Same flow as the case above, with the second donation id, the G1002 date
                        // and the fourth savedTime argument set.
                        List<Donate> glist = ly.Command.GroupDonate(this.lblDomain.Text, GameSetting.Formurl, "data=%5B1002%2C1%2C" + donateNum + "%5D", "疾攻似火", txtDonate.Text);
                        foreach (Donate info in glist)
                        {
                          if (info.Errorcode > 0)
                          {
                            this.ShowMsg(info.Errordesc);
                          }
                          else
                          {
                            this.ShowMsg(info.Desc);
                            savedTime(false, false, false, true, false, false, false, null, -1, false);
                          }
                        }
                      }
                    }
                    break;
                  #endregion

                  #region 不動如山
                  case "不動如山":
                    bool ischecked3 = checkedListBox1.GetItemChecked(checkedListBox1.Items.IndexOf(item));
                    if (ischecked3)
                    {
                      getTime();
                      if (System.DateTime.Today >= GameSetting.G1003.Date)
                      {
                        // Same flow again, with the third donation id, the G1003 date and the
                        // fifth savedTime argument set.
                        List<Donate> glist = ly.Command.GroupDonate(this.lblDomain.Text, GameSetting.Formurl, "data=%5B1003%2C1%2C" + donateNum + "%5D", "不動如山", txtDonate.Text);
                        foreach (Donate info in glist)
                        {
                          if (info.Errorcode > 0)
                          {
                            this.ShowMsg(info.Errordesc);
                          }
                          else
                          {
                            this.ShowMsg(info.Desc);
                            savedTime(false, false, false, false, true, false, false, null, -1, false);
                          }
                        }
                      }
                    }
                    break;
                    #endregion
                }
              }
              // Cleared only after every ticked donation item has been handled.
              botrun = false;
            }
          }

          #endregion
          //////////////////////////////////////////////////////

          #endregion

          #region 競技場
          //////////////////////////////////////////////////////
          #region 競技場

          if (chkjingjichang.Checked)
          {
            // The arena needs a level above 16.
            if (win_lv > 16)
            {
              // dtjing is a throttle. The arena is tried only when the current time has passed it,
              // and then it is set to 8 minutes after the current time.
              if (DateTime.Now.Ticks > dtjing.Ticks)
              {
                dtjing = DateTime.Now.AddMinutes(8);
                // After the time set in dateTimePicker3, Jingjinchan(true) runs whatever mode is
                // chosen in cboFightVs.
                if (DateTime.Now.TimeOfDay >= dateTimePicker3.Value.TimeOfDay)
                {
                  Jingjinchan(true);
                }
                else
                {
                  // Before that time, the combo box picks the routine: index 0 calls
                  // Jingjinchan(false), index 1 calls Jingjinchan2, and any other index does
                  // nothing.
                  switch (this.cboFightVs.SelectedIndex)
                  {
                    case 0:
                      Jingjinchan(false);
                      break;
                    case 1:
                      Jingjinchan2();
                      break;
                  }
                }
              }
            }
          }

          #endregion
          //////////////////////////////////////////////////////

          #endregion

          #region 巡邏體力挑戰
          //////////////////////////////////////////////////////
          #region 巡邏體力

          if (chkJl.Checked)
          {
            // The stamina challenge runs on _mGuankai; the IsBusy check keeps a second
            // RunWorkerAsync from being called while one run is still going.
            if (!_mGuankai.IsBusy) _mGuankai.RunWorkerAsync();
          }

          #endregion

          #region 自動巡邏

          // The patrol routine does not look at the ticks set by other routines and needs a level
          // above 16.
          if (chkXunluo.Checked)
          {
            if (win_lv > 16)
            {
              // Only entries with Acceptcode 0 are checked for elapsed time; other entries are
              // skipped.
              List<XunLuo> list = ly.Command.GetHangUp(this.lblDomain.Text, GameSetting.Formurl);
              foreach (XunLuo info in list)
              {
                if (info.Acceptcode == 0)
                {
                  // Elapsed seconds are the server login time minus the patrol's Time value.
                  int time = GameSetting.LoginT - info.Time;
                  // The whole hours elapsed, days included, are compared with the numericUpDown2
                  // threshold.
                  TimeSpan ts = TimeSpan.FromSeconds(time);
                  List<XunLuo> glist = new List<XunLuo>();
                  if ((int)ts.TotalHours >= numericUpDown2.Value)
                  {
                    // The ticked double-experience box sends "2" as the submit mode, and "1" is
                    // sent otherwise.
                    if (chkDoubleExp.Checked)
                    {
                      glist = ly.Command.SubmitXunluo(this.lblDomain.Text, GameSetting.Formurl, "2");//雙倍經驗
                    }
                    else
                    {
                      glist = ly.Command.SubmitXunluo(this.lblDomain.Text, GameSetting.Formurl, "1");//完成
                    }
                    foreach (XunLuo info1 in glist)
                    {
                      if (info1.Errorcode > 0)
                      {
                        // Error 1032 unticks the double-experience box, so later ticks submit with
                        // mode "1" instead.
                        if (info1.Errorcode == 1032) chkDoubleExp.Checked = false;
                        this.ShowMsg(info1.Errordesc);
                      }

                      // Error and success are not exclusive here: an entry with an error code can
                      // still show its Desc if its Acceptcode is 0 and Desc is not empty.
                      if (info1.Acceptcode == 0)
                      {
                        if (!String.IsNullOrEmpty(info1.Desc)) this.ShowMsg(info1.Desc);
                      }
                      Application.DoEvents();
                    }
                  }
                }
              }
            }
          }
          #endregion

          #endregion
          //////////////////////////////////////////////////////

          #region 軍團戰2階段
          //////////////////////////////////////////////////////
          #region 軍團戰

          if (win_lv > 29)
          {
            if (chkJunTuanZhan.Checked)
            {
              // Convert.ToDateTime parses the stored TuanZhan text and throws if it is not a valid
              // date; only its date part is compared.
              DateTime dtz = Convert.ToDateTime(GameSetting.TuanZhan);
              if (System.DateTime.Today >= dtz.Date)
              {
                List<JunTuanZhan> jlist = ly.Command.EnterJunTuanZhan(this.lblDomain.Text, GameSetting.Formurl);
                foreach (JunTuanZhan info in jlist)
                {
                  // Codes 2266 and 2263 and a success all call savedTime with the same arguments,
                  // so the routine is stored once either case happens; 2263 is stored without
                  // showing its message.
                  switch (info.Errorcode)
                  {
                    case 2266://達到次數上限
                      ShowMsg(info.Errordesc);
                      savedTime(false, true, false, false, false, false, true, null, -1, false);
                      break;

                    default:
                      if (info.Errorcode > 0)
                      {
                        if (info.Errorcode == 2263)
                        {
                          savedTime(false, true, false, false, false, false, true, null, -1, false);
                        }
                        else
                        {
                          // Other positive codes are only shown, and nothing is stored, so the
                          // guild battle is tried again on the next tick.
                          ShowMsg(info.Errordesc);
                        }
                      }
                      else
                      {
                        ShowMsg(info.Desc);
                        savedTime(false, true, false, false, false, false, true, null, -1, false);
                      }
                      break;
                  }
                }
              }
            }

          #endregion
          ////////////////////////////////////

          #region 開啟軍團神殿
          if (chkOpenShenShu.Checked)
          {
            // openshaoshui is set after the first success, or after code 2260, so the open request
            // goes out at most until one of those comes back; other error codes are retried each
            // tick.
            if (!openshaoshui)
            {
              // Waits until the time of day chosen in dateTimePicker2; only the time part of the
              // picker is used.
              if (DateTime.Now.TimeOfDay >= dateTimePicker2.Value.TimeOfDay)
              {
                List<ShaoShui> ilist = ly.Command.OpenShaoShui(this.lblDomain.Text, GameSetting.Formurl);
                foreach (ShaoShui info in ilist)
                {
                  if (info.Errorcode > 0)
                  {
                    if (info.Errorcode == 2260)// 軍團副本不存在 {2284: 刷新軍團副本次數達到上限}  {2281,| 副本未解鎖} 這些都是這個值
                    {
                      openshaoshui = true;
                    }
                    ShowMsg(info.Errordesc);
                  }
                  else
                  {
                    openshaoshui = true;
                    ShowMsg(info.Desc);
                  }
                }
              }
            }
          }
          #endregion


          ////////////////////////////////////
          #region 軍團神殿
          if (chkJunTuanShenShu.Checked)
          {
            // startshaoshui is set only when a worker is actually started, so an error or a Num
            // other than 1 leaves the entry request to be repeated on the next tick after the
            // dateTimePicker1 time.
            if (!startshaoshui)
            {
              if (DateTime.Now.TimeOfDay >= dateTimePicker1.Value.TimeOfDay)
              {
                List<ShaoShui> ilist = ly.Command.EnterShaoShui(this.lblDomain.Text, GameSetting.Formurl);
                foreach (ShaoShui info in ilist)
                {
                  if (info.Errorcode > 0)
                  {
                    ShowMsg(info.Errordesc);
                  }
                  else
                  {
                    // The worker starts only when Num is exactly 1 and m_ShaoShui is idle.
                    if (info.Num == 1)
                      if (!m_ShaoShui.IsBusy)
                      {
                        startshaoshui = true;
                        m_ShaoShui.RunWorkerAsync();
                      }
                  }
                }
              }
            }
          }

          #endregion
          ////////////////////////////////////
          #region 軍團試煉

          if (chkJunTuanShiLian.Checked)
          {
            // The trial leaves 3 attempts unused: with Num 7, counter becomes 4 and four fights
            // run; with Num below 4, stopjuntuanshilian is set and the trial is not entered again
            // this run.
            int counter = 0;
            // stopjuntuanshilian is set only when Num is below 4, so while more attempts remain
            // the entry request is sent again on every tick.
            if (!stopjuntuanshilian)
            {
              List<JunTuanShiLian> jlist1 = ly.Command.EnterJunTuanShiLian(this.lblDomain.Text, GameSetting.Formurl);
              foreach (JunTuanShiLian info in jlist1)
              {
                counter = info.Num;
                // counter is worked out before the error check, but it is used only in the success
                // branch.
                counter = counter - 3;
                if (info.Errorcode > 0)
                {
                  ShowMsg(info.Errordesc);
                }
                else
                {
                  if (info.Num < 4)
                  {
                    stopjuntuanshilian = true;
                  }
                  else
                  {
                    // Each pass sends one fight request; the loop bound is the counter taken from
                    // the entry response.
                    for (int t = 0; t < counter; t++)
                    {
                      List<JunTuanShiLian> jll = ly.Command.FightJunTuanShiLian(this.lblDomain.Text, GameSetting.Formurl);
                      foreach (JunTuanShiLian info1 in jll)
                      {

                        if (info1.Errorcode > 0)
                        {
                          ShowMsg(info1.Errordesc);
                        }
                        else
                        {
                          ShowMsg(info1.Desc);
                        }
                        // Pumps window messages between results so messages appear while the loop
                        // is still running.
                        Application.DoEvents();
                      }

                      Application.DoEvents();
                    }
                  }
                }
              }
            }
          }
          #endregion
          ////////////////////////////////////
          #region 一鍵洗坐騎
          if (chkZuoQi.Checked)
          {
            // horseitem is a shared count of feed items: it is copied into num first, so the loop
            // count stays fixed while the field is decremented.
            if (GameSetting.horseitem > 0)
            {
              int num = GameSetting.horseitem;
              for (int i = 0; i < num; i++)
              {
                // One upgrade request per feed item; the shared count drops by one for each
                // success entry returned.
                List<LyItem> idlist = ly.Command.HorseUpgrade(this.lblDomain.Text, GameSetting.Formurl);
                foreach (LyItem d in idlist)
                {
                  if (d.Errorcode > 0)
                  {
                    ShowMsg(d.Errordesc);
                    // break leaves only the foreach over the response, and the outer for goes on
                    // sending its remaining requests.
                    break;
                  }
                  GameSetting.horseitem--;
                  ShowMsg(d.Desc + "高級飼料[" + GameSetting.horseitem + "]");
                  Application.DoEvents();
                }
                Application.DoEvents();
              }
            }
          }


          #endregion
          ////////////////////////////////////
          #region 運糧

          if (chkYunLiang.Checked)
          {
            // _yunliang marks the escort as handled; once it is set, this block is skipped until
            // something clears it, for example the OverGrain success path below.
            if (!_yunliang)
            {
            // Two escort windows are checked, 12:00:13 to 14:00 and 17:00:13 to 21:00; how the
            // ends are treated depends on IsBetween.
            TimeSpan start1 = new TimeSpan(12, 0, 13);
            TimeSpan end1 = new TimeSpan(14, 0, 0);
            bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);

            TimeSpan start2 = new TimeSpan(17, 0, 13);
            TimeSpan end2 = new TimeSpan(21, 0, 0);
            bool betweenTime2 = IsBetween(DateTime.Now, start2, end2);

            string flushnum = null;
            if (betweenTime1 || betweenTime2)
            {
              // The target quality comes from the radio buttons only when chkgFu is unticked; with
              // it ticked, the flush path below forces the target to "4".
              if (!chkgFu.Checked)
              {
                if (rdLv1.Checked) GameSetting.GrainLv = "1";

                if (rdLv2.Checked) GameSetting.GrainLv = "2";

                if (rdLv3.Checked) GameSetting.GrainLv = "3";

                if (rdLv4.Checked) GameSetting.GrainLv = "4";
              }


              List<GrainDefender> grainlist = ly.Command.EnterGrain(lblDomain.Text, GameSetting.Formurl);
              foreach (GrainDefender info in grainlist)
              {
                // Returning here ends the whole handler, so once the escort flag is set, the
                // routines after this point do not run on this tick.
                if(_yunliang) return;
                // When Num is above 1, the worker is started only if Over is below 2, but the
                // routine is marked handled in either case, and the tick ends.
                if (info.Num > 1)
                {

                  if (info.Over < 2)
                  {
                    if (!m_YunLiang.IsBusy) m_YunLiang.RunWorkerAsync();
                  }
                  _yunliang = true;
                  return;

                }
                else
                {
                  if (info.Errorcode > 0)
                  {
                    ShowMsg(info.Errordesc + " " + info.Errorcode);
                  }
                  else
                  {
                    // Escort is accepted when the cart's level matches the target, or when
                    // FlushNum is already above 1; Convert.ToInt16 throws if GrainLv is not
                    // numeric.
                    if (info.Lv == Convert.ToInt16(GameSetting.GrainLv) || info.FlushNum > 1)
                    {
                      string rcode = null;
                      string rname = null;
                      // Picks the first ticked guild in lstGroupDef whose column 2 is not "2/2";
                      // column 1 gives its name for the message and column 3 its code for the
                      // worker.
                      foreach (ListViewItem item in lstGroupDef.CheckedItems)
                      {
                        string strNum = item.SubItems[2].Text;
                        if (strNum != "2/2")
                        {
                          rname = item.SubItems[1].Text;
                          rcode = item.SubItems[3].Text;
                          break;
                        }
                      }
                      if (rcode != null)
                      {
                        if (info.Lv == 1)  ShowMsg("【自動運糧】-成功開啟,品質[綠色運糧車],請求軍團[" + rname + "]護送");
                        if (info.Lv == 2)  ShowMsg("【自動運糧】-成功開啟,品質[藍色運糧車],請求軍團[" + rname + "]護送");
                        if (info.Lv == 3)  ShowMsg("【自動運糧】-成功開啟,品質[紫色運糧車],請求軍團[" + rname + "]護送");
                        if (info.Lv == 4)  ShowMsg("【自動運糧】-成功開啟,品質[金色運糧車],請求軍團[" + rname + "]護送");
                        // The chosen guild's code is left in GameSetting.YunLiangUid before the
                        // worker starts, so m_YunLiang can read it.
                        GameSetting.YunLiangUid = rcode;
                        _yunliang = true;
                        if (!m_YunLiang.IsBusy) m_YunLiang.RunWorkerAsync();
                        return;
                      }
                      else
                      {
                        // With no eligible guild ticked, the escort is still started, just without
                        // a requested escort guild.
                        if (info.Lv == 1)  ShowMsg("【自動運糧】-成功開啟,品質[綠色運糧車]");
                        if (info.Lv == 2)  ShowMsg("【自動運糧】-成功開啟,品質[藍色運糧車]");
                        if (info.Lv == 3)  ShowMsg("【自動運糧】-成功開啟,品質[紫色運糧車]");
                        if (info.Lv == 4)  ShowMsg("【自動運糧】-成功開啟,品質[金色運糧車]");

                        _yunliang = true;
                        if (!m_YunLiang.IsBusy) m_YunLiang.RunWorkerAsync();
                        return;
                      }
                    }
                    else
                    {
                      // When FlushNum is above 2, no refresh is sent and the tick simply ends at
                      // the return below.
                      if (info.FlushNum > 2)
                      {        
                      
                      }
                      else
                      {

                        // With chkgFu ticked, the refresh is sent with "1" and the target is
                        // raised to "4"; otherwise "0" is sent and the radio-button target stays.
                        if (chkgFu.Checked)
                        {
                          GameSetting.GrainLv = "4";
                          flushnum = "1";
                        }
                        else
                        {
                          flushnum = "0";
                        }
                        List<GrainDefender> flushlist = ly.Command.FlushGrain(lblDomain.Text, GameSetting.Formurl, flushnum);
                        foreach (GrainDefender info1 in flushlist)
                        {
                          if (info1.Errorcode > 0)
                          {
                            // Error 1032 unticks chkgFu, so later refreshes send "0".
                            if (info1.Errorcode == 1032)
                            {
                              chkgFu.Checked = false;
                            }
                            ShowMsg(info1.Errordesc);
                            // On error 2287 the escort is ended with OverGrain; a success clears
                            // _yunliang and shows its Desc, kept in _yunliangMsg.
                            if (info1.Errorcode == 2287)
                            {
                              List<GrainDefender> overlist = ly.Command.OverGrain(lblDomain.Text, GameSetting.Formurl);
                              foreach (GrainDefender info2 in overlist)
                              {
                                if (info2.Errorcode == 0)
                                {
                                  _yunliang = false;
                                  _yunliangMsg = info2.Desc;
                                  ShowMsg(_yunliangMsg);
                                  Application.DoEvents();
                                }
                              }
                              return;
                            }
                          }
                          else
                          {
                            // A successful refresh only reports the new quality; whether it is
                            // accepted is decided on a later tick, because the return below ends
                            // this one.
                            if (info1.Lv == 1) ShowMsg("【自動運糧】-刷新運糧車,當前品質[綠色運糧車]");
                            if (info1.Lv == 2) ShowMsg("【自動運糧】-刷新運糧車,當前品質[藍色運糧車]");
                            if (info1.Lv == 3) ShowMsg("【自動運糧】-刷新運糧車,當前品質[紫色運糧車]");
                            if (info1.Lv == 4) ShowMsg("【自動運糧】-刷新運糧車,當前品質[金色運糧車]");
                          }
                        }
                      }
                      // Every path through the refresh branch ends the handler here, so nothing
                      // after the escort runs on a tick that refreshed or skipped a refresh.
                      return;
                    }
                  }
                }
              }
            }
          }
          }

          #endregion
          ////////////////////////////////////
          #region 決鬥 BOSS
          //////////////////////////////////////////////////////
          #region BOSS

          if (chkwusheng.Checked)
          {
            // _wusheng is set once the boss worker starts; while it stays set, the duel check near
            // the top ends every tick early.
            if (!_wusheng)
            {
            TimeSpan start1 = new TimeSpan(11, 0, 10); //11點0分10秒
            TimeSpan end1 = new TimeSpan(11, 20, 1); //11點20分1秒
            bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);

            if (betweenTime1)
            {
              
              // The buff counters are reset before each entry attempt, so the worker starts from
              // zero.
              buffatt = 0;
              buffpow = 0;
              buff = false;
              List<FeiJiang> enterlist = ly.Command.EnterBoss(this.lblDomain.Text, GameSetting.Formurl, "武聖挑戰", "data=%5B100001%5D");
              foreach (FeiJiang info in enterlist)
              {
                // Code 381 leaves the flag false and ends the tick, so entry is tried again on the
                // next tick inside the window.
                if (info.Errorcode == 381)
                {
                  _wusheng = false;
                  return; 
                }

                // Any other positive code is shown with its number and also ends the handler for
                // this tick.
                if (info.Errorcode > 0)
                {
                  ShowMsg(info.Errordesc + " " + info.Errorcode);
                  return;
                }
                else
                {
                  // The fight starts only when the response carries a boss HP; an empty BossHp
                  // with no error does nothing.
                  if (!String.IsNullOrEmpty(info.BossHp))
                  {
                    _wusheng = true;
                    ShowMsg("【武聖挑戰】-開始!Boss[等級:" + info.BossLv + "],[血量:" + info.BossHp + "]");
                    if (!m_WuSheng.IsBusy) m_WuSheng.RunWorkerAsync();
                    
                  }

                }
              }
            }
            }
          }

          // Same flow as the first boss, with the second boss id, a 16:00:10 to 16:30:01 window,
          // _feijiang and m_FeiJiang.
          if (chkfeijiang.Checked)
          {
            if (!_feijiang)
            {
            TimeSpan start1 = new TimeSpan(16, 0, 10); //16點0分10秒
            TimeSpan end1 = new TimeSpan(16, 30, 1); //16點30分1秒
            bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);

            if (betweenTime1)
            {
              buffatt = 0;
              buffpow = 0;
              buff = false;
              List<FeiJiang> enterlist = ly.Command.EnterBoss(this.lblDomain.Text, GameSetting.Formurl, "飛將挑戰", "data=%5B100002%5D");
              foreach (FeiJiang info in enterlist)
              {
                if (info.Errorcode == 381)
                {
                  _feijiang = false;
                  return; 
                }
                if (info.Errorcode > 0)
                {
                  ShowMsg(info.Errordesc + " " + info.Errorcode);
                  return;
                }
                else
                {
                  if (!String.IsNullOrEmpty(info.BossHp))
                  {
                    _feijiang = true;
                    ShowMsg("【飛將挑戰】-開始!Boss[等級:" + info.BossLv + "],[血量:" + info.BossHp + "]");
                    if (!m_FeiJiang.IsBusy) m_FeiJiang.RunWorkerAsync();
                  }

                }
              }
            }
            }
          }
          #endregion
          //////////////////////////////////////////////////////
          #endregion

          #region 決鬥勢力

          if (chkshili.Checked)
          {
            // This return ends the whole handler, not just this block, so while _shili is set, the
            // city battle, team dungeon, cross-server and quiz routines are skipped.
            if (_shili) return;
            TimeSpan start1 = new TimeSpan(21, 15, 10); //21點15分10秒
            TimeSpan end1 = new TimeSpan(21, 45, 1); //21點45分1秒
            bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);

            if (betweenTime1)
            {
              List<ShiLi> enterlist = ly.Command.EnterShiLi(this.lblDomain.Text, GameSetting.Formurl);
              foreach (ShiLi info in enterlist)
              {
                // Code 1361 still starts the m_ShiLi worker and sets _shili, just like a
                // successful entry.
                if (info.Errorcode == 1361)// 狀態錯誤，擊敗了BOSS或者BOSS不存在 err = {1}
                {
                  _shili = true;
                  if(!m_ShiLi.IsBusy)m_ShiLi.RunWorkerAsync();
                  return;
                }
                if (info.Errorcode > 0)
                {
                  ShowMsg(info.Errordesc);
                  return;
                }
                else
                {
                  if (!String.IsNullOrEmpty(info.BossHp))
                  {
                    _shili = true;
                    ShowMsg("【勢力戰】-開始!Boss[等級:" + info.BossLv + "], [血量:" + info.BossHp + "]");
                    if (!m_ShiLi.IsBusy) m_ShiLi.RunWorkerAsync();
                    
                  }
                }
              }
            }
          }
          #endregion
            ////////////////////////////////////////////
          #region 城池戰
          if (chkChengChiZhan.Checked)
          {
            // Like the faction check, this return skips every later routine while _chengchizhan is
            // set.
            if (_chengchizhan) return;
            TimeSpan start1 = new TimeSpan(20, 30, 2); //20點30分2秒
            TimeSpan end1 = new TimeSpan(21, 0, 1); //21點0分1秒
            bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);
            if (betweenTime1)
            {
              List<ChengChiZhan> enterlist = ly.Command.EnterChengChiZhan(this.lblDomain.Text, GameSetting.Formurl, "0");
              foreach (ChengChiZhan info in enterlist)
              {
                // Code 204 ends the tick without setting the flag, so entry is tried again next
                // tick.
                if (info.Errorcode == 204)//歷史戰內報錯
                {
                  return;
                }
                else if (info.Errorcode > 0)
                {
                  // Only code 210 among the errors latches the flag; other codes are shown and
                  // retried on later ticks.
                  if (info.Errorcode == 210)
                  {
                    _chengchizhan = true;
                  }
                  ShowMsg(info.Errordesc);
                  return;
                }
                else
                {
                  if (!String.IsNullOrEmpty(info.BossHp))
                  {
                    _chengchizhan = true;
                    ShowMsg("【城池戰】-開始!Boss[等級:" + info.BossLv + "], [血量:" + info.BossHp + "]");
                    if (!m_GroupFight.IsBusy) m_GroupFight.RunWorkerAsync();
                   
                  }
                }
              }
            }
          }
          #endregion
          }
          #endregion

          // Team dungeons need a level above 34 and run only after _stopshilian is set, when no
          // dungeon run is marked started and m_DuoRenFB is idle.
          if (win_lv > 34)
          {
            //////////////////////////////////
            #region 多人副本

            if (chkDuoRenFb.Checked)
            {
              if (_stopshilian)
              {
                if (!_startmanyfb)
                {
                  if (!m_DuoRenFB.IsBusy)
                  {
                    foreach (ListViewItem item1 in lstManyFb.CheckedItems)
                    {
                      // Stops at the first dungeon that got a worker started; _fbtitle and
                      // _fbbossid are overwritten for each row visited before that.
                      if (_startmanyfb) { break; }
                      this._fbtitle = item1.SubItems[1].Text;
                      this._fbbossid = item1.SubItems[3].Text;

                      // Column 4 holding "-" marks a row still to be tried; any other text, such
                      // as the cleared marker set below, skips the row on later ticks.
                      if (item1.SubItems[4].Text != "-")
                      {
                      }
                      else
                      {
                        List<Team> plist = ly.Command.EnterTeam(this.lblDomain.Text, GameSetting.Formurl, _fbbossid, -1);
                        foreach (Team info in plist)
                        {
                          if (info.Errorcode > 0)
                          {
                            // Code 9990 is not shown.
                            if (info.Errorcode != 9990) //武將數量不足 || 達到創建隊伍上限
                            {
                              ShowMsg(info.Errordesc);
                              Application.DoEvents();
                            }
                          }
                          else
                          {
                            _fbaward = info.AwardNum;
                            GameSetting.Fbwin = info.Win;
                            if (info.Finish)
                            {
                              // A finished dungeon is marked in the list so it is not entered
                              // again.
                              item1.SubItems[4].Text = "今日已通關";
                            }
                            else if (chkDuoRenFbRenShui.Checked)//自動發起多人副本
                            {
                              List<CreateTeam> clist = ly.Command.CreateTeam(this.lblDomain.Text, GameSetting.Formurl, _fbbossid, _uid);
                              foreach (CreateTeam info1 in clist)
                              {
                                if (info1.Errorcode > 0)
                                {
                                  if (info1.Errorcode != 9990) //武將數量未上陣
                                  {
                                    // Code 1500 gets the room id from FindTeam instead of creating
                                    // one, then starts the same worker; other codes except 9990
                                    // are only shown.
                                    if (info1.Errorcode == 1500)//1500裡有人創建 查找該副本id
                                    {
                                      _fbroomid = ly.Command.FindTeam(this.lblDomain.Text, GameSetting.Formurl, _fbbossid, _uid);
                                      if (!m_DuoRenFB.IsBusy)
                                      {
                                        _startmanyfb = true;
                                        _stopmanyfb = false;
                                        m_DuoRenFB.RunWorkerAsync();
                                      }
                                    }
                                    else
                                    {
                                      ShowMsg(info1.Errordesc);
                                      Application.DoEvents();
                                    }
                                  }
                                }
                                else
                                {
                                  // The room id is stored only when the worker is idle, because
                                  // the worker reads _fbroomid.
                                  if (!m_DuoRenFB.IsBusy)
                                  {
                                    this._fbroomid = info1.RoomId;
                                    ShowMsg("【組隊副本】-" + _fbtitle + ",成功創建房間id[" + info1.RoomId + "]");
                                    _startmanyfb = true;
                                    _stopmanyfb = false;
                                    m_DuoRenFB.RunWorkerAsync();
                                  }
                                }
                              }
                            }
                          }
                        }
                        Application.DoEvents();
                      }
                    }
                    Application.DoEvents();
                  }
                }
              }
            }
            #endregion
          }

          // Cross-server fights need a level above 54 and run in two windows, 14:00:02 to 15:00:01
          // and 19:00:02 to 20:00:01.
          if (win_lv > 54)
          {
            #region 跨服戰
            if (chkPointFigh.Checked)
            {
              if (!_point)
              {
              TimeSpan start1 = new TimeSpan(14, 0, 2); // 14點0分2秒
              TimeSpan end1 = new TimeSpan(15, 0, 1); // 15點0分1秒
              bool betweenTime1 = IsBetween(DateTime.Now, start1, end1);

              TimeSpan start2 = new TimeSpan(19, 0, 2); //19點0分2秒
              TimeSpan end2 = new TimeSpan(20, 0, 1); //20點0分1秒
              bool betweenTime2 = IsBetween(DateTime.Now, start2, end2);
              if (betweenTime1 || betweenTime2)
              {
                List<ServerFight> plist = ly.Command.EnterPoint(this.lblDomain.Text, GameSetting.Formurl, _uid);
                foreach (ServerFight info in plist)
                {
                  // Code 384 sets _point and ends the handler, so the routine is not entered
                  // again.
                  if (info.Errorcode == 384)//活動結束
                  {
                    _point = true;
                    return;
                  }
                  if (info.Errorcode > 0)
                  {
                    ShowMsg(info.Errordesc + " " + info.Errorcode);
                    return;
                  }
                  else
                  {
                    // No chances left also sets _point and ends the tick.
                    if (info.Chance == 0)
                    {
                      _point = true;
                      return;
                    }
                    // _lastPoint keeps the score from the previous report, so the gain is
                    // shown only from the second report on: 120 then 150 shows 30.
                    if(_lastPoint>0)lblPointWin.Text = (info.Score - _lastPoint).ToString();
                    lblPoint.Text = info.Score.ToString();
                    lblPointLast.Text = info.Chance.ToString();
                    _lastPoint = info.Score;
                    // If the response already holds a room, it is reused; otherwise a new room is
                    // created, and a creation error ends the tick before the worker starts.
                    if (info.RoomId != null)
                    {
                      _serverroomid = info.RoomId;
                      lblPointStatus.Text = "等待隊友";
                    }
                    else
                    {
                      List<CreateTeamPoint> clist = ly.Command.CreateTeamPoint(this.lblDomain.Text, GameSetting.Formurl, _uid);
                      foreach (CreateTeamPoint info1 in clist)
                      {
                        if (info1.Errorcode > 0)
                        {
                          ShowMsg(info1.Errordesc);
                          return;
                        }
                        else
                        {
                          _serverroomid = info1.RoomId;
                          ShowMsg("【跨服戰】-成功創建房間id[" + info1.RoomId + "]");
                          lblPointStatus.Text = "等待隊友";
                        }
                      }
                    }
                    // _point is set only when the worker actually starts, so a busy worker means
                    // entry is tried again next tick.
                    if (!m_ServerFight.IsBusy)
                    {
                      _point = true;
                      m_ServerFight.RunWorkerAsync();
                    }
                  }
                }
              }
            }
            }

            #endregion
          }

            #region 問答
          // The quiz needs a level above 44 and runs on m_Ask until _stopask is set.
          if (win_lv > 44)
          {
          if (chkAsk.Checked)
          {
            if (!_stopask)
            {
              if (!m_Ask.IsBusy) m_Ask.RunWorkerAsync();
              
            }
          }
          }
            #endregion

          // When the level rises, tmrMission is enabled and oldLv catches up; if the timer is
          // already on, oldLv is left as it was, so the check repeats on later ticks.
          if (win_lv > oldLv)
          {
            if (!tmrMission.Enabled)
            {
              oldLv = win_lv;
              tmrMission.Enabled = true;
            }
          }
        }
      }
      ////刷新玩家信息
    }
    #endregion
  }
}
