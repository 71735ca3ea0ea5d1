/*
 * Runs a stage-by-stage countdown in a window that is maximized by default, with the stages and
 * display settings read from config.ini through the shared ConfigFile. Form2_Load calls LoadConfig
 * to fill gListHuanJie, then UpdateMingChengAndTime shows the current stage's name and length.
 * Space, mouse clicks and timer1_Tick, which fires every second per the designer setting, work
 * through shared state: gnTotalSecs holds the seconds left and gnListIndex the stage. When a stage
 * reaches zero, the timer either stops and waits for the user (gbShouDong) or moves straight to
 * the next stage, wrapping to the first after the last. Label fonts, colors and positions are
 * written back to the file on closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Timers;
using System.Drawing;
using WMPLib;
using System.IO;
using SharedLib;

namespace DaoJiShi
{
    public partial class Form2 : Form
    {
        #region 字段

        /// <summary>
        /// The single ConfigFile instance; all of its reads and writes go to section "sys" of
        /// config.ini.
        /// </summary>
        private ConfigFile cf = ConfigFile.Instanse;
        /// <summary>
        /// Chosen by the TimeFormat config value: "HHmmss" and "ss" select the matching member, and
        /// any other non-empty text selects mm:ss.
        /// </summary>
        public enum TimeFormat
        {
            TimeFormatHHmmss = 0,
            TimeFormatmmss = 1,
            TimeFormatss = 2
        }
        /// <summary>
        /// Seconds left in the current stage. UpdateMingChengAndTime reloads it from the stage
        /// list, the set-time dialog overwrites it, and each tick takes one away.
        /// </summary>
        int gnTotalSecs = 60;
        /// <summary>
        /// 用来重置时间
        /// </summary>
        int gnTotalSecsBak = 60;
        /// <summary>
        /// Scratch values filled in just before formatting lblTime; nothing else reads them.
        /// </summary>
        int gnHours;
        int gnMinutes;
        int gnSeconds;
        /// <summary>
        /// True only if PlayMusicTiXing contains "1", MusicTiXing names an existing file and
        /// TimeTiXing is at least 5.
        /// </summary>
        bool gbPlayMusicTiXing;
        /// <summary>
        /// The reminder plays on the tick that brings gnTotalSecs down to exactly this value. With
        /// 30 and a 60-second stage, it plays 30 ticks after the start. A stage of 30 seconds or
        /// less never plays it, because the first tick already goes below 30.
        /// </summary>
        double gnTotalSecsTiXing;   //需要提醒的秒数
        string gsMusicFileTiXing =string.Empty;
        string gsMusicFileShouDong = string.Empty;

        /// <summary>
        /// Stages in config order. Created in Form2_Load before LoadConfig appends to it.
        /// </summary>
        List<structHuanJie> gListHuanJie;
        TimeFormat gTimeFormat = TimeFormat.TimeFormatmmss;
        string gsMingCheng = string.Empty;
        /// <summary>
        /// Index of the stage on display. Every path that changes it checks it against
        /// gListHuanJie.Count - 1 or sets it to 0.
        /// </summary>
        int gnListIndex;
        /// <summary>
        /// True means a stage that reaches zero stops the timer. False moves straight on to the
        /// next stage. It stays true when the ShouDong key is missing.
        /// </summary>
        bool gbShouDong = true;

        /// <summary>
        /// One parsed entry of the HuanJie config value.
        /// </summary>
        private struct structHuanJie
        {
            public string sMingCheng;
            public int nTotalSecs;
            /// <summary>
            /// Compared with "是"; any other text means no sound at the stage's end.
            /// </summary>
            public string sIsPlayMusic;
            public string sHuanJieMusic;
        }
        /// <summary>
        /// Press point in the coordinates of whichever control was pressed. The form and both
        /// labels share it together with bIsMouseDown, so only one drag can be in progress at a
        /// time.
        /// </summary>
        Point pointMouseOffset;
        bool bIsMouseDown;
        #endregion

        #region 初始化
        public Form2()
        {
            InitializeComponent();
            // The form receives key events before its child controls, so Form2_KeyUp sees Space,
            // F10 and the other keys whatever has focus.
            KeyPreview = true;
            // These styles reduce flicker while lblTime is rewritten every second.
            this.SetStyle(ControlStyles.UserPaint, true);
            //双缓冲  
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //全部重绘  
            this.SetStyle(ControlStyles.DoubleBuffer, true); 
        }

        private void Form2_Load(object sender, EventArgs e)
        {

            // Must exist before LoadConfig, which appends parsed stages to it.
            gListHuanJie = new List<structHuanJie>();

            LoadConfig();
            // Matches MenuItemTopMost, which the designer starts checked.
            TopMost = true;

            gnListIndex = 0;
            // With no stages, no time is shown and StartOrPauseDaoJiShi returns at once, so the
            // timer can never start.
            if (gListHuanJie.Count == 0)
            {
                MessageBox.Show("没有设置任何环节！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblTitle.Text = "请设置各个倒计时环节";
                return;
            }

            UpdateMingChengAndTime();
        }

        
        //加载用户配置
        protected void LoadConfig()
        {
            // The fileName setter ignores the assigned string and uses BaseDirectory +
            // "config.ini", creating an empty file if none exists. It must run before any cf
            // lookup.
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory + @"\config.ini";
            //读取：标题
            string sTitle = cf["Title"];
            // A missing key reads as an empty string, so every setting below keeps the designer's
            // value unless its key has text.
            if (!string.IsNullOrEmpty(sTitle))
            {
                lblTitle.Text = sTitle;
            }
            else
            {
                lblTitle.Text = "标题为<空>";
            }

            //读取标题的字体和颜色
            string sTitleFont = cf["TitleFont"];
            // The string is read as FontConverter produces it; Form2_FormClosing writes it back in
            // the same form.
            FontConverter ft = new FontConverter();
            if (!string.IsNullOrEmpty(sTitleFont))
            {
                Font font = (Font)ft.ConvertFromString(sTitleFont);
                lblTitle.Font = font;
            }
            string sTitleColor = cf["TitleColor"];
            if (!string.IsNullOrEmpty(sTitleColor))
            {
                var color = System.Drawing.ColorTranslator.FromHtml(sTitleColor);
                lblTitle.ForeColor = color;
            }
            //读取标题的位置
            string sTitlePosition = cf["TitlePosition"];
            if (!string.IsNullOrEmpty(sTitlePosition))
            {
                // Position text is "x,y" as saved on closing; anything without exactly two parts
                // is ignored. Example: "249,40".
                string[] sxy = sTitlePosition.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (sxy.Count() == 2)
                {
                    int x = Convert.ToInt32(sxy[0]);
                    int y = Convert.ToInt32(sxy[1]);
                    lblTitle.Location = new Point(x, y);
                }
            }

            //读取时间的字体和颜色
            string sTimeFont = cf["TimeFont"];
            FontConverter fTimeFont = new FontConverter();
            if (!string.IsNullOrEmpty(sTimeFont))
            {
                Font font = (Font)fTimeFont.ConvertFromString(sTimeFont);
                lblTime.Font = font;
            }
            string sTimeColor = cf["TimeColor"];
            if (!string.IsNullOrEmpty(sTimeColor))
            {
                var color = System.Drawing.ColorTranslator.FromHtml(sTimeColor);
                lblTime.ForeColor = color;
            }
            //读取时间的位置
            string sTimePosition = cf["TimePosition"];
            if (!string.IsNullOrEmpty(sTimePosition))
            {
                string[] sxy = sTimePosition.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (sxy.Count() == 2)
                {
                    int x = Convert.ToInt32(sxy[0]);
                    int y = Convert.ToInt32(sxy[1]);
                    lblTime.Location = new Point(x, y);
                }
            }

            //读取环节
            string sHuanJie = cf["HuanJie"];
            // A parse error anywhere in this block is swallowed, and any stages already added are
            // kept.
            try
            {
                // Stages are separated by "$$" and fields by "@@". Exactly five fields are needed:
                // [0] name, [2] seconds, [3] play flag, [4] sound. Field [1] is not read. Example:
                // "A@@-@@300@@是@@a.mp3$$B@@-@@60@@@@" gives stages of 300 and 60 seconds. A
                // missing key reads as "" and yields no stages. A stage with a non-numeric length
                // is skipped with a message, and the later ones stay.
                string[] sHuanJie1 = sHuanJie.Trim().Split(new string[] { "$$" }, StringSplitOptions.None);
                if (sHuanJie1.Count() > 0)
                {
                    foreach (var v in sHuanJie1)
                    {
                        string[] s = v.Split(new string[] { "@@" }, StringSplitOptions.None);
                        if (s.Count() == 5)
                        {
                            structHuanJie s1;
                            s1.sMingCheng = s[0];
                            if (!int.TryParse(s[2], out s1.nTotalSecs))
                            {
                                MessageBox.Show("环节“" + s[0] + "”的时长有误，已跳过该环节！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;
                            }
                            s1.sIsPlayMusic = s[3];
                            s1.sHuanJieMusic = s[4];
                            gListHuanJie.Add(s1);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            //读取时间格式
            string sTimeForm = cf["TimeFormat"];
            // A missing key keeps the default mm:ss.
            if (!string.IsNullOrEmpty(sTimeForm))
            {
                if ("HHmmss" == sTimeForm)
                    gTimeFormat = TimeFormat.TimeFormatHHmmss;
                else if ("ss" == sTimeForm)
                    gTimeFormat = TimeFormat.TimeFormatss;
                else
                    gTimeFormat = TimeFormat.TimeFormatmmss;
            }

            //是否播放提醒音乐
            string isPlayMusicTiXing = string.Empty;
            isPlayMusicTiXing = cf["PlayMusicTiXing"];
            // The flag is set here and can then only be cleared by the three checks that follow.
            if (!string.IsNullOrEmpty(isPlayMusicTiXing))
            {
                if (isPlayMusicTiXing.Contains("1"))
                    gbPlayMusicTiXing = true;
                else
                    gbPlayMusicTiXing = false;
            }
            // A reminder with no sound file, or a path that does not exist on disk, turns
            // reminders off.
            string sMusic = string.Empty;
            sMusic = cf["MusicTiXing"];
            if (string.IsNullOrEmpty(sMusic))
                gbPlayMusicTiXing = false;
            else
            {
                gsMusicFileTiXing = sMusic;
                if (!File.Exists(gsMusicFileTiXing))
                    gbPlayMusicTiXing = false;
            }
            // Example: TimeTiXing "3" turns reminders off, while "10" keeps them on if the two
            // checks above passed.
            string snTotalSecs = string.Empty;
            snTotalSecs = cf["TimeTiXing"];
            if (string.IsNullOrEmpty(snTotalSecs))
                gbPlayMusicTiXing = false;
            else
            {
                gnTotalSecsTiXing = Convert.ToInt32(snTotalSecs);
                if (gnTotalSecsTiXing < 5.0)
                    gbPlayMusicTiXing = false;
            }
            //MusicShouDong
            string sMusicShouDong = string.Empty;
            sMusicShouDong = cf["MusicShouDong"];
            if (!string.IsNullOrEmpty(sMusicShouDong))
            {
                gsMusicFileShouDong = sMusicShouDong;
            }
            
            //取出背景方式
            string sBackground = cf["Background"];
            // A missing Background key leaves the designer's Window color. "Picture" with a
            // missing or empty image path changes nothing.
            if (!string.IsNullOrEmpty(sBackground))
            {
                if ("Picture" == sBackground)
                {
                    //取出图片的地址
                    string backgroundImage = cf["BackgroundImage"];
                    if (!string.IsNullOrEmpty(backgroundImage))
                    {
                        if (File.Exists(backgroundImage))
                        {
                            // Image.FromFile keeps the file open while the image is in use.
                            this.BackgroundImage = Image.FromFile(backgroundImage);
                            this.BackgroundImageLayout = ImageLayout.Stretch;

                            // Lets the stretched image show through behind both labels.
                            SetButtonTransparent();
                        }
                    }
                }
                else
                {
                    // Any Background value other than "Picture" selects a color; WhiteSmoke is
                    // used when BackgroundColor is empty.
                    string sBackgroundColor = cf["BackgroundColor"];
                    if (!string.IsNullOrEmpty(sBackgroundColor))
                    {
                        var color = System.Drawing.ColorTranslator.FromHtml(sBackgroundColor);
                        this.BackColor = color;
                    }
                    else
                    {
                        this.BackColor = Color.WhiteSmoke;
                    }
                }
            }

            //取出是否需要手动
            string sShouDong = cf["ShouDong"];
            // Only "1" means manual; any other non-empty value switches to automatic advance.
            if (!string.IsNullOrEmpty(sShouDong))
            {
                if (sShouDong == "1")
                    gbShouDong = true;
                else
                    gbShouDong = false;
            }
           
        }

        private void SetButtonTransparent()
        {
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTime.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion

        /// <summary>
        /// Loads the current stage's name and length into the display. It returns without change
        /// when the index is past the end, which also covers an empty list.
        /// </summary>
        private void UpdateMingChengAndTime()
        {
            if (gnListIndex >= gListHuanJie.Count)
                return;

            lblTitle.Text = gListHuanJie[gnListIndex].sMingCheng;
            // The literal name "<空>" means the stage has no title, so the label is blanked.
            if (gListHuanJie[gnListIndex].sMingCheng == "<空>")
                lblTitle.Text = "";
            gnTotalSecs = gListHuanJie[gnListIndex].nTotalSecs;
            // The formatting matches ShowTime. Example with 3725 seconds: HHmmss shows "01:02:05",
            // mmss shows "62:05" because minutes are not capped at 59, and ss shows "3725".
            if (gTimeFormat == TimeFormat.TimeFormatHHmmss)
            {
                gnHours = gnTotalSecs / 3600;
                int nTemp = gnTotalSecs % 3600;
                gnMinutes = nTemp / 60;
                gnSeconds = nTemp % 60;
                lblTime.Text = string.Format("{0:00}:{1:00}:{2:00}", gnHours, gnMinutes, gnSeconds);
            }
            else if (gTimeFormat == TimeFormat.TimeFormatss)
            {
                lblTime.Text = string.Format("{0:00}", gnTotalSecs);
            }
            else
            {
                gnMinutes = gnTotalSecs / 60;
                gnSeconds = gnTotalSecs % 60;
                lblTime.Text = string.Format("{0:00}:{1:00}", gnMinutes, gnSeconds);
            }

        }

        /// <summary>
        /// Runs once per second while timer1 is enabled. The only code that enables the timer is
        /// StartOrPauseDaoJiShi, which returns on an empty list, so indexing gListHuanJie below is
        /// within range.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts down first, so the checks below see the new value. Starting at 60, the first
            // tick compares against 59.
            gnTotalSecs--;
            if (gbPlayMusicTiXing)
            {
                if (gnTotalSecsTiXing == gnTotalSecs)
                {
                    PlayMusic(gsMusicFileTiXing);
                }
            }
            // The stage's sound is chosen from the stage that just ended, before gnListIndex can
            // move.
            if (gnTotalSecs == 0)
            {
                //断当前环节是否需要播放音乐
                if ("是" == gListHuanJie[gnListIndex].sIsPlayMusic)
                    PlayMusic(gListHuanJie[gnListIndex].sHuanJieMusic);
                // In manual mode the display stays at zero. The next Space or click sees
                // gnTotalSecs at 0 and advances to the next stage, and a further press starts it.
                if (gbShouDong)
                {
                    timer1.Enabled = false;
                }
                else
                {
                    // The timer keeps running here, so the next stage begins counting on the
                    // following tick without any input.
                    if (gnListIndex < gListHuanJie.Count - 1)
                    {
                        gnListIndex++;
                        UpdateMingChengAndTime();
                    }
                    else
                    {
                        // The timer is stopped before the modal message so no tick runs while it
                        // is open. ShowTime displays the zero first, then the first stage is
                        // loaded and must be started again by hand.
                        timer1.Enabled = false;
                        ShowTime();
                        MessageBox.Show("所有环节已经全部结束！现在开始重置到第一个环节！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gnListIndex = 0;
                        UpdateMingChengAndTime();
                    }
                }
                
            }
            // Also runs after the branches above, so after a stage change it shows the new stage's
            // full length.
            ShowTime();
        }

        /// <summary>
        /// Escape leaves full screen, F12 enters it, F10 stops and returns to the first stage,
        /// Space starts or pauses, Enter opens the set-time dialog, M plays the MusicShouDong
        /// sound, and Right or Down move to the next stage.
        /// </summary>
        private void Form2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                MenuFullScreen.Checked = false;
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.Sizable;
                Height = 600;
                Width = 900;
            }
            else if (e.KeyCode == Keys.F12)
            {
                // The window is hidden while the border and state change and then shown again.
                // Maximizing also raises Form2_Resize, which checks MenuFullScreen.
                SetVisibleCore(false);
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                SetVisibleCore(true);

                TopMost = true;
            }
            else if (e.KeyCode == Keys.F10)
            {
                // Same steps as the Reset menu item.
                timer1.Enabled = false;
                gnListIndex = 0;
                UpdateMingChengAndTime();
            }
            //响应空格键来暂停和开始计时
            else if (e.KeyCode == Keys.Space)
            {
                StartOrPauseDaoJiShi();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Passes on the key event's arguments; the handler does not read them.
                设置时长SToolStripMenuItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.M )
            {
                // MusicShouDong may list several files joined by "@@", which PlayMusic turns into
                // a playlist.
                PlayMusic(gsMusicFileShouDong,false,false);
            }
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                // Stepping to the next stage is only allowed while stopped. It loads that stage's
                // full time but does not start it.
                if (timer1.Enabled==false)
                {
                    if (gnListIndex < gListHuanJie.Count - 1)
                    {
                        gnListIndex++;
                        UpdateMingChengAndTime();
                    }
                    else
                    {
                        MessageBox.Show("已经是最后一个环节！如果需要重置到第一个环节请按F10！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

        }

        /// <summary>
        /// Toggles the timer while time remains. At zero it stops and loads the next stage, or
        /// wraps to the first after the last one.
        /// </summary>
        private void StartOrPauseDaoJiShi()
        {
            if (gListHuanJie.Count == 0)
                return;
            //如果计时没完成
            if (gnTotalSecs > 0)
            {
                //如果当前是开启状态那么就暂停
                if (timer1.Enabled == true)
                {
                    timer1.Enabled = false;
                }
                else
                {
                    timer1.Enabled = true;
                }
            }
            else
            {
                // Reached at zero after a manual-mode stop, or after the set-time dialog returns 0
                // seconds.
                timer1.Enabled = false;
                if (gnListIndex < gListHuanJie.Count - 1)
                {
                    gnListIndex++;
                    UpdateMingChengAndTime();
                }
                else
                {
                    MessageBox.Show("所有环节已经全部结束！现在开始重置到第一个环节！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gnListIndex = 0;
                    UpdateMingChengAndTime();
                }
            }
        }

        #region 鼠标响应
        /// <summary>
        /// Records the press point for dragging the whole window.
        /// </summary>
        private void Form2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }

        private void Form2_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.bIsMouseDown)
            {
                // A maximized window is not moved; the press and release still reach
                // Form2_MouseUp.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    // The window moves by the pointer's travel since the press. Pressed at (10,5)
                    // and now at (30,5), Left grows by 20.
                    int nx = this.Left + e.X - pointMouseOffset.X;
                    int ny = this.Top + e.Y - pointMouseOffset.Y;
                    this.Location = new Point(nx, ny);
                }
            }
        }

        /// <summary>
        /// Releasing any mouse button, including after a drag, also starts or pauses the countdown.
        /// The two label handlers forward here too.
        /// </summary>
        private void Form2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bIsMouseDown = false;
               
            }
            StartOrPauseDaoJiShi();
        }
        #endregion


        /// <summary>
        /// Formats gnTotalSecs the same way as UpdateMingChengAndTime, without touching the stage
        /// list.
        /// </summary>
        private void ShowTime()
        {
            if (gTimeFormat == TimeFormat.TimeFormatHHmmss)
            {
                gnHours = gnTotalSecs / 3600;
                int nTemp = gnTotalSecs % 3600;
                gnMinutes = nTemp / 60;
                gnSeconds = nTemp % 60;
                lblTime.Text = string.Format("{0:00}:{1:00}:{2:00}", gnHours, gnMinutes, gnSeconds);
            }
            else if (gTimeFormat == TimeFormat.TimeFormatss)
            {
                lblTime.Text = string.Format("{0:00}", gnTotalSecs);
            }
            else
            {
                gnMinutes = gnTotalSecs / 60;
                gnSeconds = gnTotalSecs % 60;
                lblTime.Text = string.Format("{0:00}:{1:00}", gnMinutes, gnSeconds);
            }
        }

        private void MenuItemTopMost_Click(object sender, EventArgs e)
        {
            if (MenuItemTopMost.Checked == true)
                TopMost = true;
            else
                TopMost = false;
        }

        /// <summary>
        /// Saves the border choice to config as "None" or "Sizable".
        /// </summary>
        private void MenuNoneBoard_Click(object sender, EventArgs e)
        {
            if (MenuNoneBoard.Checked == true)
            {
                FormBorderStyle = FormBorderStyle.None;
                cf["FormBorderStyle"] = "None";
            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                cf["FormBorderStyle"] = "Sizable";
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before this runs. Leaving full screen sets the
        /// same 900 x 600 sizable window as Escape.
        /// </summary>
        private void MenuFullScreen_Click(object sender, EventArgs e)
        {
            if (MenuFullScreen.Checked == true)
            {
                SetVisibleCore(false);
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                SetVisibleCore(true);
            }
            else
            {
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.Sizable;
                Height = 600;
                Width = 900;
            }
        }

        /// <summary>
        /// Overrides only the seconds left in the current stage. The stage index is unchanged, and
        /// the next stage load replaces this value.
        /// </summary>
        private void 设置时长SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dropped while the modal dialog is open, then turned back on and shown as checked
            // afterwards, whatever the menu state was before.
            TopMost = false;
            FormSetTime dlgTime = new FormSetTime();
            dlgTime.ShowDialog();
            gnTotalSecs = dlgTime.TotalSecs;
            dlgTime.Dispose();
            gnTotalSecsBak = gnTotalSecs;
            timer1.Enabled = false;
            ShowTime();
            TopMost = true;
            MenuItemTopMost.Checked = true;

        }

        /// <summary>
        /// CheckOnClick has already flipped Checked; the title label follows it.
        /// </summary>
        private void 显示标题XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (显示标题XToolStripMenuItem.Checked == true)
            {
                lblTitle.Visible = true;
            }
            else
            {
                lblTitle.Visible = false;
            }
        }

        //播放音乐
        protected void PlayMusic(string sMusic,bool bShuffle=false ,bool bLoop=false)
        {
            //如果已经在播放音乐那么先停止
            axWindowsMediaPlayer1.Ctlcontrols.stop();

            // Any sound already playing was stopped first, so an empty name simply silences the
            // player.
            sMusic = sMusic.Trim();
            if (string.IsNullOrEmpty(sMusic))
            {
                return;
            }
            
            try
            {
                //播放多首音乐
                if (sMusic.Contains("@@"))
                {
                    // Several files separated by "@@" become a new playlist. A stage's own sound
                    // cannot use this form, because an extra "@@" gives its config entry more than
                    // five fields and LoadConfig drops the stage.
                    string[] sMusic1 = sMusic.Trim().Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);
                    axWindowsMediaPlayer1.currentPlaylist = axWindowsMediaPlayer1.newPlaylist("prirevik", "");
                    foreach (string s in sMusic1)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(s));
                    }
                    if (bShuffle)
                        axWindowsMediaPlayer1.settings.setMode("shuffle", true);
                    else
                        axWindowsMediaPlayer1.settings.setMode("shuffle", false);
                    if (bLoop)
                        axWindowsMediaPlayer1.settings.setMode("loop", true);
                    else
                        axWindowsMediaPlayer1.settings.setMode("loop", false);
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    // A single file is played by setting URL and then calling play.
                    axWindowsMediaPlayer1.URL = sMusic;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }


            }
            catch (Exception)
            {
                // Only exceptions thrown by these player calls lead here.
                MessageBox.Show("播放出错！请重新选择音乐文件！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// FontDialog for the time label. Only the chosen font is copied back; the foreground color
        /// is set through the separate color item.
        /// </summary>
        private void 设置字体FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog font = new FontDialog();
            font.AllowScriptChange = true;
            font.ShowColor = true;
            font.Font = this.lblTime.Font;
            font.Color = this.lblTime.ForeColor;
            if (font.ShowDialog() != DialogResult.Cancel)
            {
                this.lblTime.Font = font.Font;
            }
        }

        /// <summary>
        /// Opens a color dialog on the current time color and applies the choice unless it is
        /// cancelled.
        /// </summary>
        private void 设置颜色CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cor = new ColorDialog();
            cor.AllowFullOpen = true;
            cor.FullOpen = true;
            cor.ShowHelp = true;
            cor.Color = this.lblTime.ForeColor;
            if (cor.ShowDialog() != DialogResult.Cancel)
            {
                this.lblTime.ForeColor = cor.Color;
            }
        }

        /// <summary>
        /// Uses the form's outer Width. Example: Width 900 and a label 601 wide give x = 149, and
        /// the vertical position is kept.
        /// </summary>
        private void 居中MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int nx = (this.Width - lblTime.Width)/2;
            lblTime.Location = new Point(nx, lblTime.Location.Y);
        }

        /// <summary>
        /// Saves both labels' position, font and color under the keys LoadConfig reads, so the
        /// layout comes back on the next start. Stages are not written.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            cf["TitlePosition"] = lblTitle.Left.ToString() + "," + lblTitle.Top.ToString();
            //标题的字体
            FontConverter fTitleFont = new FontConverter();
            string sTitleFont = fTitleFont.ConvertToString(lblTitle.Font);
            cf["TitleFont"] = sTitleFont;
            string sTitleColor = System.Drawing.ColorTranslator.ToHtml(lblTitle.ForeColor);
            cf["TitleColor"] = sTitleColor;

            cf["TimePosition"] = lblTime.Left.ToString() + "," + lblTime.Top.ToString();
            //时间的字体
            FontConverter fTimeFont = new FontConverter();
            string sTimeFont = fTimeFont.ConvertToString(lblTime.Font);
            cf["TimeFont"] = sTimeFont;
            string sTimeColor = System.Drawing.ColorTranslator.ToHtml(lblTime.ForeColor);
            cf["TimeColor"] = sTimeColor;
        }

        /// <summary>
        /// The offset is in lblTime coordinates, which is the frame lblTime_MouseMove uses.
        /// </summary>
        private void lblTime_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }

        /// <summary>
        /// Moves the label inside the form by the pointer's travel since the press, with no check
        /// against the form's edges.
        /// </summary>
        private void lblTime_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.bIsMouseDown)
            {
                    int nx = this.lblTime.Left + e.X - pointMouseOffset.X;
                    int ny = this.lblTime.Top + e.Y - pointMouseOffset.Y;
                    this.lblTime.Location = new Point(nx, ny);
            }
        }

        private void lblTime_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bIsMouseDown = false;
            }
            // Releasing the label also reaches StartOrPauseDaoJiShi through the form handler.
            Form2_MouseUp(sender, e);
        }

        private void Form2_Resize(object sender, EventArgs e)
        {
            // Maximizing by any means switches to borderless full screen and keeps MenuFullScreen
            // checked. A resize before the window exists (Mono scales the form inside
            // InitializeComponent) would show it, and load it, too early.
            if (WindowState == FormWindowState.Maximized && IsHandleCreated)
            {
                MenuFullScreen.Checked = true;
                SetVisibleCore(false);
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                SetVisibleCore(true);
            }


        }

        /// <summary>
        /// FontDialog for the title label; as with the time label, only the font is applied.
        /// </summary>
        private void 设置标题字体toolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog font = new FontDialog();
            font.AllowScriptChange = true;
            font.ShowColor = true;
            font.Font = this.lblTitle.Font;
            font.Color = this.lblTitle.ForeColor;
            if (font.ShowDialog() != DialogResult.Cancel)
            {
                this.lblTitle.Font = font.Font;
            }
        }

        /// <summary>
        /// Opens a color dialog on the current title color and applies the choice unless it is
        /// cancelled.
        /// </summary>
        private void 设置标题颜色toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cor = new ColorDialog();
            cor.AllowFullOpen = true;
            cor.FullOpen = true;
            cor.ShowHelp = true;
            cor.Color = this.lblTitle.ForeColor;
            if (cor.ShowDialog() != DialogResult.Cancel)
            {
                this.lblTitle.ForeColor = cor.Color;
            }
        }

        /// <summary>
        /// Centers the title horizontally against the form's outer Width and keeps its vertical
        /// position.
        /// </summary>
        private void 标题居中toolStripMenuItem_Click(object sender, EventArgs e)
        {
            int nx = (this.Width - lblTitle.Width) / 2;
            lblTitle.Location = new Point(nx, lblTitle.Location.Y);
        }

        /// <summary>
        /// Unchecks the main menu's show-title item so it can bring the title back.
        /// </summary>
        private void 标题隐藏toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lblTitle.Visible = false;
            显示标题XToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Shares pointMouseOffset and bIsMouseDown with the form and lblTime drag handlers.
        /// </summary>
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pointMouseOffset.X = e.X;
                pointMouseOffset.Y = e.Y;
                bIsMouseDown = true;
            }
        }

        /// <summary>
        /// Same arithmetic as lblTime_MouseMove, applied to the title label.
        /// </summary>
        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.bIsMouseDown)
            {
                int nx = this.lblTitle.Left + e.X - pointMouseOffset.X;
                int ny = this.lblTitle.Top + e.Y - pointMouseOffset.Y;
                this.lblTitle.Location = new Point(nx, ny);
            }
        }

        /// <summary>
        /// Title releases also start or pause the countdown through the form handler.
        /// </summary>
        private void lblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bIsMouseDown = false;
            }
            Form2_MouseUp(sender, e);
        }

        /// <summary>
        /// Stops the timer and reloads the first stage's name and full length.
        /// </summary>
        private void 重置RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            gnListIndex = 0;
            UpdateMingChengAndTime();
        }

        /// <summary>
        /// The opacity items have no CheckOnClick, so each handler clears all ten items here and
        /// then checks its own, which keeps exactly one checked.
        /// </summary>
        private void UnCheckTouMingDu()
        {
            MenuTouMingDu10.Checked = false;
            MenuTouMingDu9.Checked = false;
            MenuTouMingDu8.Checked = false;
            MenuTouMingDu7.Checked = false;
            MenuTouMingDu6.Checked = false;
            MenuTouMingDu5.Checked = false;
            MenuTouMingDu4.Checked = false;
            MenuTouMingDu3.Checked = false;
            MenuTouMingDu2.Checked = false;
            MenuTouMingDu1.Checked = false;
        }
        /// <summary>
        /// Opacity fades the whole window, text included, not only the background.
        /// </summary>
        private void MenuTouMingDu10_Click(object sender, EventArgs e)
        {
            Opacity = 1;
            UnCheckTouMingDu();
            MenuTouMingDu10.Checked = true;
        }

        private void MenuTouMingDu9_Click(object sender, EventArgs e)
        {
            Opacity = 0.9;
            UnCheckTouMingDu();
            MenuTouMingDu9.Checked = true;
        }

        private void MenuTouMingDu8_Click(object sender, EventArgs e)
        {
            Opacity = 0.8;
            UnCheckTouMingDu();
            MenuTouMingDu8.Checked = true;
        }

        private void MenuTouMingDu7_Click(object sender, EventArgs e)
        {
            Opacity = 0.7;
            UnCheckTouMingDu();
            MenuTouMingDu7.Checked = true;
        }

        private void MenuTouMingDu6_Click(object sender, EventArgs e)
        {
            Opacity = 0.6;
            UnCheckTouMingDu();
            MenuTouMingDu6.Checked = true;
        }

        private void MenuTouMingDu5_Click(object sender, EventArgs e)
        {
            Opacity = 0.5;
            UnCheckTouMingDu();
            MenuTouMingDu5.Checked = true;
        }

        private void MenuTouMingDu4_Click(object sender, EventArgs e)
        {
            Opacity = 0.4;
            UnCheckTouMingDu();
            MenuTouMingDu4.Checked = true;
        }

        private void MenuTouMingDu3_Click(object sender, EventArgs e)
        {
            Opacity = 0.3;
            UnCheckTouMingDu();
            MenuTouMingDu3.Checked = true;
        }

        private void MenuTouMingDu2_Click(object sender, EventArgs e)
        {
            // This level also sets the background to white, and that color stays after another
            // level is picked.
            this.BackColor = Color.White;
            Opacity = 0.2;
            UnCheckTouMingDu();
            MenuTouMingDu2.Checked = true;
        }

        private void MenuTouMingDu1_Click(object sender, EventArgs e)
        {
            Opacity = 0.1;
            UnCheckTouMingDu();
            MenuTouMingDu1.Checked = true;
        }
    }
}
