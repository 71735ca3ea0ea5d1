/*
 * Builds the main setup window of a multi-stage countdown timer and keeps its settings in a config
 * file through the cf indexer. On load it checks a registry license against the machine's MAC
 * address and counts launches, then restores the stage list and options from config. Stages are
 * added to listViewHuanJie, capped at 120 seconds when unregistered, and written back as one
 * delimited string on start or close. All audio previews go through PlayMusic on the hidden media
 * player. Each option change is written to cf as soon as it happens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using AxWMPLib;
using System.Management;
using Microsoft.Win32;
using SharedLib;

namespace DaoJiShi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Launch counter read from the registry "usetime" value; it starts at 1 when the key is
        /// first created.
        /// </summary>
        private int gnUseTime = 1;

        private Computer gComputer;
        /// <summary>
        /// Holds the MAC address, or the "MACFAILDZZY" sentinel when none could be read.
        /// </summary>
        private string gsMACAddress;
        /// <summary>
        /// Static and internal, so other classes in the assembly can read or set it. LoadConfig and
        /// btnAdd_Click both use it to decide whether stage lengths are capped at 120 seconds.
        /// </summary>
        internal static Boolean gbRegistered = false;
        /// <summary>
        /// Sequence number of the last row added or renumbered; it is always recomputed from the
        /// list's item count before use.
        /// </summary>
        private int gnListViewNo;

        /// <summary>
        /// Shared settings store, read and written by key. Every handler below persists its change
        /// through it immediately.
        /// </summary>
        ConfigFile cf = ConfigFile.Instanse;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the registration check before LoadConfig, because LoadConfig caps stage lengths
        /// based on gbRegistered.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //获取MAC地址
            gComputer = new Computer();
            gsMACAddress = "";

            gsMACAddress = gComputer.MacAddress;

            // An empty or "unknow" address is replaced by a fixed sentinel, so the Substring below
            // always has at least two characters.
            if (gsMACAddress == "" || gsMACAddress == "unknow")
            {
                gsMACAddress = "MACFAILDZZY";
            }
            // Only the first two characters of the MAC take part in the license match.
            string sMACBsStr = gsMACAddress.Substring(0, 2);

            RegistryKey hKLM = Registry.LocalMachine;
            RegistryKey hKML = hKLM.OpenSubKey("SOFTWARE\\Prirevik\\DaoJiShi", true);
            // First run: the key is created with an empty license and a use count of 1, and
            // gbRegistered stays false.
            if (hKML == null)
            {
                hKML = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\DaoJiShi");
                hKML.SetValue("license", "");
                hKML.SetValue("usetime", "1");
                gnUseTime = 1;
            }
            else
            {
                string sRegKey = hKML.GetValue("license").ToString();

                // A stored license is accepted only if it is longer than 7 characters and contains
                // "OU". When a real MAC was read, it must also contain the MAC's first two
                // characters.
                if (sRegKey.Length > 7 && sRegKey.Contains("OU"))
                {
                    if (gsMACAddress != "MACFAILDZZY")
                    {
                        if (sRegKey.Contains(sMACBsStr))
                        {
                            gbRegistered = true;
                        }
                    }
                    else
                    {
                        // When the MAC could not be read, the shape checks alone are enough to
                        // register.
                        gbRegistered = true;
                    }
                }
                // Each launch increments the stored count, e.g. "4" becomes 5 and is written back
                // as "5".
                string sUserTime = hKML.GetValue("usetime").ToString();
                gnUseTime = int.Parse(sUserTime);
                gnUseTime++;
                sUserTime = gnUseTime.ToString();

                hKML.SetValue("usetime", sUserTime);

            }
            hKLM.Close();

            // Must come after the registration check so the 120-second cap uses the final
            // gbRegistered value.
            LoadConfig();

            toolStripStatusLabel1.Text = "欢迎使用海鸥多环节倒计时！";
        }
        /// <summary>
        /// Restores the stage list and every option from config. Empty values leave the designer
        /// defaults in place.
        /// </summary>
        protected void LoadConfig()
        {
            // Must be set before the first cf read below.
            cf.fileName = AppDomain.CurrentDomain.BaseDirectory+"\\config.ini";

            string sHuanJie = cf["HuanJie"];

            int nShiChang = 0;

            // Stages are separated by "$$" and fields by "@@", e.g.
            // "Talk@@0小时3分钟0秒@@180@@是@@C:\a.mp3$$". The trailing "$$" written by
            // SaveHuanJieToConfig yields an empty last piece.
            string[] items = sHuanJie.Trim().Split(new string[] { "$$" }, StringSplitOptions.None);

            if (items.Count() > 0)
            {
                foreach (string itemH in items)
                {

                    string[] items1 = itemH.Split(new string[] { "@@" }, StringSplitOptions.None);

                    // Only pieces with exactly five fields become rows, so the empty trailing
                    // piece and any malformed record are skipped silently.
                    if (items1.Count() == 5)
                    {
                        // Column 2 holds the length in seconds; a non-numeric value skips the
                        // stage with an error message.
                        if (!int.TryParse(items1[2], out nShiChang))
                        {
                            MessageBox.Show("环节“" + items1[0] + "”的时长有误，已跳过该环节！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        // For an unregistered copy, a saved stage longer than 120 seconds is shown
                        // as exactly 2 minutes; both the label and the seconds column are
                        // rewritten.
                        if (!gbRegistered)
                        {
                            if (nShiChang > 120)
                            {
                                items1[1] = "0小时2分钟0秒";
                                items1[2] = "120";
                            }
                        }

                        ListViewItem item1 = new ListViewItem();
                        item1.SubItems.Clear();

                        // The row number is count+1, so rows are numbered 1, 2, 3… in load order.
                        gnListViewNo = listViewHuanJie.Items.Count;
                        gnListViewNo = gnListViewNo + 1;

                        item1.SubItems[0].Text = gnListViewNo.ToString();
                        item1.SubItems.Add(items1[0]);
                        item1.SubItems.Add(items1[1]);
                        item1.SubItems.Add(items1[2]);
                        item1.SubItems.Add(items1[3]);
                        item1.SubItems.Add(items1[4]);
                        listViewHuanJie.Items.Add(item1);
                    }
                }
            }

            string sTimeFormat = cf["TimeFormat"];

            // "HHmmss" and "ss" select their formats; any other non-empty value falls back to
            // minutes:seconds. Setting Checked here does not raise the Click handlers, so nothing
            // is written back.
            if (!String.IsNullOrEmpty(sTimeFormat))
            {
                if ("HHmmss" == sTimeFormat)
                {
                    rbHHmmss.Checked = true;
                }
                else if ("ss" == sTimeFormat)
                {
                    rbss.Checked = true;
                }
                else
                {
                    rbmmss.Checked = true;
                }
            }

            //播放音乐
            string sPlayMusic = string.Empty;
            sPlayMusic = cf["PlayMusic"];

            if (!String.IsNullOrEmpty(sPlayMusic))
            {
                // Any value containing "1" counts as on; other non-empty values turn the option
                // off.
                if (sPlayMusic.Contains("1"))
                {
                    checkBoxPlayMusic.Checked = true;
                }
                else
                {
                    checkBoxPlayMusic.Checked = false;
                }
            }

            //音乐
            string sMusic = string.Empty;
            sMusic = cf["Music"];

            if (!String.IsNullOrEmpty(sMusic))
            {
                tbMusic.Text = sMusic;
            }

            //播放提醒
            string sPlayMusicTiXing = string.Empty;
            sPlayMusicTiXing = cf["PlayMusicTiXing"];

            if (!String.IsNullOrEmpty(sPlayMusicTiXing))
            {
                if (sPlayMusicTiXing.Contains("1"))
                {
                    checkBoxPlayMusicTiXing.Checked = true;
                }
                else
                {
                    checkBoxPlayMusicTiXing.Checked = false;
                }
            }

            //音乐
            string sMusicTiXing = string.Empty;
            sMusicTiXing = cf["MusicTiXing"];

            if (!String.IsNullOrEmpty(sMusicTiXing))
            {
                textBoxMusicTiXing.Text = sMusicTiXing;
            }
            //时间
            string sTimeTiXing = string.Empty;
            sTimeTiXing = cf["TimeTiXing"];

            // The stored reminder time must be a number within the control's 5–3600 range, or
            // setting Value throws.
            if (!String.IsNullOrEmpty(sTimeTiXing))
            {
                nudPlayMusicTiXing.Value = Convert.ToDecimal(sTimeTiXing);
            }
            //手动音乐
            string sMusicShouDong = string.Empty;
            sMusicShouDong = cf["MusicShouDong"];

            if (!String.IsNullOrEmpty(sMusicShouDong))
            {
                textBoxMusicShouDong.Text = sMusicShouDong;
            }

            //载入背景
            string sBackground = cf["Background"];
            // Only "Picture" changes the mode; anything else keeps the designer's colour mode.
            if (!String.IsNullOrEmpty(sBackground))
            {
                if ("Picture" == sBackground)
                {
                    rbBackgroundPicture.Checked = true;

                }
            }

            //高级设置
            //背景颜色
            string sBackgroundColor = cf["BackgroundColor"];
            if (!String.IsNullOrEmpty(sBackgroundColor))
            {
                // Accepts both named colours and "#RRGGBB", the two forms ColorTranslator.ToHtml
                // writes in rbBackgroundColor_Click.
                Color color = ColorTranslator.FromHtml(sBackgroundColor);
                lblSetColor.BackColor = color;
            }

            //背景图片
            string sBackgroundImage = cf["BackgroundImage"];
            if (!String.IsNullOrEmpty(sBackgroundImage))
            {
                if (System.IO.File.Exists(sBackgroundImage))
                {
                    pictureBoxBJ.ImageLocation = sBackgroundImage;
                    pictureBoxBJ.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The image is only loaded when the file exists, and labels are made
                    // transparent so it shows through.
                    this.BackgroundImage = Image.FromFile(sBackgroundImage);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    SetButtonTransparent();
                }
            }

            //进入下一环节模式
            if (cf["ShouDong"] == "0")
            {
                // Checking this raises radioButtonZiDong_CheckedChanged, which writes "0" back to
                // cf.
                radioButtonZiDong.Checked = true;
            }
        }

        //菜单：注册
        private void 注册RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Register rg = new Register();
            rg.Owner = this;
            rg.Show();
         }

        //菜单：帮助
        private void 帮助HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.Owner = this;
            about.Show();
        }

        //选择倒计时结束时播放的音乐
        private void btnXuanZe_Click(object sender, EventArgs e)
        {
            // Opens the Music folder under the startup path if it exists, otherwise the startup
            // path itself.
            string sStartupPath = Application.StartupPath;
            OpenFileDialog fileDialog = new OpenFileDialog();

            string sOpenFileDialog = sStartupPath + "\\Music";
            if (System.IO.Directory.Exists(sOpenFileDialog))
            {
                fileDialog.InitialDirectory = sOpenFileDialog;
            }
            else
            {
                fileDialog.InitialDirectory = sStartupPath;
            }
            fileDialog.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            fileDialog.RestoreDirectory = true;
            // On OK the path is stored in cf at once and the end-music option is ticked.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                tbMusic.Text = fileDialog.FileName;
                cf["Music"] = fileDialog.FileName;
                checkBoxPlayMusic.Checked = true;
            }
        }

        //试听倒计时结束时播放的音乐
        private void btnShiTing_Click(object sender, EventArgs e)
        {
            // An empty path prompts the user and moves focus to the chooser instead of playing.
            if (tbMusic.Text == "")
            {
                MessageBox.Show("请选择倒计时结束时需要播放的音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnXuanZe.Focus();
                return;
            }
            PlayMusic(tbMusic.Text);

        }

        /// <summary>
        /// Shared player for all previews and stage music. The shuffle and loop flags apply only to
        /// the playlist branch.
        /// </summary>
        protected void PlayMusic(string sMusic, bool bShuffle = false, bool bLoop = false)
        {
            //停止播放
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            // Playback is stopped before the empty check, so passing an empty or blank path simply
            // stops any current audio.
            sMusic = sMusic.Trim();
            if (String.IsNullOrEmpty(sMusic))
            {
                return;
            }
            try
            {
                // A value containing "@@" is treated as a list of files. Empty entries are
                // dropped, e.g. "a.mp3@@@@b.mp3" gives two items.
                if (sMusic.Contains("@@"))
                {
                    string[] objItems = sMusic.Trim().Split(new string[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);

                    // A fresh playlist replaces the current one each time, so earlier items do not
                    // accumulate.
                    axWindowsMediaPlayer1.currentPlaylist = this.axWindowsMediaPlayer1.newPlaylist("prirevik", "");

                    foreach (string sMusicFilePath in objItems)
                    {
                        axWindowsMediaPlayer1.currentPlaylist.appendItem(this.axWindowsMediaPlayer1.newMedia(sMusicFilePath));
                    }


                    // Both modes are set explicitly either way, so an earlier call's shuffle or
                    // loop setting does not carry over.
                    if (bShuffle)
                    {
                        this.axWindowsMediaPlayer1.settings.setMode("shuffle", true);
                    }
                    else
                    {
                        this.axWindowsMediaPlayer1.settings.setMode("shuffle", false);
                    }
                    if (bLoop)
                    {
                        this.axWindowsMediaPlayer1.settings.setMode("loop", true);
                    }
                    else
                    {
                        this.axWindowsMediaPlayer1.settings.setMode("loop", false);
                    }
                    this.axWindowsMediaPlayer1.Ctlcontrols.play();
                }
                else
                {
                    // A single path is played directly through URL.
                    axWindowsMediaPlayer1.URL = sMusic;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception)
            {
                // Any exception from the player is reported as a playback error and swallowed.
                MessageBox.Show("播放出错！请重新选择音乐文件！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        //试听倒计时结束时播放的音乐：停止
        private void btnTingZhi_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }

        //选择倒计时结束前播放的提醒音乐
        private void btnXuanZeTiXing_Click(object sender, EventArgs e)
        {
            string sStartupPath = Application.StartupPath;
            OpenFileDialog fileDialog = new OpenFileDialog();

            string sOpenFileDialog = sStartupPath + "\\Music";
            if (System.IO.Directory.Exists(sOpenFileDialog))
            {
                fileDialog.InitialDirectory = sOpenFileDialog;
            }
            else
            {
                fileDialog.InitialDirectory = sStartupPath;
            }
            fileDialog.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxMusicTiXing.Text = fileDialog.FileName;
                cf["MusicTiXing"] = fileDialog.FileName;
                checkBoxPlayMusicTiXing.Checked = true;
            }
        }

        //试听倒计时结束前的提醒音乐
        private void btnShiTingTiXing_Click(object sender, EventArgs e)
        {
            if (textBoxMusicTiXing.Text == "")
            {
                MessageBox.Show("请选择倒计时结束前需要播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnXuanZeTiXing.Focus();
                return;
            }
            PlayMusic(textBoxMusicTiXing.Text);
        }

        //停止试听
        private void btnTingZhiTiXing_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            
        }

        //选择手动播放提醒音乐
        private void btnXuanZeShouDong_Click(object sender, EventArgs e)
        {
            string sStartupPath = Application.StartupPath;
            OpenFileDialog fileDialog = new OpenFileDialog();

            string sOpenFileDialog = sStartupPath + "\\Music";
            if (System.IO.Directory.Exists(sOpenFileDialog))
            {
                fileDialog.InitialDirectory = sOpenFileDialog;
            }
            else
            {
                fileDialog.InitialDirectory = sStartupPath;
            }
            fileDialog.Filter = "mp3-wav-wma|*.mp3;*.wav;*.wma|所有文件(*.*)|*.*";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxMusicShouDong.Text = fileDialog.FileName;
                cf["MusicShouDong"] = fileDialog.FileName;
            }
        }

        private void btnShiTingShouDong_Click(object sender, EventArgs e)
        {
            if (textBoxMusicShouDong.Text == "")
            {
                MessageBox.Show("请选择需要手动播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBoxMusicShouDong.Focus();
                return;
            }
            PlayMusic(textBoxMusicShouDong.Text);
        }

        private void btnTingZhiShouDong_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }

        //开始倒计时
        private void btn_Click(object sender, EventArgs e)
        {
            // The stage list and reminder settings are written to cf before Form2 is created, so
            // they are already stored under their keys when it opens.
            cf["ClockType"] = "CountDown";
            SaveHuanJieToConfig();

            int nPlayMusicTiXing = 0;
            // With the reminder enabled, an empty reminder file aborts the start and Form2 is not
            // opened.
            if (checkBoxPlayMusicTiXing.Checked)
            {
                if (textBoxMusicTiXing.Text == "")
                {
                    MessageBox.Show("请选择倒计时结束前需要播放的提醒音乐！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnXuanZeTiXing.Focus();
                    return;
                }
                else
                {
                    nPlayMusicTiXing = Convert.ToInt32(nudPlayMusicTiXing.Value);
                    cf["PlayMusicTiXing"] = "1";
                    cf["TimeTiXing"] = nPlayMusicTiXing.ToString();
                }
            }
            else
            {
                cf["PlayMusicTiXing"] = "0";
            }

            Form2 form2 = new Form2();
            form2.Show();
        }


        //点击设置背景颜色
        private void lblSetColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.FullOpen = true;
            colorDialog.ShowHelp = true;
            colorDialog.Color = lblSetColor.BackColor;
            // Any result other than Cancel applies the chosen colour.
            if (colorDialog.ShowDialog() != DialogResult.Cancel)
            {
                lblSetColor.BackColor = colorDialog.Color;
                // Reuses the radio handler to select colour mode and persist the colour.
                rbBackgroundColor_Click(sender, e);

            }
        }

        //重置背景颜色
        private void btnResetColor_Click(object sender, EventArgs e)
        {
            lblSetColor.BackColor = Color.WhiteSmoke;
            rbBackgroundColor_Click(sender, e);
        }

        //设置背景颜色
        private void rbBackgroundColor_Click(object sender, EventArgs e)
        {
            rbBackgroundColor.Checked = true;
            cf["Background"] = "Color";

            // Known colours are stored by name, e.g. "WhiteSmoke"; a custom colour such as
            // (255,128,0) is stored as "#FF8000".
            string colorString = ColorTranslator.ToHtml(lblSetColor.BackColor);
            cf["BackgroundColor"] = colorString;
        }

        /// <summary>
        /// Called whenever a background image is applied, so the listed labels, group boxes and
        /// check boxes let the image show through.
        /// </summary>
        private void SetButtonTransparent()
        {
            label1.BackColor = Color.Transparent;
            label2.BackColor = Color.Transparent;
            label3.BackColor = Color.Transparent;
            label4.BackColor = Color.Transparent;
            label5.BackColor = Color.Transparent;
            label6.BackColor = Color.Transparent;
            label9.BackColor = Color.Transparent;
            label10.BackColor = Color.Transparent;
            lblTiXing.BackColor = Color.Transparent;

            groupBox1.BackColor = Color.Transparent;
            groupBox2.BackColor = Color.Transparent;
            groupBox3.BackColor = Color.Transparent;

            groupBox4.BackColor = Color.Transparent;

            checkBoxPlayMusic.BackColor = Color.Transparent;
            checkBoxPlayMusicTiXing.BackColor = Color.Transparent;
        }


        //点击设置背景图片
        private void pictureBoxBJ_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Application.StartupPath + "\\BackgroundImage";
            fileDialog.Filter = "JPEG和PNG 图片|*.jpg;*.jpeg;*.png|所有文件(*.*)|*.*";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = fileDialog.FileName;
                if (System.IO.File.Exists(path))
                {
                    pictureBoxBJ.ImageLocation = path;
                    pictureBoxBJ.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Image.FromFile keeps its file open until disposed, so the previous image is
                    // released before being replaced.
                    if (this.BackgroundImage != null)
                        this.BackgroundImage.Dispose();
                    this.BackgroundImage = Image.FromFile(path);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    // Setting Checked in code does not raise rbBackgroundPicture_Click, so the
                    // mode is also written explicitly below.
                    rbBackgroundPicture.Checked = true;

                    cf["Background"] = "Picture";
                    cf["BackgroundImage"] = path;

                    SetButtonTransparent();
                }
            }
        }

        //重置背景图片
        private void btnResetBJ_Click(object sender, EventArgs e)
        {
            // Clears the image but stays in picture mode with an empty path, so LoadConfig's
            // File.Exists check loads nothing on the next start.
            pictureBoxBJ.ImageLocation = null;
            if (this.BackgroundImage != null)
                this.BackgroundImage.Dispose();
            this.BackgroundImage = null;
            rbBackgroundPicture.Checked = true;
            cf["Background"] = "Picture";
            cf["BackgroundImage"] = "";
        }
        /// <summary>
        /// Only records the mode; the image path and the displayed background are left unchanged.
        /// </summary>
        private void rbBackgroundPicture_Click(object sender, EventArgs e)
        {
            cf["Background"] = "Picture";
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the stage list on every close, so edits survive without pressing start.
            SaveHuanJieToConfig();
        }
        /// <summary>
        /// Serialises every row in list order into the "$$"/"@@" format that LoadConfig parses; an
        /// empty list stores "".
        /// </summary>
        private void SaveHuanJieToConfig()
        {
            int nCount = listViewHuanJie.Items.Count;
            if (nCount > 0)
            {
                ListViewItem item;
                string sSetHuanJie = string.Empty;
                for (int i = 0; i < nCount; i++)
                {
                    item = listViewHuanJie.Items[i];
                    // Column 0, the row number, is not saved; LoadConfig regenerates it. Each
                    // record ends with "$$", including the last one.
                    sSetHuanJie = sSetHuanJie + item.SubItems[1].Text + "@@" + item.SubItems[2].Text + "@@" + item.SubItems[3].Text + "@@" + item.SubItems[4].Text + "@@" + item.SubItems[5].Text + "$$";
                }

                cf["HuanJie"] = sSetHuanJie;
            }
            else
            {
                cf["HuanJie"] = "";
            }
        }

        /// <summary>
        /// Runs only on a user click, so the format stored in cf always matches the user's last
        /// choice.
        /// </summary>
        private void rbHHmmss_Click(object sender, EventArgs e)
        {
            cf["TimeFormat"] = "HHmmss";
        }

        private void rbmmss_Click(object sender, EventArgs e)
        {
            cf["TimeFormat"] = "mmss";
        }

        private void rbss_Click(object sender, EventArgs e)
        {
            cf["TimeFormat"] = "ss";
        }

        //增加多环节倒计时
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string ShiChang = "";
            int nShiChang = 0;

            // The length in seconds is h*3600+m*60+s, e.g. 1 h 2 min 5 s gives 3725. The designer
            // limits allow at most 24*3600+59*60+59 = 89999.
            nShiChang = Convert.ToInt32(numericUpDownHours.Value) * 3600 + Convert.ToInt32(numericUpDownMins.Value) * 60 + Convert.ToInt32(numericUpDownSecs.Value);
            ShiChang = numericUpDownHours.Value.ToString() + "小时" + numericUpDownMins.Value.ToString() + "分钟" + numericUpDownSecs.Value.ToString() + "秒";

            // 0 h 0 min 0 s is rejected.
            if (nShiChang <= 0)
            {
                MessageBox.Show("设置的倒计时时长有误，请重新设置！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An unregistered copy is warned and the stage is stored as exactly 120 seconds with a
            // matching label.
            if (nShiChang > 120)
            {
                if (!gbRegistered)
                {
                    MessageBox.Show("该软件还没有注册！最多只可以设置2分钟！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ShiChang = "0小时2分钟0秒";
                    nShiChang = 120;
                }
            }
            // An empty name is stored as "<空>", so the name column is never blank.
            string MingCheng = tbMingCheng.Text;
            if (MingCheng == "")
            {
                MingCheng = "<空>";
            }

            string Music = "";
            if (checkBoxPlayMusic.Checked)
            {
                Music = tbMusic.Text;
            }

            // The played column is "是" only when the option is ticked and a file path is set;
            // otherwise it is "否" and the music column may be empty.
            string BeiFang = "否";

            if (checkBoxPlayMusic.Checked && Music != "")
            {
                BeiFang = "是";
            }

            ListViewItem item1 = new ListViewItem();
            item1.SubItems.Clear();

            // New rows are numbered count+1, which stays consistent because deletion renumbers the
            // remaining rows.
            gnListViewNo = listViewHuanJie.Items.Count;
            gnListViewNo = gnListViewNo + 1;

            item1.SubItems[0].Text = gnListViewNo.ToString();
            item1.SubItems.Add(MingCheng);
            item1.SubItems.Add(ShiChang);
            item1.SubItems.Add(nShiChang.ToString());
            item1.SubItems.Add(BeiFang);
            item1.SubItems.Add(Music);
            listViewHuanJie.Items.Add(item1);
        }

        //删除环节
        private void 删除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (listViewHuanJie.SelectedItems.Count <= 0)
            {
                return;
            }

            foreach (ListViewItem item in listViewHuanJie.SelectedItems)
            {
                listViewHuanJie.Items.Remove(item);
            }

            int nCount = listViewHuanJie.Items.Count;
            if (nCount == 0)
            {
                return;
            }

            // After removal, rows are renumbered 1..n in their current order, e.g. deleting row 2
            // of 3 turns the old row 3 into row 2.
            gnListViewNo = 0;
            for (int i = 0; i < nCount; i++)
            {
                ListViewItem item = listViewHuanJie.Items[i];
                gnListViewNo = i + 1;
                item.SubItems[0].Text = gnListViewNo.ToString();
            }


        }
        //清空环节
        private void 清空CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewHuanJie.Items.Count == 0)
            {
                return;
            }
            // Clearing asks for confirmation first. The saved config changes only when the list is
            // saved again, on start or close.
            if (MessageBox.Show("是否要清空全部环节？", "清空确认", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                listViewHuanJie.Items.Clear();
            }
        }
        //试听环节音乐
        private void 试听音乐PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewHuanJie.SelectedItems.Count <= 0)
            {
                return;
            }
            // Uses the first selected row's music column. An empty value only stops current
            // playback, because PlayMusic returns after stopping.
            string sMusic = listViewHuanJie.SelectedItems[0].SubItems[5].Text;
            PlayMusic(sMusic);
        }

        /// <summary>
        /// Neither handler tests Checked, so each writes on both checking and unchecking. The value
        /// left in cf depends on which of the pair raises its event last.
        /// </summary>
        private void radioButtonZiDong_CheckedChanged(object sender, EventArgs e)
        {
            cf["ShouDong"] = "0";
        }

        private void radioButtonShouDong_CheckedChanged(object sender, EventArgs e)
        {
            cf["ShouDong"] = "1";
        }
    }
}
