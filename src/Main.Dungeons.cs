/*
 * Drives the automated dungeon runs of the main form on the UI thread. FightShiLian and FightDiyu
 * each walk the checked rows of their list view, enter the dungeon named in the row through
 * ly.Command, and then request its stages one by one with a form body built from the row's
 * position column and the stage index. Both share the form's botrun and runcount fields and their
 * own stop flag with the rest of Main, and write a status text back into the row; a row whose
 * status is no longer "-" is skipped. Every reply is passed to ShowMsg, with Application.DoEvents
 * between requests. RefreshJunTuanShangRen refills the legion shop list from one request.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ly.Model;
namespace SelreTec
{
    public partial class Main : Form
    {
    	/// <summary>
    	/// Runs the trial dungeons checked in lstShiLian. Each row is entered and, if the entry
    	/// reply allows it, its stages are fought in order. When the walk over the rows runs to the
    	/// end, _stopshilian is set and every later call returns at once, so another pass needs
    	/// that flag cleared somewhere else. When a row's stages are actually fought, the call ends
    	/// right after that row's stage loop, so later checked rows are not reached in the same
    	/// call.
    	/// </summary>
    	private void FightShiLian()
        {
            // The stop flag gates the whole method. It is set when all rows have been walked and
            // also when a stage reply carries code 9998.
            if (_stopshilian == true) return;
            // With nothing checked, the method returns without touching botrun, runcount or the
            // stop flag.
            if (lstShiLian.CheckedItems.Count > 0)
            {
                // botrun is true while the run is in progress. Every return path below sets it
                // back to false, including the early failure returns.
                botrun = true;
                string fuben = null;
                string quyu = null;
                string pos = null;

                foreach (ListViewItem lv in lstShiLian.CheckedItems)
                {
                    // Column indexes are fixed. Column 1 holds the dungeon name matched by the
                    // switch below, column 3 the position sent in every request, and column 4 the
                    // status cell, which this method also writes.
                    fuben = lv.SubItems[1].Text;
                    quyu = lv.SubItems[4].Text;
                    pos = lv.SubItems[3].Text;
                    // A null position is only logged. The row is still processed after the
                    // message.
                    if (pos == null)
                        ShowMsg("【試煉副本】-" + fuben + "報錯");
                    // Any status other than "-", such as the cleared-for-today or "失敗" text
                    // written by an earlier pass, skips the row without sending any request.
                    if (quyu != "-")
                        continue;
                    #region 进入副本
                    // The entry body is the percent-encoded form of data=[pos,0]. With pos "3" it
                    // reads data=%5B3%2C0%5D. The reply is a list, and each element is checked on
                    // its own below.
                    List<ShiLian> fblist = ly.Command.EnterShiLian(lblDomain.Text, GameSetting.Formurl, fuben, "data=%5B" + pos + "%2C0%5D");
                    foreach (ShiLian f in fblist)
                    {
                        // Code 209 rewrites the status cell to the cleared-for-today text. Later
                        // passes then skip the row through the "-" check, and no stages are fought
                        // for this result.
                        if (f.Errorcode == 209)
                        {
                            lv.SubItems[4].Text = "今日已通關";
                            continue;
                        }
                        // Any other positive code is logged and this entry result is passed over,
                        // so it leads to no fighting.
                        if (f.Errorcode > 0)
                        {
                            ShowMsg(f.Errordesc);
                            continue;
                        }
                        // Stages are fought only when Dnum is below 4. At 4 or more this result
                        // falls through without fighting, and the outer loop moves on to the next
                        // row.
                        if (f.Dnum < 4)
                        {
                            // i is declared outside the cases so that each case can use it as its
                            // stage counter and push it past the loop bound to stop early.
                            int i = 0;
                            // Only the six names listed here have stage loops. Any other name in
                            // column 1 is entered but never fought, and the walk goes on to the
                            // next row.
                            switch (fuben)
                            {
                                #region 副本战斗列表
                                // Stages 1 to 24 are requested in order; the loop stops before 25.
                                case "惡來典韋":
                                    for (i = 1; i < 25; i++)
                                    {
                                        // The stage body is data=[pos,i] percent-encoded, so pos
                                        // "3" and stage 7 give data=%5B3%2C7%5D. The herofight
                                        // query fragment, the dungeon name and the stage index as
                                        // text are passed along with it.
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            // Code 216 is passed over silently, and the next
                                            // result or stage follows.
                                            if (boss.Errorcode == 216) { continue; }
                                            // Code 9998 ends the whole run. The row is marked
                                            // "失敗", runcount is counted, botrun is cleared and
                                            // _stopshilian is set, so the next call returns at
                                            // once.
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            // Any other positive code is logged but does not stop
                                            // the loop, and the next stage is still requested.
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // Finish pushes i to the bound. Once this result
                                                // list is done, the for increment makes i 26 and the
                                                // loop ends. Results that come later in the same
                                                // list are still handled.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            // DoEvents after each result lets the form repaint and
                                            // handle input while the requests run one after
                                            // another on the UI thread.
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        // A second DoEvents per stage keeps the window responsive
                                        // even when a stage returns an empty list.
                                        Application.DoEvents();
                                    }
                                    // Returning here ends the call after this dungeon without
                                    // touching runcount or _stopshilian. The remaining checked
                                    // rows are not reached in this call.
                                    botrun = false;
                                    return;
                                #endregion
                                #region 副本战斗列表
                                // Same 24-stage walk and result handling as the case above; only
                                // the matched name differs.
                                case "傾國貂蟬":
                                    for (i = 1; i < 25; i++)
                                    {
                                        // Only the stage index changes between iterations; pos
                                        // stays the value read from column 3 of the current row.
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            // As in every trial case, 216 leaves the row status
                                            // and the loop untouched.
                                            if (boss.Errorcode == 216) { continue; }
                                            // The failure branch writes into lv, the row currently
                                            // being walked, so only that row shows "失敗".
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // For example, Finish on stage 3 sets i to 25, the
                                                // increment makes it 26, and stage 4 is never
                                                // requested.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        Application.DoEvents();
                                    }
                                    // Success or a run through all 24 stages ends the call here
                                    // with the stop flag still clear.
                                    botrun = false;
                                    return;
                                #endregion
                                #region 副本战斗列表
                                // Third trial dungeon, fought with the same bounds and codes.
                                case "霸王孫策":
                                    for (i = 1; i < 25; i++)
                                    {
                                        // The stage body has the same shape as the entry body,
                                        // with the stage index in place of the 0.
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            if (boss.Errorcode == 216) { continue; }
                                            // A 9998 here also abandons any checked rows that
                                            // follow, because the method returns instead of
                                            // continuing the outer loop.
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // Finish is read only on error-free results, so a
                                                // positive code on the last stage cannot end the
                                                // loop early.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        Application.DoEvents();
                                    }
                                    // The normal end of a fought dungeon leaves runcount
                                    // unchanged; it is counted only on failure or after a full
                                    // walk over the rows.
                                    botrun = false;
                                    return;
                                #endregion
                                #region 副本战斗列表
                                // Fourth trial dungeon, fought with the same 1-to-24 stage range.
                                case "獨眼夏侯":
                                    for (i = 1; i < 25; i++)
                                    {
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            if (boss.Errorcode == 216) { continue; }
                                            // Failure here likewise sets _stopshilian, so the
                                            // check at the top of the method blocks further trial
                                            // runs.
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // Pushing i to 25 instead of breaking lets the
                                                // remaining results of the current reply still be
                                                // logged before the loop ends.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        Application.DoEvents();
                                    }
                                    // botrun is reset before returning, as on every other exit.
                                    botrun = false;
                                    return;
                                #endregion
                                #region 副本战斗列表
                                // Fifth trial dungeon, fought with the same stage range and result
                                // codes.
                                case "武神關羽":
                                    for (i = 1; i < 25; i++)
                                    {
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            if (boss.Errorcode == 216) { continue; }
                                            // Code 9998 is the only reply that marks a trial row
                                            // as failed.
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // An early Finish skips the rest of stages 1 to 24.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        Application.DoEvents();
                                    }
                                    // Returns after this dungeon, so later checked rows wait for
                                    // another call.
                                    botrun = false;
                                    return;
                                #endregion
                                #region 副本战斗列表
                                // Last trial dungeon with a stage loop, fought with the same
                                // 24-stage bound.
                                case "魔神呂布":
                                    for (i = 1; i < 25; i++)
                                    {
                                        List<FightBoss> flist = ly.Command.FightShiLian(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=herofight&t=", fuben, i.ToString());
                                        #region 战斗返回值
                                        foreach (FightBoss boss in flist)
                                        {
                                            if (boss.Errorcode == 216) { continue; }
                                            // As in the other cases, this failure path counts the
                                            // run and sets the stop flag before returning.
                                            if (boss.Errorcode == 9998)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                                lv.SubItems[4].Text = "失敗";
                                                runcount++;
                                                botrun = false;
                                                _stopshilian = true;
                                                return;
                                            }
                                            if (boss.Errorcode > 0)
                                            {
                                                ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                            }
                                            else
                                            {
                                                ShowMsg(boss.Desc);
                                                // Finish on any stage ends the walk after the
                                                // current reply.
                                                if (boss.Finish)
                                                    i = 25;
                                            }
                                            Application.DoEvents();
                                        }
                                        #endregion
                                        Application.DoEvents();
                                    }
                                    // Ends the call once this dungeon's loop is over.
                                    botrun = false;
                                    return;
                                    #endregion
                            }
                        }

                    }
                    #endregion
                }
                // Reached only when no row led to fighting: rows that were skipped, failed entry,
                // had Dnum of 4 or more, or had a name with no case. The run is counted once and
                // the stop flag is set, so later calls return at once.
                runcount++;
                botrun = false;
                _stopshilian = true;
            }
        }

        /// <summary>
        /// Runs the regional dungeons checked in lst30Fb. Each row is entered, reset first when the
        /// entry reply asks for it, and fought only when entry or reset confirms it. Unlike
        /// FightShiLian, it does not test _stopdiyu at the start; it only sets it, either on a 9998
        /// failure or after walking all rows. A row whose name has no stage loop does not end the
        /// call, so later rows are still tried.
        /// </summary>
        private void FightDiyu()
        {
            // With nothing checked, nothing is sent and no shared field changes.
            if (lst30Fb.CheckedItems.Count > 0)
            {
                // botrun is set for the whole run and cleared on every return path below.
                botrun = true;
                string fuben = null;
                string quyu = null;
                string pos = null;

                foreach (ListViewItem lv in lst30Fb.CheckedItems)
                {
                    bool finish = false;

                    // Here column 2 is the status cell that is read and written, and column 3
                    // holds the position. This layout differs from the trial list, where the
                    // status sits in column 4.
                    fuben = lv.SubItems[1].Text;
                    quyu = lv.SubItems[2].Text;
                    pos = lv.SubItems[3].Text;
                    // A null position is only logged, and the row is still processed.
                    if (pos == null)
                        ShowMsg("【地域副本】-" + fuben + "報錯");
                    // Rows already marked cleared or failed are skipped without a request.
                    if (quyu != "-")
                        continue;
                    #region 进入副本
                    // Entry sends a one-element array, data=[pos], so pos "5" gives data=%5B5%5D,
                    // along with the dyenter query fragment.
                    List<FightBoss> fblist = ly.Command.GetDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%5D", "?c=copy&a=dyenter&t=", fuben);
                    foreach (FightBoss f in fblist)
                    {
                        // Any positive code leaves finish false for this result, so the code alone
                        // does not allow fighting.
                        if (f.Errorcode > 0)
                        {
                            // Codes 203 and 206 are not logged; all other positive codes are.
                            if (f.Errorcode != 203 && f.Errorcode != 206)
                                ShowMsg(f.Errordesc);
                        }

                        else
                        {
                            // Acceptcode 1 triggers a reset before fighting. Any other Acceptcode
                            // on an error-free entry reply allows fighting at once.
                            if (f.Acceptcode == 1)
                            {

                                // The reset body is data=[pos,0], the same shape as the trial
                                // entry body, sent with the dyreset query fragment.
                                List<FightBoss> rlist = ly.Command.ResetDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C0%5D", "?c=copy&a=dyreset&t=", fuben);
                                foreach (FightBoss r in rlist)
                                {
                                    // Code 209 marks the row cleared for today and leaves finish
                                    // as it was, so the row is fought only if some other result
                                    // allowed it.
                                    if (r.Errorcode == 209)
                                    {
                                        lv.SubItems[2].Text = "今日已通關";
                                    }
                                    else if (r.Errorcode > 0)
                                    {
                                        // Other reset errors are logged, and finish is left
                                        // unchanged.
                                        ShowMsg(r.Errordesc + " " + r.Errorcode);
                                        continue;
                                    }
                                    else if (r.Acceptcode == 0)
                                        finish = true;
                                }
                                // DoEvents after the reset replies keeps the form responsive
                                // before the next entry result is checked.
                                Application.DoEvents();
                            }
                            else
                            {
                                // No reset is needed, so this entry result alone allows fighting.
                                finish = true;
                            }
                            // Pumps messages after each entry result, whichever branch was taken.
                            Application.DoEvents();
                        }
                    }
                    // finish is true only if some entry result was error-free and either needed no
                    // reset or was reset with Acceptcode 0. An empty reply or one made only of
                    // errors skips the row.
                    if (!finish)
                        continue;
                    #endregion

                    // Stage counts differ by dungeon: 4 for the level 30 one, 13 for level 35 and
                    // 19 for all the rest. A name with no case goes to default, and the next row
                    // is tried.
                    switch (fuben)
                    {
                        #region 副本战斗列表
                        case "30級清剿殘餘":
                            // Stages 1 to 4. Finish sets i to 5, so the loop ends after the
                            // current reply.
                            for (int i = 1; i < 5; i++)
                            {
                                // The stage body is data=[pos,i], so pos "5" and stage 2 give
                                // data=%5B5%2C2%5D. It is sent with the dyfight query fragment,
                                // the name and the stage index as text.
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // Here 204 is the code skipped silently, where the trial loops
                                    // skip 216.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    // Code 9998 ends the run. The status column 2 is marked "失敗",
                                    // runcount is counted, and _stopdiyu is set before returning.
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    // Other codes are logged, and the next stage is still
                                    // requested.
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish pushes i to the bound. Results still left in the
                                        // same reply are handled, then the increment ends the
                                        // loop.
                                        if (boss.Finish)
                                            i = 5;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                // Keeps the form responsive per stage even when a stage reply is
                                // empty.
                                Application.DoEvents();
                            }
                            // Like the trial loops, a fought dungeon ends the call here without
                            // touching runcount or _stopdiyu.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "35級董卓之死":
                            // Thirteen stages, 1 to 13. Finish jumps i to 14.
                            for (int i = 1; i < 14; i++)
                            {
                                // The stage index is the only part that changes per request; pos
                                // comes from column 3 of the current row.
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // For example, Finish on stage 10 sets i to 14, the
                                        // increment makes it 15, and stages 11 to 13 are skipped.
                                        if (boss.Finish)
                                            i = 14;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "40級李傕之亂":
                            // Stages 1 to 19. Finish jumps i to 20, so stage 20 is never
                            // requested. Every case from here on uses the same bound.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        // Failure marks only the current row, and the rows after
                                        // it are abandoned for this call.
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Returns without setting _stopdiyu, so a later call walks the checked
                            // rows again.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "50級袁術敗亡":
                            // Same 19-stage walk with the same code handling.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // Silent skip of 204, as in the other regional cases.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish is read only on replies without an error code.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "60級名門袁昭":
                            // Same 19-stage bound and handling.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // A 204 reply neither logs nor stops the loop.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // An early Finish leaves the higher stages unrequested.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Returns after this dungeon with runcount unchanged.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "70級無敵呂布":
                            // Same 19-stage walk as the other regional cases.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // 204 is passed over without a message.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Pushing i to 20 ends the walk after the current reply.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call here.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "80級西涼馬超":
                            // Same 19-stage bound and codes.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    if (boss.Errorcode == 204)
                                        continue;
                                    // 9998 is the only reply that sets the failed status on a
                                    // regional row.
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish on stage 19 still sets i to 20; the increment
                                        // makes it 21 and the loop ends as it would anyway.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "90級蠻王孟獲":
                            // Same 19-stage walk.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    if (boss.Errorcode == 204)
                                        continue;
                                    // Failure sets _stopdiyu here, even though this method never
                                    // reads the flag itself.
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Early Finish skips the remaining stages.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "100級五虎上將":
                            // Same 19-stage bound.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // 204 is skipped silently.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish pushes i to 20.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call here.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "110級東吳孫家":
                            // Same 19-stage walk and result handling.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // 204 neither logs nor ends the loop.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish ends the walk after the current reply.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Returns after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        case "120級平定南夷":
                            // Same 19-stage bound.
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // 204 passes without a message.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // An early Finish skips the higher stages.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                        #endregion
                        #region 副本战斗列表
                        // Last regional dungeon with a stage loop, using the same 19-stage bound.
                        case "130級祁山對決":
                            for (int i = 1; i < 20; i++)
                            {
                                List<FightBoss> flist = ly.Command.FightDiYuBoss(lblDomain.Text, GameSetting.Formurl, "data=%5B" + pos + "%2C" + i + "%5D", "?c=copy&a=dyfight&t=", fuben, i.ToString());
                                #region 战斗返回值
                                foreach (FightBoss boss in flist)
                                {
                                    // 204 is skipped silently here too.
                                    if (boss.Errorcode == 204)
                                        continue;
                                    if (boss.Errorcode == 9998)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                        lv.SubItems[2].Text = "失敗";
                                        runcount++;
                                        botrun = false;
                                        _stopdiyu = true;
                                        return;
                                    }
                                    if (boss.Errorcode > 0)
                                    {
                                        ShowMsg(boss.Errordesc + " " + boss.Errorcode);
                                    }
                                    else
                                    {
                                        ShowMsg(boss.Desc);
                                        // Finish pushes i to 20 and ends the walk.
                                        if (boss.Finish)
                                            i = 20;
                                    }
                                    Application.DoEvents();
                                }
                                #endregion
                                Application.DoEvents();
                            }
                            // Ends the call after this dungeon.
                            botrun = false;
                            return;
                            #endregion
                        // A name with no stage loop only pumps messages and breaks out of the
                        // switch. The foreach then continues with the next checked row instead of
                        // returning.
                        default:
                            Application.DoEvents();
                            break;
                    }
                }
                // Reached only when no row was fought. The run is counted once, botrun is cleared
                // and _stopdiyu is set.
                runcount++;
                botrun = false;
                _stopdiyu = true;
            }
        }

        /// <summary>
        /// Refills lstJunTuanShangRen from a single EnterLegionShop request. The list is cleared
        /// first, so an empty reply leaves it empty, and each returned item adds exactly one row.
        /// </summary>
        private void RefreshJunTuanShangRen()
        {
            //整理列表
            this.lstJunTuanShangRen.Items.Clear();
            ListViewItem lvitem = new ListViewItem();
            // The domain label and the shared form URL are the same two values the fight commands
            // use.
            List<EnterLegionShop> elslist = ly.Command.EnterLegionShop(this.lblDomain.Text, GameSetting.Formurl);
            foreach (EnterLegionShop els in elslist)
            {
                // Each row holds Name, Buy and ItemId in that order, lining up with the first
                // three columns of the list view.
                lvitem = new ListViewItem(new string[] { els.Name, els.Buy, els.ItemId });
                this.lstJunTuanShangRen.Items.AddRange(new ListViewItem[] { lvitem });
            }
        }
    }
}
