/*
 * Handles the main window's controls for a height-adjustable desk. Button presses start or stop
 * move timers and send commands through ble.Write. A reset runs as a chain of System.Timers
 * handlers on rsttimer and rstwaittimer. Memory, limit and body-height inputs are checked against
 * the desk range, then kept in fields or in NoticeTime and written out with NoticeTime.updatexml.
 * remindertimer drives the sitting-reminder countdown, and other handlers run the guide dialogs,
 * the settings menu and the tray icon. The rule shared by the move handlers is that only one move
 * timer runs at a time, and the reset timers hand control from one stage to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace EldaRen
{
    public partial class Main : Form
    {
        #region 自定义方法区




        #endregion

        /// <summary>
        /// Toggles the move to memory slot 1. Up, down and the other three memory timers are
        /// switched off first, so at most one move timer runs. If memorypos1timer was off, the
        /// button images are reset, the timer starts at 200 ms and the pressed image is shown. If
        /// it was already on, this press becomes a stop: the timer is switched off, the stop
        /// command is sent and the normal image comes back.
        /// </summary>
        private void memory1KeyDownMotion()
        {
            downtimer.Enabled = false;
            uptimer.Enabled = false;
            memorypos2timer.Enabled = false;
            memorypos3timer.Enabled = false;
            memorypos4timer.Enabled = false;
            // The other timers are already off by this point, so this test only asks whether slot
            // 1 was the move in progress.
            if (memorypos1timer.Enabled == false)
            {
                allpicinit();
                memorypos1timer.Interval = 200;
                memorypos1timer.Enabled = true;
                rpan_btn_memorypos1.BackgroundImage = Image.FromFile(resourcepath + "P1-p.png");
            }
            else
            {
                memorypos1timer.Enabled = false;
                // The stop command is sent only when a running slot-1 move is cancelled. Starting
                // the move sends nothing from this method.
                ble.Write(ble.PostCommandStop);
                rpan_btn_memorypos1.BackgroundImage = Image.FromFile(resourcepath + "P1.png");
            }
        }

        /// <summary>
        /// Same toggle as memory1KeyDownMotion, for slot 2. It stops every other move timer and
        /// then either starts memorypos2timer at 200 ms with the pressed image, or stops it, sends
        /// stop and restores P2.png.
        /// </summary>
        private void memory2KeyDownMotion()
        {
            downtimer.Enabled = false;
            uptimer.Enabled = false;
            memorypos1timer.Enabled = false;
            memorypos3timer.Enabled = false;
            memorypos4timer.Enabled = false;
            if (memorypos2timer.Enabled == false)
            {
                allpicinit();
                memorypos2timer.Interval = 200;
                memorypos2timer.Enabled = true;
                rpan_btn_memorypos2.BackgroundImage = Image.FromFile(resourcepath + "P2-p.png");
            }
            else
            {
                memorypos2timer.Enabled = false;
                ble.Write(ble.PostCommandStop);
                rpan_btn_memorypos2.BackgroundImage = Image.FromFile(resourcepath + "P2.png");
            }
        }

        /// <summary>
        /// Same toggle as memory1KeyDownMotion, for slot 3, with memorypos3timer and the P3 images.
        /// </summary>
        private void memory3KeyDownMotion()
        {
            downtimer.Enabled = false;
            uptimer.Enabled = false;
            memorypos1timer.Enabled = false;
            memorypos2timer.Enabled = false;
            memorypos4timer.Enabled = false;
            if (memorypos3timer.Enabled == false)
            {
                allpicinit();
                memorypos3timer.Interval = 200;
                memorypos3timer.Enabled = true;
                rpan_btn_memorypos3.BackgroundImage = Image.FromFile(resourcepath + "P3-p.png");
            }
            else
            {
                memorypos3timer.Enabled = false;
                ble.Write(ble.PostCommandStop);
                rpan_btn_memorypos3.BackgroundImage = Image.FromFile(resourcepath + "P3.png");
            }
        }

        /// <summary>
        /// Same toggle as memory1KeyDownMotion, for slot 4, with memorypos4timer and the P4 images.
        /// </summary>
        private void memory4KeyDownMotion()
        {
            downtimer.Enabled = false;
            uptimer.Enabled = false;
            memorypos1timer.Enabled = false;
            memorypos2timer.Enabled = false;
            memorypos3timer.Enabled = false;
            if (memorypos4timer.Enabled == false)
            {
                allpicinit();
                memorypos4timer.Interval = 200;
                memorypos4timer.Enabled = true;
                rpan_btn_memorypos4.BackgroundImage = Image.FromFile(resourcepath + "P4-p.png");
            }
            else
            {
                memorypos4timer.Enabled = false;
                ble.Write(ble.PostCommandStop);
                rpan_btn_memorypos4.BackgroundImage = Image.FromFile(resourcepath + "P4.png");
            }
        }
        /// <summary>
        /// ismouseclick is raised before upKeyDownMotion runs, so the flag already holds during
        /// that call. The matching MouseUp handler clears it again.
        /// </summary>
        private void rpan_btn_up_MouseDown(object sender, MouseEventArgs e)
        {
            ismouseclick = true;
            upKeyDownMotion();
        }
        /// <summary>
        /// Clears ismouseclick before upKeyUpMotion, the reverse of the order used on press.
        /// </summary>
        private void rpan_btn_up_MouseUp(object sender, MouseEventArgs e)
        {
            ismouseclick = false;
            upKeyUpMotion();
        }

        /// <summary>
        /// 按键rpan_btn_down按下事件，让桌面向下运动
        /// 并显示按下按钮的状态图
        /// </summary>
        private void rpan_btn_down_MouseDown(object sender, MouseEventArgs e)
        {
            // ismouseclick is set before downKeyDownMotion, so the flag holds for that call. The
            // MouseUp handler below clears it.
            ismouseclick = true;
            downKeyDownMotion();
        }

        /// <summary>
        /// 按键rpan_btn_down松开事件，让桌面停止向下运动
        /// 并显示松开按钮的状态图
        /// </summary>
        private void rpan_btn_down_MouseUp(object sender, MouseEventArgs e)
        {
            ismouseclick = false;
            downKeyUpMotion();
        }

        /// <summary>
        /// 按键rpan_btn_memorypos1按下事件，让桌面运动到记忆高度1
        /// 并显示按下按钮的状态图
        /// </summary>
        private void rpan_btn_memorypos1_MouseDown(object sender, MouseEventArgs e)
        {
            memory1KeyDownMotion();
        }

        /// <summary>
        /// Slot 2 takes a plain EventArgs handler, unlike the MouseDown handlers of slots 1, 3 and
        /// 4. The toggle it calls behaves the same.
        /// </summary>
        private void rpan_btn_memorypos2_Click(object sender, EventArgs e)
        {
            memory2KeyDownMotion();
        }
        
        /// <summary>
        /// 按键rpan_btn_memorypos3按下事件，让桌面运动到记忆高度3
        /// 并显示按下按钮的状态图
        /// </summary>
        private void rpan_btn_memorypos3_MouseDown(object sender, MouseEventArgs e)
        {
            memory3KeyDownMotion();
        }

        /// <summary>
        /// 按键rpan_btn_memorypos4按下事件，让桌面运动到记忆高度4
        /// 并显示按下按钮的状态图
        /// </summary>
        private void rpan_btn_memorypos4_MouseDown(object sender, MouseEventArgs e)
        {
            memory4KeyDownMotion();
        }

        /// <summary>
        /// 按键rpan_btn_stop按下事件，让桌面停止运动
        /// </summary>
        private void rpan_btn_stop_MouseDown(object sender, MouseEventArgs e)
        {
            // Every timer is stopped first and only then is the stop command sent, so no move
            // timer is left running once the desk has been told to stop.
            Timerallstop();
            ble.Write(ble.PostCommandStop);
        }

        /// <summary>
        /// 重置，等待计时器事件
        /// </summary>
        /// <param name="sender">事件触发</param>
        /// <param name="e">事件触发参数</param>
        public void Resetwait(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Third stage of the reset chain, reached one second after the desk first reported
            // "RST". It sends stop, then hands rsttimer over to ResetStop at 200 ms.
            ble.Write(ble.PostCommandStop);
            rsttimer.Interval = 200;
            // The handler is attached anew on each reset. ResetStop detaches it once it finishes,
            // so repeated resets do not stack handlers on rsttimer.
            rsttimer.Elapsed += new System.Timers.ElapsedEventHandler(ResetStop);
            rsttimer.Enabled = true;
            rstwaittimer.Stop();
            rstwaittimer.Enabled = false;
            // The delegate removed here is a new instance, but delegates compare equal by target
            // and method, so this detaches the handler attached in Resetload.
            rstwaittimer.Elapsed -= new System.Timers.ElapsedEventHandler(Resetwait);
        }

        /// <summary>
        /// 重置，停止计时器事件
        /// </summary>
        /// <param name="sender">事件触发</param>
        /// <param name="e">事件触发参数</param>
        public void ResetStop(object sender, System.Timers.ElapsedEventArgs e)
        {

            // Final stage of the reset chain. While the height label still reads "RST", each 200
            // ms tick sends another Down command.
            if (lbl_deskheight.Text == "RST")
            {
                ble.Write(ble.PostCommandDown);
            }
            else
            {
                // Once the label shows anything other than "RST", the reset ends. Stop is sent,
                // rsttimer is detached and turned off, the reset button is enabled again, and
                // isstop, waitnum, isnatural and isnormal go back to their starting values for the
                // next reset.
                ble.Write(ble.PostCommandStop);
                rsttimer.Stop();
                rsttimer.Elapsed -= ResetStop;
                // AutoReset is left false here. ResetStart sets it back to true before the next
                // reset uses rsttimer.
                rsttimer.AutoReset = false;
                rsttimer.Enabled = false;

                rstwaittimer.Enabled = false;
                rpan_btn_reset.Enabled = true;
                isstop = false;
                waitnum = 0;
                isnatural = true;
                isnormal = true;
            }
        }

        /// <summary>
        /// First stage of the reset chain. It keeps the reminder timer's state across Timerallstop,
        /// then attaches Resetload to rsttimer, ticking every 200 ms. AutoReset is set back to true
        /// because the previous reset's ResetStop left it false.
        /// </summary>
        private void ResetStart()
        {
            // A move still running would answer each tick with a height, so the move timers are
            // stopped first, as the stop button does. The sitting reminder (remindertimer) keeps going.
            bool reminding = remindertimer.Enabled;
            Timerallstop();
            remindertimer.Enabled = reminding;
            rsttimer.Interval = 200;
            rsttimer.AutoReset = true;
            rsttimer.Elapsed += new System.Timers.ElapsedEventHandler(Resetload);
            rsttimer.Enabled = true;
        }
        /// <summary>
        /// 重置，运行计时器事件
        /// </summary>
        /// <param name="sender">事件触发</param>
        /// <param name="e">事件触发参数</param>
        public void Resetload(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Second stage of the reset chain. Each tick drives the desk down until the height
            // label reads "RST", then switches to rstwaittimer and Resetwait. Any label text other
            // than "RST" goes through Double.Parse, so text that is not a number throws at that
            // point.
            if (lbl_deskheight.Text != "RST")
            {
                // While isnatural is false, every tick only sends Down, with no pause at the low
                // position.
                if (!isnatural)
                {
                    ble.Write(ble.PostCommandDown);
                }
                else
                {
                    // When isnatural is true and the label is within 0.1 of NoticeTime.desklowpos,
                    // the desk is held there for a few ticks. Starting from waitnum = 0, the
                    // counter goes 0 → 2 → 4 → 6 over three ticks, and on the fourth tick waitnum
                    // >= 5 sends stop and sets isstop. After that this test fails, so later ticks
                    // take the Down branch.
                    if (Math.Abs(Double.Parse(lbl_deskheight.Text) - NoticeTime.desklowpos) < 0.1 && isstop == false)
                    {
                        if (waitnum < 5)
                        {
                            waitnum += 2;
                        }
                        else
                        {
                            ble.Write(ble.PostCommandStop);
                            isstop = true;
                        }
                    }
                    else
                    {
                        ble.Write(ble.PostCommandDown);
                    }
                }
            }
            else
            {
                // The desk reported "RST". Resetload is detached from rsttimer, and rstwaittimer
                // waits one second before Resetwait runs.
                rsttimer.Stop();
                rsttimer.Enabled = false;
                rsttimer.Elapsed -= Resetload;
                rstwaittimer.Interval = 1000;
                rstwaittimer.Elapsed += Resetwait;
                rstwaittimer.Enabled = true;
            }
        }

        /// <summary>
        /// 按键rpan_btn_reset按下事件，让桌面下降至最低位并停止运动
        /// 进入“重置模式”
        /// </summary>
        private void rpan_btn_reset_MouseClick(object sender, MouseEventArgs e)
        {
            // Only opens the ResetCheckForm confirmation, placed 316 and 210 pixels from the main
            // window's corner. No reset command is sent from this handler.
            ResetCheckForm FormRstCheck = new ResetCheckForm();
            FormRstCheck.Left = this.Left + 316;
            FormRstCheck.Top = this.Top + 210;
            FormRstCheck.Show();
        }


        /// <summary>
        /// 工具函数，取值赋值
        /// </summary>
        /// <param name="str">传入数值</param>
        /// <param name="num">原始数值</param>
        /// <returns>处理后数值</returns>
        public double getmemoryheight(String str, double num)
        {
            // The text is read with the current culture's decimal separator. Empty or non-numeric
            // text leaves num unchanged.
            double height;
            // Returns the parsed height only if it is non-zero and lies within desklowpos to
            // desktoppos inclusive. In every other case num comes back unchanged. For example,
            // with a range of 60 to 125, "80" returns 80, while "130", "0" and "abc" all return
            // num.
            if (Double.TryParse(str, out height) && height != 0)
            {
                if (height >= desklowpos && height <= desktoppos)
                {
                    if (height != num)
                    {
                        num = height;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// 按键rpan_btn_memorysave按下事件，显示按下按钮的状态图
        /// 让输入框内的数值都变成数据
        /// 记忆按钮1，2，3，4只可以是一个有效值不可以使重复的值
        /// </summary>
        private void rpan_btn_memorysave_Click(object sender, EventArgs e)
        {
            // Each slot falls back to deskmemorypos rather than to its current customer value. An
            // invalid or out-of-range box therefore resets that custom slot to the desk-stored
            // height.
            customerdeskmemorypos1 = getmemoryheight(tbx_memorypos1.Text, deskmemorypos1);
            customerdeskmemorypos2 = getmemoryheight(tbx_memorypos2.Text, deskmemorypos2);
            customerdeskmemorypos3 = getmemoryheight(tbx_memorypos3.Text, deskmemorypos3);
            customerdeskmemorypos4 = getmemoryheight(tbx_memorypos4.Text, deskmemorypos4);
        }

        /// <summary>
        /// 标签lbl_memorysave按下事件，显示按下按钮的状态图
        /// 让输入框内的数值都变成数据
        /// 记忆按钮1，2，3，4只可以是一个有效值不可以使重复的值
        /// </summary>
        private void lbl_memorysave_Click(object sender, EventArgs e)
        {
            // Same four assignments as rpan_btn_memorysave_Click, so the label and the button save
            // in the same way.
            customerdeskmemorypos1 = getmemoryheight(tbx_memorypos1.Text, deskmemorypos1);
            customerdeskmemorypos2 = getmemoryheight(tbx_memorypos2.Text, deskmemorypos2);
            customerdeskmemorypos3 = getmemoryheight(tbx_memorypos3.Text, deskmemorypos3);
            customerdeskmemorypos4 = getmemoryheight(tbx_memorypos4.Text, deskmemorypos4);
        }


        /// <summary>
        /// 按键rpan_btn_limitsave按下事件，高度限制的设置
        /// 先判断高度是否低于最低，输入框中的内容是否合规
        /// 在判断开关的状态
        /// </summary>
        private void rpan_btn_limitsave_Click(object sender, EventArgs e)
        {
            double up, down;
            // An empty or non-numeric box sends nothing.
            if (!Double.TryParse(tbx_limitup.Text, out up) || !Double.TryParse(tbx_limitdown.Text, out down))
                return;
            // The upper limit must be strictly above the lower one. Equal or reversed values send
            // nothing.
            if (up <= down) ;//不执行
            else
            {
                // Both boxes are range-checked even when their switch is off, so an out-of-range
                // value in a disabled box still blocks the save.
                if (up > desktoppos)
                    return;
                if (down < desklowpos)
                    return;
                // With at least one switch on, each limit is handled on its own: a switched-on
                // limit is sent at its box value, and a switched-off limit is cancelled and its
                // box reset to the range end. For example, with up = 100, down = 70 and only
                // islimitup set, the up limit is sent at 100, the down limit is cancelled and
                // tbx_limitdown shows desklowpos.
                if (islimitup || islimitdown)
                {
                    if (islimitup == true)
                    {
                        ble.Write(ble.GetlimitupSpecifiedHeight(Double.Parse(tbx_limitup.Text)));
                    }
                    else
                    {
                        ble.Write(ble.PostCommandCancelDeskUpLimitPos);
                        tbx_limitup.Text = desktoppos.ToString();
                    }

                    if (islimitdown == true)
                    {
                        ble.Write(ble.GetlimitdownSpecifiedHeight(Double.Parse(tbx_limitdown.Text)));
                    }
                    else
                    {
                        ble.Write(ble.PostCommandCancelDeskDownLimitPos);
                        tbx_limitdown.Text = desklowpos.ToString();
                    }
                }
                else
                {
                    // With both switches off, a single cancel-all command replaces the two
                    // separate cancels, and both boxes return to the full range.
                    ble.Write(ble.PostCommandCancelDeskAllLimitPos);
                    tbx_limitup.Text = desktoppos.ToString();
                    tbx_limitdown.Text = desklowpos.ToString();
                }
            }
        }

        /// <summary>
        /// 标签lbl_limitsave按下事件，高度限制的设置
        /// 先判断高度是否低于最低，输入框中的内容是否合规
        /// 在判断开关的状态
        /// </summary>
        private void lbl_limitsave_Click(object sender, EventArgs e)
        {
            // Shares the whole save path with the button, including the early returns.
            rpan_btn_limitsave_Click(sender, e);
        }


        /// <summary>
        /// 开关rpan_cbx_limitup按下事件，并更改状态
        /// foot limiting up
        /// </summary>
        private void rpan_cbx_limitup_Click(object sender, EventArgs e)
        {
            // Any change to a limit switch shows the save button's pressed image. Nothing is sent
            // until a save runs.
            rpan_btn_limitsave.BackgroundImage = Image.FromFile(resourcepath + "save-p.png");
            // Toggles islimitup. The switch's image and whether tbx_limitup can be edited follow
            // the new value.
            if (islimitup == false)
            {
                islimitup = true;
                rpan_cbx_limitup.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                tbx_limitup.Enabled = true;
            }
            else
            {
                islimitup = false;
                rpan_cbx_limitup.BackgroundImage = Image.FromFile(resourcepath + "selectc-p.png");
                tbx_limitup.Enabled = false;
            }
        }

        /// <summary>
        /// 开关rpan_cbx_limitdown按下事件，并更改状态
        /// foot limiting down
        /// </summary>
        private void rpan_cbx_limitdown_Click(object sender, EventArgs e)
        {
            // Shows the save button's pressed image, as the up-limit switch does.
            rpan_btn_limitsave.BackgroundImage = Image.FromFile(resourcepath + "save-p.png");
            // Toggles islimitdown. The switch's image and tbx_limitdown follow the new value, as
            // for the up limit.
            if (islimitdown == false)
            {
                islimitdown = true;
                rpan_cbx_limitdown.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                tbx_limitdown.Enabled = true;
            }
            else
            {
                islimitdown = false;
                rpan_cbx_limitdown.BackgroundImage = Image.FromFile(resourcepath + "selectc-p.png");
                tbx_limitdown.Enabled = false;
            }
        }

        /// <summary>
        /// 选择列表lbx_hotkey被选择的时候
        /// 判断所选择的项，执行某个动作
        /// 例如：PostCommandSetMemoryPos1
        /// </summary>
        private void lbx_hotkey_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items 0 and 1 set a limit at the current height, checked against desklowlimit and
            // desktoplimit rather than the desk range. An up limit needs a height above
            // desklowlimit and at most desktoplimit. A down limit needs at least desklowlimit and
            // below desktoplimit. Because of this, neither limit can be set at the bound it faces.
            if (lbx_hotkey.SelectedIndex == 0)//PostCommandFootSetLimitUp      
            {
                if (Double.Parse(lbl_deskheight.Text) > desklowlimit && Double.Parse(lbl_deskheight.Text) <= desktoplimit)
                {
                    ble.Write(ble.GetlimitupSpecifiedHeight(Double.Parse(lbl_deskheight.Text)));
                    islimitup = true;
                    rpan_cbx_limitup.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                    tbx_limitup.Enabled = true;
                }
            }
            else if (lbx_hotkey.SelectedIndex == 1)//PostCommandFootSetLimitDown
            {
                if (Double.Parse(lbl_deskheight.Text) >= desklowlimit && Double.Parse(lbl_deskheight.Text) < desktoplimit)
                {
                    ble.Write(ble.GetlimitdownSpecifiedHeight(Double.Parse(lbl_deskheight.Text)));
                    islimitdown = true;
                    rpan_cbx_limitdown.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                    tbx_limitdown.Enabled = true;
                }
            }
            else if(lbx_hotkey.SelectedIndex == 2)
            {
                // Items 2 to 5 store the current height in memory slots 1 to 4, both on the desk
                // and in the local fields and text box. The custom height is set too, or the next
                // press of the memory button would drive back to the one saved before.
                ble.Write(ble.PostCommandSetMemoryPos1);
                customerdeskmemorypos1 = deskmemorypos1 = Double.Parse(lbl_deskheight.Text);
                tbx_memorypos1.Text = lbl_deskheight.Text;
            }
            else if(lbx_hotkey.SelectedIndex == 3)
            {
                ble.Write(ble.PostCommandSetMemoryPos2);
                customerdeskmemorypos2 = deskmemorypos2 = Double.Parse(lbl_deskheight.Text);
                tbx_memorypos2.Text = lbl_deskheight.Text;
            }
            else if(lbx_hotkey.SelectedIndex == 4)
            {
                ble.Write(ble.PostCommandSetMemoryPos3);
                customerdeskmemorypos3 = deskmemorypos3 = Double.Parse(lbl_deskheight.Text);
                tbx_memorypos3.Text = lbl_deskheight.Text;
            }
            else if(lbx_hotkey.SelectedIndex == 5)
            {
                ble.Write(ble.PostCommandSetMemoryPos4);
                customerdeskmemorypos4 = deskmemorypos4 = Double.Parse(lbl_deskheight.Text);
                tbx_memorypos4.Text = lbl_deskheight.Text;
            }
            // The selection is cleared and the list hidden after any item. If clearing raises this
            // event again, SelectedIndex is -1, no branch matches, and only these hiding steps
            // repeat.
            lbx_hotkey.ClearSelected();
            rpan_back_hotkeylist.SendToBack();
            rpan_back_hotkeylist.Visible = false;
        }

        /// <summary>
        /// 右击标签lbl_deskheight弹出快捷键列表
        /// </summary>
        private void lbl_deskheight_MouseClick(object sender, MouseEventArgs e)
        {
            // The selection is cleared first, so choosing the same item as last time still counts
            // as a change and raises SelectedIndexChanged.
            lbx_hotkey.ClearSelected();
            if (e.Button == MouseButtons.Right)//如果是右键执行
            {
                rpan_back_hotkeylist.BringToFront();
                rpan_back_hotkeylist.Visible = true;
            }
            else
            {
                rpan_back_hotkeylist.SendToBack();
                rpan_back_hotkeylist.Visible = false;
            }
        }

        /// <summary>
        /// 显示或隐藏人体身高
        /// </summary>
        private void rpan_btn_hideheighthuman_Click(object sender, EventArgs e)
        {
            // "***" in lbl_heighthuman marks the body height as hidden. TextChanged and the save
            // handlers check for this text and skip the stored height while it is shown.
            if (isshowheighthuman)
            {
                isshowheighthuman = false;
                rpan_btn_hideheighthuman.BackgroundImage = Image.FromFile(resourcepath + "see-n.png");
                lbl_heighthuman.Text = "***";
            }
            else
            {
                isshowheighthuman = true;
                rpan_btn_hideheighthuman.BackgroundImage = Image.FromFile(resourcepath + "see.png");
                lbl_heighthuman.Text = NoticeTime.customerheight.ToString();
            }
        }
        /// <summary>
        /// 鼠标按下pan_heightbar然后开始动作
        /// </summary>
        private void pan_heightbar_MouseDown(object sender, MouseEventArgs e)
        {
            // While the button is held, timermove moves the bar after the mouse every 100 ms.
            // MouseUp stops it.
            timermove.Interval = 100;
            timermove.Start();
        }
        /// <summary>
        /// 鼠标松开pan_heightbar然后停止动作并且保存数据
        /// </summary>
        private void pan_heightbar_MouseUp(object sender, MouseEventArgs e)
        {
            timermove.Stop();
            // Every release of the bar stores the current texts and writes them out with
            // updatexml. A hidden body height ("***") keeps the stored one. An empty or
            // non-numeric box stores nothing.
            if (!Double.TryParse(tbx_heightdown.Text, out _) || !Double.TryParse(tbx_heightstand.Text, out _))
                return;
            // Unlike the save buttons, this release path makes no range check and does not
            // recompute customerdivideheight.
            if (lbl_heighthuman.Text != "***")
                NoticeTime.customerheight = Double.Parse(lbl_heighthuman.Text);
            NoticeTime.customersitheight = Double.Parse(tbx_heightdown.Text);
            NoticeTime.customerstandheight = Double.Parse(tbx_heightstand.Text);
            NoticeTime.updatexml();
        }
        /// <summary>
        /// Places the bar from the mouse's vertical position and turns it into a body height
        /// between 210 and 140. Each change of lbl_heighthuman also refills the stand and sit boxes
        /// through lbl_heighthuman_TextChanged.
        /// </summary>
        private void timermove_Tick(object sender, EventArgs e)
        {
            //动画的拖动效果
            rpan_btn_heightsave.BackgroundImage = Image.FromFile(resourcepath + "save-p.png");
            // The offset is the mouse's Y minus the form's top minus 394, so an offset of 0 is the
            // bar's top position and 177 its bottom.
            int offset = Control.MousePosition.Y - this.Location.Y - 394;
            // Out-of-range positions are clamped to the two ends. These branches do not update
            // humanheighttext, which only the in-range branch sets.
            if (offset < 0)
            {
                pan_heightbar.Top = 0;
                lbl_heighthuman.Text = "210";
            }
            else if (offset > 177)//177最大
            {
                pan_heightbar.Top = 177;
                lbl_heighthuman.Text = "140";
            }
            else
            {
                pan_heightbar.Top = offset;
                // Maps the offset linearly from 210 at the top to 140 at the bottom. 70 * offset / 177
                // is integer division, so offset = 88 gives 210 - 6160 / 177 = 210 - 34 = 176.
                lbl_heighthuman.Text = (210 - 70 * offset / 177).ToString();
                humanheighttext = lbl_heighthuman.Text;//获得人体的身高值
            }
        }
        private void lbl_heighthuman_TextChanged(object sender, EventArgs e)
        {
            // The stand and sit heights are fixed fractions of the body height, rounded to one
            // decimal. For a body height of 176, the stand box shows 176 × kstand and the sit box
            // 176 × ksit. The "***" text is skipped because it cannot be parsed.
            if(lbl_heighthuman.Text != "***")
            {
                tbx_heightstand.Text = (Double.Parse(lbl_heighthuman.Text) * kstand).ToString("0.0");
                tbx_heightdown.Text = (Double.Parse(lbl_heighthuman.Text) * ksit).ToString("0.0");
            }
        }

        /// <summary>
        /// Loads the stored heights into the controls. Setting the label raises TextChanged, which
        /// refills both boxes from kstand and ksit. The two later lines then overwrite those boxes
        /// with the stored sit and stand heights, so their order after the label matters.
        /// </summary>
        private void heightsitandstand()
        {
            lbl_heighthuman.Text = NoticeTime.customerheight.ToString();
            // This is the inverse of the mapping in timermove_Tick, but computed in floating point
            // and truncated. For 176 it gives (210 − 176) × 177 / 70 = 85.97, cast to 85, while
            // dragging to offset 88 is what produced 176.
            pan_heightbar.Top = (int)((210 - Double.Parse(lbl_heighthuman.Text)) * 177 / 70);
            tbx_heightdown.Text = NoticeTime.customersitheight.ToString();
            tbx_heightstand.Text = NoticeTime.customerstandheight.ToString();
        }

        /// <summary>
        /// 选择列表lbx_heightmoreset被选择的时候
        /// 判断所选择的项，执行某个动作
        /// 例如：PostCommandSetMemoryPos1
        /// </summary>
        private void lbx_heightmoreset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // heightmore selects the source: 1 copies the stand box and 2 the sit box into the
            // chosen memory slot. The memory box always receives the source text. The field takes
            // it only if getmemoryheight accepts it, and otherwise holds deskmemoryposN.
            if (lbx_heightmoreset.SelectedItems.Count != 0)
            {
                if (heightmore == 1)
                {
                    if (lbx_heightmoreset.SelectedIndex == 0)//1
                    {
                        customerdeskmemorypos1 = getmemoryheight(tbx_heightstand.Text, deskmemorypos1);
                        tbx_memorypos1.Text = tbx_heightstand.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 1)//2
                    {
                        customerdeskmemorypos2 = getmemoryheight(tbx_heightstand.Text, deskmemorypos2);
                        tbx_memorypos2.Text = tbx_heightstand.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 2)//3
                    {
                        customerdeskmemorypos3 = getmemoryheight(tbx_heightstand.Text, deskmemorypos3);
                        tbx_memorypos3.Text = tbx_heightstand.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 3)//4
                    {
                        customerdeskmemorypos4 = getmemoryheight(tbx_heightstand.Text, deskmemorypos4);
                        tbx_memorypos4.Text = tbx_heightstand.Text;
                    }
                }
                else if (heightmore == 2)
                {
                    if (lbx_heightmoreset.SelectedIndex == 0)//1
                    {
                        customerdeskmemorypos1 = getmemoryheight(tbx_heightdown.Text, deskmemorypos1);
                        tbx_memorypos1.Text = tbx_heightdown.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 1)//2
                    {
                        customerdeskmemorypos2 = getmemoryheight(tbx_heightdown.Text, deskmemorypos2);
                        tbx_memorypos2.Text = tbx_heightdown.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 2)//3
                    {
                        customerdeskmemorypos3 = getmemoryheight(tbx_heightdown.Text, deskmemorypos3);
                        tbx_memorypos3.Text = tbx_heightdown.Text;
                    }
                    else if (lbx_heightmoreset.SelectedIndex == 3)//4
                    {
                        customerdeskmemorypos4 = getmemoryheight(tbx_heightdown.Text, deskmemorypos4);
                        tbx_memorypos4.Text = tbx_heightdown.Text;
                    }
                }
            }
            // heightmore is reset after every selection, so a repeated event, for example from
            // clearing the list, copies nothing.
            heightmore = 0;//防止发生未知bug
            //pan控件隐藏
            pan_back_heightset.Visible = false;
        }
        //保存高度值，立站坐姿
        private void rpan_btn_heightsave_Click(object sender, EventArgs e)
        {
            // Both heights must lie within desklowpos to desktoppos inclusive before anything is
            // stored. Otherwise a range notice is shown. An empty or non-numeric box stores nothing.
            if (!Double.TryParse(tbx_heightdown.Text, out _) || !Double.TryParse(tbx_heightstand.Text, out _))
                return;
            // Both heights must pass the range check before anything is stored. The divide height
            // is their midpoint, so sit 72 and stand 110 give 91.
            if (Double.Parse(tbx_heightdown.Text) >= desklowpos && Double.Parse(tbx_heightdown.Text) <= desktoppos &&
                    Double.Parse(tbx_heightstand.Text) >= desklowpos && Double.Parse(tbx_heightstand.Text) <= desktoppos)
            {
                NoticeTime.customersitheight = Double.Parse(tbx_heightdown.Text);
                NoticeTime.customerstandheight = Double.Parse(tbx_heightstand.Text);
                if (lbl_heighthuman.Text != "***")
                    NoticeTime.customerheight = Double.Parse(lbl_heighthuman.Text);
                NoticeTime.customerdivideheight = (NoticeTime.customersitheight + NoticeTime.customerstandheight) / 2;
                NoticeTime.updatexml();
            }
            else
            {
                DeskRangeForm FormDeskRange = new DeskRangeForm();
                FormDeskRange.Left = this.Left + 316;
                FormDeskRange.Top = this.Top + 210;
                FormDeskRange.BringToFront();//相当于设置控件的Z轴属性
                FormDeskRange.Show();//自己是子集，消息传不了。
            }
        }
        private void lbl_heightsave_Click(object sender, EventArgs e)
        {
            // Same checks and storage as rpan_btn_heightsave_Click.
            if (!Double.TryParse(tbx_heightdown.Text, out _) || !Double.TryParse(tbx_heightstand.Text, out _))
                return;
            if (Double.Parse(tbx_heightdown.Text) >= desklowpos && Double.Parse(tbx_heightdown.Text) <= desktoppos &&
            Double.Parse(tbx_heightstand.Text) >= desklowpos && Double.Parse(tbx_heightstand.Text) <= desktoppos)
            {
                NoticeTime.customersitheight = Double.Parse(tbx_heightdown.Text);
                NoticeTime.customerstandheight = Double.Parse(tbx_heightstand.Text);
                if (lbl_heighthuman.Text != "***")
                    NoticeTime.customerheight = Double.Parse(lbl_heighthuman.Text);
                NoticeTime.customerdivideheight = (NoticeTime.customersitheight + NoticeTime.customerstandheight) / 2;
                NoticeTime.updatexml();
            }
            else
            {
                DeskRangeForm FormDeskRange = new DeskRangeForm();
                FormDeskRange.Left = this.Left + 316;
                FormDeskRange.Top = this.Top + 210;
                FormDeskRange.BringToFront();
                FormDeskRange.Show();
            }
        }

        /// <summary>
        /// Runs the guide as a chain of modal dialogs over a layout overlay placed on the main
        /// window. OK moves to the next dialog, and Cancel ends the guide: the current dialog and
        /// the overlay are disposed, isnovice is cleared and saved. A result other than OK or
        /// Cancel from the first four dialogs matches no branch, so the chain just stops there.
        /// Because ShowDialog blocks, the caller waits until the guide is over.
        /// </summary>
        private void noviceShow()
        {
            layout overlay = new layout();
            overlay.Left = this.Left;
            overlay.Top = this.Top;
            overlay.BringToFront();
            overlay.Show();
            Novice1 n1 = new Novice1();
            n1.Left = this.Left + 49;
            n1.Top = this.Top + 225;
            n1.BringToFront();
            n1.ShowDialog();
            if (n1.DialogResult == DialogResult.Cancel)//如果点击白色区域退出引导
            {
                n1.Dispose();
                overlay.Dispose();
                NoticeTime.isnovice = false;
                NoticeTime.updatexml();
            }
            else if (n1.DialogResult == DialogResult.OK)//如果点击下一步
            {
                Novice2 n2 = new Novice2();
                n2.Left = this.Left + 325;
                n2.Top = this.Top + 374;
                n2.BringToFront();
                n2.ShowDialog();
                if (n2.DialogResult == DialogResult.Cancel)//如果点击白色区域退出引导
                {
                    n2.Dispose();
                    overlay.Dispose();
                    NoticeTime.isnovice = false;
                    NoticeTime.updatexml();
                }
                else if (n2.DialogResult == DialogResult.OK)//如果点击下一步
                {
                    Novice2ext n2e = new Novice2ext();
                    n2e.Left = this.Left + 324;
                    n2e.Top = this.Top + 374;
                    n2e.BringToFront();
                    n2e.ShowDialog();
                    if (n2e.DialogResult == DialogResult.Cancel)//如果点击白色区域退出引导
                    {
                        n2e.Dispose();
                        overlay.Dispose();
                        NoticeTime.isnovice = false;
                        NoticeTime.updatexml();
                    }
                    else if (n2e.DialogResult == DialogResult.OK)
                    {
                        Novice3 n3 = new Novice3();
                        n3.Left = this.Left + 424;
                        n3.Top = this.Top + 173;
                        n3.BringToFront();
                        n3.ShowDialog();
                        if (n3.DialogResult == DialogResult.Cancel)//如果点击白色区域退出引导
                        {
                            n3.Dispose();
                            overlay.Dispose();
                            NoticeTime.isnovice = false;
                            NoticeTime.updatexml();
                        }
                        else if (n3.DialogResult == DialogResult.OK)
                        {
                            Novice4 n4 = new Novice4();
                            n4.Left = this.Left + 449;
                            n4.Top = this.Top + 63;
                            n4.BringToFront();
                            // The last dialog ends the guide whatever result it returns, so
                            // isnovice is always cleared once this step is reached.
                            n4.ShowDialog();//最后一个对话框关闭后整个引导结束，不管他是怎么关闭了
                            n4.Dispose();
                            overlay.Dispose();
                            NoticeTime.isnovice = false;
                            NoticeTime.updatexml();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选择列表lbx_mainset被选择的时候
        /// 判断所选择的项，执行某个动作
        /// </summary>
        private void lbx_mainset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 opens ActionMode over an overlay placed on the main window. Items 2, 4 and 5
            // open their forms over an overlay left at its default position. Item 3 replays the
            // guide, and item 6 exits the application. Index 1, and any other index, does nothing.
            if(lbx_mainset.SelectedIndex == 0)
            {
                pan_back_mainsetlbx.SendToBack();
                pan_back_mainsetlbx.Visible = false;
                layout lt = new layout();
                lt.Left = this.Left;
                lt.Top = this.Top;
                lt.BringToFront();
                lt.Show();
                ActionMode am = new ActionMode();
                am.BringToFront();
                am.Show();
                am.Activate();
            }
            else if (lbx_mainset.SelectedIndex == 2)
            {
                pan_back_mainsetlbx.SendToBack();
                pan_back_mainsetlbx.Visible = false;
                layout lt = new layout();
                lt.BringToFront();
                lt.Show();
                EldaRen.Hotkey hotkeyform = new EldaRen.Hotkey();
                hotkeyform.BringToFront();
                hotkeyform.Show();
            }
            else if (lbx_mainset.SelectedIndex == 3)
            {
                pan_back_mainsetlbx.SendToBack();
                pan_back_mainsetlbx.Visible = false;
                // noviceShow blocks until the guide finishes, unlike the modeless forms opened by
                // the other items.
                noviceShow();
            }
            else if(lbx_mainset.SelectedIndex == 4)
            {
                pan_back_mainsetlbx.SendToBack();
                pan_back_mainsetlbx.Visible = false;
                layout lt = new layout();
                lt.BringToFront();
                lt.Show();
                Setting s = new Setting();
                s.BringToFront();
                s.Show();
            }
            else if(lbx_mainset.SelectedIndex == 5)
            {
                pan_back_mainsetlbx.SendToBack();
                pan_back_mainsetlbx.Visible = false;
                layout lt = new layout();
                lt.BringToFront();
                lt.Show();
                About at = new About();
                at.BringToFront();
                at.Show();
            }
            else if(lbx_mainset.SelectedIndex == 6)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Shows the Notice settings dialog modally over an overlay. The overlay is closed only
        /// when the dialog returns Cancel.
        /// </summary>
        private void rpan_btn_remindsetting_Click(object sender, EventArgs e)
        {
            layout overlay = new layout();
            overlay.Left = this.Left;
            overlay.Top = this.Top;
            overlay.Show();
            overlay.BringToFront();
            Notice n = new Notice();
            n.Left = this.Left + 315;
            n.Top = this.Top + 60;
            n.ShowDialog();
            n.BringToFront();
            if (n.DialogResult == DialogResult.Cancel)//如果点击白色区域退出引导
            {
                overlay.Close();
            }
        }
        /// <summary>
        /// Raised with true when the reminder switch is turned on and with false when it is turned
        /// off, in both cases only while mascot is a live window.
        /// </summary>
        public static event NoticeTimeChange NoticeTimeChanged;
        private void switch_notice_CheckedChanged(object sender, EventArgs e)
        {
            // Any switch change clears isdelay, so the next ticks count the main interval and not
            // a delay.
            isdelay = false;
            if (switch_notice.Checked)
            {
                // Turning the switch on restarts the interval from now. The label starts from
                // dividetime / 60, dividetime % 60 and 0 joined by colons, and remindertimer then
                // ticks every second.
                NoticeTime.functionopen = true;
                NoticeTime.StartTime = DateTime.Now;
                remindertimer.Interval = 1000;
                lbl_noticetimeremain.Text = (NoticeTime.dividetime / 60).ToString() + ":" + (NoticeTime.dividetime % 60).ToString() + ":0";
                lbl_noticetimeremain.Visible = true;
                remindertimer.Start();
                remindertimer.Enabled = true;
                if (mascot != null && !mascot.IsDisposed)//主窗口没有被释放
                {
                    // Subscribers are told the reminder is now active. The call is made only while
                    // mascot is still a live window.
                    NoticeTimeChanged(true);//选中了就要设置为会被触发的状态了
                }
            }
            else
            {
                // Turning the switch off stops the countdown, fills the progress bar to 100 and
                // shows dashes in place of the time.
                NoticeTime.functionopen = false;
                remindertimer.Stop();
                remindertimer.Enabled = false;
                rpan_noticedivide.Value = 100;
                lbl_noticetimeremain.Text = "--:--:--";
                if (mascot != null && !mascot.IsDisposed)//主窗口没有被释放
                {
                    NoticeTimeChanged(false);//选否就会不被触发的状态
                }
            }
        }

        /// <summary>
        /// Raised when a countdown ends while NoticeTime.ischloe is set. Subscribers then take over
        /// the notice in place of NoticeForm or NoticeTip.
        /// </summary>
        public static event ChloeNoticeChange ChloeNoticeChanged;
        /// <summary>
        /// 主窗口计时器，包括提醒计时器和延时计时器
        /// </summary>
        private void remindertimer_Tick(object sender, EventArgs e)
        {
            // Nothing happens unless the reminder is switched on and dividetime is positive. Each
            // tick refreshes the remaining time and the progress bar, and shows a notice once the
            // interval has elapsed.
            if (NoticeTime.functionopen && NoticeTime.dividetime > 0)
            {
                if (!isdelay)
                {
                    TimeSpan ElapsedTime = DateTime.Now - NoticeTime.StartTime;
                    TimeSpan RemainTime = (NoticeTime.StartTime.AddMinutes(NoticeTime.dividetime)) - DateTime.Now;
                    TimeSpan TotalTime = (NoticeTime.StartTime.AddMinutes(NoticeTime.dividetime)) - NoticeTime.StartTime;
                    // Once the interval has passed, the label stays at "00:00:00" and does not
                    // show a negative time.
                    if (RemainTime.TotalSeconds < 0)
                    {
                        lbl_noticetimeremain.Text = "00:00:00";
                    }
                    else
                    {
                        lbl_noticetimeremain.Text = RemainTime.Hours.ToString() + ":" + RemainTime.Minutes.ToString() + ":" + RemainTime.Seconds.ToString();
                    }
                    // The progress is the elapsed share of the interval. With dividetime = 30 and
                    // 12 minutes elapsed, 720 / 1800 × 100 gives 40.
                    rpan_noticedivide.Value = (int)(Math.Abs(ElapsedTime.TotalSeconds) / TotalTime.TotalSeconds * 100);
                    // Whole elapsed minutes are compared, so with dividetime = 30 the notice fires
                    // on the first tick at or after 30:00.
                    if ((int)ElapsedTime.TotalMinutes >= NoticeTime.dividetime)
                    {
                        if (NoticeTime.noticemode)
                        {
                            if (!NoticeTime.ischloe)
                            {
                                // A single NoticeForm is reused. A new one is created, 143 and 147
                                // pixels from the main window's corner, only when none exists or
                                // the last one was closed.
                                if (nf == null || nf.IsDisposed)
                                {
                                    nf = new NoticeForm();
                                    nf.Left = this.Left + 143;
                                    nf.Top = this.Top + 147;
                                    nf.Show();
                                }
                                else
                                {
                                    nf.Activate();
                                }
                            }
                            else
                            {
                                // Scholar mode hands the reminder to ChloeNoticeChanged
                                // subscribers instead of opening a window here.
                                ChloeNoticeChanged();//临时的模式修改为FiftyFifty然后调用学者模式
                            }
                        }
                        else
                        {
                            if(!NoticeTime.ischloe)
                            {
                                NoticeTip nt = new NoticeTip();//无论点哪里都是关闭窗口 
                                // The tip is placed 200 pixels from the right edge of the primary
                                // screen's working area, with its bottom on the working area's
                                // bottom edge.
                                nt.Left = Screen.PrimaryScreen.WorkingArea.Size.Width - 200;
                                //不然在有任务栏的情况下错乱；在隐藏的情况下还是有错乱，原来并不是没有任务栏，而是从屏幕左上角算起
                                nt.Top = Screen.PrimaryScreen.WorkingArea.Size.Height - nt.Height;
                                nt.Show();
                            }
                            else
                            {
                                ChloeNoticeChanged();//临时的模式修改为FiftyFifty然后调用学者模式
                            }
                        }
                        // The timer stops once the notice has been shown, so each start of the
                        // countdown produces one notice.
                        remindertimer.Stop();
                        remindertimer.Enabled = false;
                    }
                }
                else
                {
                    // The delay countdown ends at NoticeTime.DelayTime, an end time, while its
                    // progress bar is scaled to delaytime minutes measured from DelayStartTime.
                    TimeSpan DelayElapsedTime = DateTime.Now - NoticeTime.DelayStartTime;
                    TimeSpan DelayRemainTime = NoticeTime.DelayTime - DateTime.Now;
                    TimeSpan TotalTime = (NoticeTime.StartTime.AddMinutes(NoticeTime.delaytime)) - NoticeTime.StartTime;

                    lbl_noticetimeremain.Text = DelayRemainTime.Hours.ToString() + ":" + DelayRemainTime.Minutes.ToString() + ":" + DelayRemainTime.Seconds.ToString();
                    rpan_noticedivide.Value = (int)(DelayElapsedTime.TotalSeconds / TotalTime.TotalSeconds * 100);
                    // As with the main interval, whole elapsed minutes are compared with
                    // delaytime. isdelay is cleared before the notice is shown, so the next start
                    // counts the main interval.
                    if ((int)DelayElapsedTime.TotalMinutes >= NoticeTime.delaytime)//>=时间到了
                    {
                        if (NoticeTime.noticemode)
                        {
                            isdelay = false;
                            if (!NoticeTime.ischloe)
                            {
                                if (nf == null || nf.IsDisposed)//第一次显示或者窗口已经关闭
                                {
                                    nf = new NoticeForm();
                                    nf.Left = this.Left + 143;
                                    nf.Top = this.Top + 147;
                                    nf.Show();
                                }
                                else
                                {
                                    nf.Activate();//窗口会被移动
                                }
                            }
                            else
                            {
                                ChloeNoticeChanged();//临时的模式修改为FiftyFifty然后调用学者模式
                            }
                        }
                        else
                        {
                            isdelay = false;
                            if (!NoticeTime.ischloe)
                            {
                                //临时性的显示给客户提示
                                NoticeTip nt = new NoticeTip();//无论点哪里都是关闭窗口 
                                // After a delay the tip is placed near the cursor, 130 pixels left
                                // of it and 120 above, rather than in the screen corner.
                                nt.Left = Cursor.Position.X - 130;
                                nt.Top = Cursor.Position.Y - 120;
                                nt.Show();
                            }
                            else
                            {
                                ChloeNoticeChanged();//临时的模式修改为FiftyFifty然后调用学者模式
                            }
                        }
                        // Stops the countdown after the delayed notice, in the same way as after
                        // the main interval.
                        remindertimer.Stop();
                        remindertimer.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 右键的notifyIcon1弹出功能菜单，左键notifyIcon1恢复窗口
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//如果是右键执行
            {
                // Right-click reuses one Ctm_min menu window, creating it near the cursor only if
                // none exists or the last one was closed.
                if (ctm == null || ctm.IsDisposed)//第一次显示或者窗口已经关闭
                {
                    ctm = new Ctm_min();
                    ctm.Left = Cursor.Position.X - 130;
                    ctm.Top = Cursor.Position.Y - 120;
                    ctm.Show();
                    ctm.Activate();
                }
                else
                {
                    ctm.Activate();//窗口会被移动
                }
            }
            else if (e.Button == MouseButtons.Left)//如果是左键执行
            {
                // Left-click undoes rpan_btn_close_Click: the window is restored and shown in the
                // taskbar again.
                Activate();
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                    ShowInTaskbar = true;
                    notifyIcon1.Visible = true;
                }
            }
            else
            {
                // Any other mouse button closes the menu window if it is open.
                if (ctm != null && !ctm.IsDisposed)
                {
                    ctm.Close();//关闭右键菜单窗口
                }
            }
        }

        /// <summary>
        /// 关闭按钮rpan_btn_close或最小化按钮rpan_btn_small左击事件，最小化至任务栏
        /// 如果没有ShowInTaskbar=false这一句就会既最小化到右下部又到任务栏
        /// </summary>
        private void rpan_btn_close_Click(object sender, EventArgs e)
        {
            // The three steps hide the window to the tray. A left click on notifyIcon1 reverses
            // them.
            WindowState = FormWindowState.Minimized;
            ShowInTaskbar = false;
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// 主窗口显示结束时，也就是主窗口打开，此时判断是否为新手，是就启动引导
        /// 因为要先进入这个窗口才检测到was成功，但这个窗口没有初始化但却找到桌面导致问题！
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            // On the first showing, a pending guide runs. Because noviceShow uses modal dialogs,
            // this handler returns only after the guide ends.
            if (NoticeTime.isnovice)
            {
                noviceShow();
            }
        }
    }
}
