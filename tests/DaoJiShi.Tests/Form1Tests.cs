/*
 * Drives the main countdown form and its dialogs by calling their event handlers by name. It then
 * checks the stage list rows, saved settings, message texts and player output lines. Several tests
 * open Form1 a second time to prove that what the first instance saved is restored. Stages are
 * stored as name, time text, seconds, music flag and music path joined by @@, each stage ending in
 * $$. Unregistered runs cap any stage at 120 seconds.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DaoJiShi.Tests
{
    public class Form1Tests
    {
        /// <summary>Fills in a stage and presses 增加; the music box is ticked when music is given.</summary>
        static void Add(Form1 f, string name, int secs, string music = "")
        {
            Ui.Get<TextBox>(f, "tbMingCheng").Text = name;
            // The length is split into the three boxes: 3725 seconds gives 3725/3600 = 1 hour,
            // 3725/60 % 60 = 2 minutes and 3725 % 60 = 5 seconds.
            Ui.Get<NumericUpDown>(f, "numericUpDownHours").Value = secs / 3600;
            Ui.Get<NumericUpDown>(f, "numericUpDownMins").Value = secs / 60 % 60;
            Ui.Get<NumericUpDown>(f, "numericUpDownSecs").Value = secs % 60;
            Ui.Get<TextBox>(f, "tbMusic").Text = music;
            // The music box is ticked only for a non-empty path, so the row shows 是 with music and
            // 否 without.
            Ui.Get<CheckBox>(f, "checkBoxPlayMusic").Checked = music != "";
            Ui.Call(f, "btnAdd_Click");
        }

        static string File(string name)
        {
            string path = Path.Combine(Ui.Folder, name);
            System.IO.File.WriteAllText(path, "");
            return path;
        }

        [Fact]
        public void AddPutsANumberedStageWithItsMusicInTheList()
        {
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                Add(f, "开场", 90, "/music/end.mp3");
                Add(f, "讨论", 90);

                // A row reads number, name, time text, total seconds, music flag and path. Here 90
                // seconds shows as 0小时1分钟30秒, and no music leaves a trailing space.
                Assert.Equal(new[] { "1 开场 0小时1分钟30秒 90 是 /music/end.mp3", "2 讨论 0小时1分钟30秒 90 否 " }, Ui.Rows(f));
            });
        }

        [Fact]
        public void AddRefusesZeroCapsOver120WhileUnregisteredAndNamesAnEmptyName()
        {
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                // A zero length is refused with a message and adds no row.
                Assert.Equal(new[] { "设置的倒计时时长有误，请重新设置！" }, Ui.Modal(() => Add(f, "A", 0)));
                Assert.Empty(Ui.Rows(f));
                // 121 seconds is capped to 120 with a notice and still added, while exactly 120
                // passes silently; an empty name is shown as <空>.
                Assert.Equal(new[] { "该软件还没有注册！最多只可以设置2分钟！" }, Ui.Modal(() => Add(f, "", 121)));
                Assert.Empty(Ui.Modal(() => Add(f, "", 120)));

                Assert.Equal(new[] { "1 <空> 0小时2分钟0秒 120 否 ", "2 <空> 0小时2分钟0秒 120 否 " }, Ui.Rows(f));
            });
        }

        [Fact]
        public void StageMenuPreviewsDeletesWithRenumberingAndClearsAfterYes()
        {
            Ui.Config("HuanJie=A@@-@@10@@是@@/m/a.mp3$$B@@-@@20@@否@@$$C@@-@@30@@否@@$$");
            Ui.With<Form1>(f =>
            {
                ListView list = Ui.Get<ListView>(f, "listViewHuanJie");
                list.Items[0].Selected = true;
                // Preview plays the selected stage's music, and deleting the first stage renumbers
                // the rest from 1 with the time text "-" kept as stored.
                Assert.Contains("WMP play: /m/a.mp3", Ui.Played(() => Ui.Call(f, "试听音乐PToolStripMenuItem_Click")));
                Ui.Call(f, "删除DToolStripMenuItem_Click");
                Assert.Equal(new[] { "1 B - 20 否 ", "2 C - 30 否 " }, Ui.Rows(f));

                // Answering No to the clear prompt keeps both stages; only Yes empties the list.
                Assert.Equal(new[] { "是否要清空全部环节？" }, Ui.Modal(() => Ui.Call(f, "清空CToolStripMenuItem_Click"), reply: DialogResult.No));
                Assert.Equal(2, list.Items.Count);
                Ui.Modal(() => Ui.Call(f, "清空CToolStripMenuItem_Click"), reply: DialogResult.Yes);
                Assert.Empty(list.Items);
            });
        }

        /// <summary>
        /// Covers the three music choices: at a stage's end, the warning before the end, and the
        /// manual one, which has no tick box. Handler names are built from the row suffix.
        /// </summary>
        [Theory]
        [InlineData("", "Music", "tbMusic", "checkBoxPlayMusic", "请选择倒计时结束时需要播放的音乐！")]
        [InlineData("TiXing", "MusicTiXing", "textBoxMusicTiXing", "checkBoxPlayMusicTiXing", "请选择倒计时结束前需要播放的提醒音乐！")]
        [InlineData("ShouDong", "MusicShouDong", "textBoxMusicShouDong", null, "请选择需要手动播放的提醒音乐！")]
        public void MusicIsChosenStoredPreviewedAndStopped(string row, string key, string box, string tick, string noFile)
        {
            string music = File("end" + row + ".mp3");
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                Assert.Equal(new[] { noFile }, Ui.Modal(() => Ui.Call(f, "btnShiTing" + row + "_Click")));

                // Choosing a file fills the box, saves the path under the key and ticks the play
                // box where there is one.
                Ui.Modal(() => Ui.Call(f, "btnXuanZe" + row + "_Click"), d => Ui.ChooseFile(d, music));
                Assert.Equal(music, Ui.Get<TextBox>(f, box).Text);
                Assert.Equal(music, Ui.Setting(key));
                Assert.True(tick == null || Ui.Get<CheckBox>(f, tick).Checked);

                // The play and stop lines both name the chosen file.
                Assert.Contains("WMP play: " + music, Ui.Played(() => Ui.Call(f, "btnShiTing" + row + "_Click")));
                Assert.Contains("WMP stop: " + music, Ui.Played(() => Ui.Call(f, "btnTingZhi" + row + "_Click")));
            });
            Ui.With<Form1>(f => Assert.Equal(music, Ui.Get<TextBox>(f, box).Text));
        }

        [Fact]
        public void TimeFormatAndNextStageModeAreStoredAndShownAfterARestart()
        {
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                Ui.Call(f, "rbHHmmss_Click");
                // The time format is stored by name, and the next-stage mode is stored as "0" for
                // automatic and "1" for manual.
                Assert.Equal("HHmmss", Ui.Setting("TimeFormat"));
                Ui.Call(f, "rbmmss_Click");
                Assert.Equal("mmss", Ui.Setting("TimeFormat"));
                Ui.Get<RadioButton>(f, "radioButtonZiDong").Checked = true;
                Assert.Equal("0", Ui.Setting("ShouDong"));
                Ui.Get<RadioButton>(f, "radioButtonShouDong").Checked = true;
                Assert.Equal("1", Ui.Setting("ShouDong"));

                // Seconds-only format and automatic mode are left set so that the restart below
                // checks that both are restored.
                Ui.Call(f, "rbss_Click");
                Ui.Get<RadioButton>(f, "radioButtonZiDong").Checked = true;
            });
            Ui.With<Form1>(f =>
            {
                Assert.True(Ui.Get<RadioButton>(f, "rbss").Checked);
                Assert.True(Ui.Get<RadioButton>(f, "radioButtonZiDong").Checked);
                Assert.Equal("0", Ui.Setting("ShouDong"));
            });
        }

        [Fact]
        public void BackgroundColourAndPictureAreChosenResetAndShownAfterARestart()
        {
            // No image extension: Mono's file dialog would start making thumbnails of it, and its
            // thumbnail thread deadlocks against an Open pressed before it is done.
            string picture = Path.Combine(Ui.Folder, "background.picture");
            using (var image = new Bitmap(4, 4))
                image.Save(picture, ImageFormat.Png);
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                // A chosen colour is stored as Color mode with its hex form, so 0x12, 0x34, 0x56
                // gives #123456.
                Ui.Modal(() => Ui.Call(f, "lblSetColor_Click"), d => ((ColorDialog)d).Color = Color.FromArgb(0x12, 0x34, 0x56));
                Assert.Equal("Color", Ui.Setting("Background"));
                Assert.Equal("#123456", Ui.Setting("BackgroundColor"));
                // Reset brings the label back to WhiteSmoke, stored by name, and the next colour
                // dialog opens at that colour.
                Ui.Call(f, "btnResetColor_Click");
                Assert.Equal(Color.WhiteSmoke.ToArgb(), Ui.Get<Label>(f, "lblSetColor").BackColor.ToArgb());
                Assert.Equal("WhiteSmoke", Ui.Setting("BackgroundColor"));
                Color start = Color.Empty;
                Ui.Modal(() => Ui.Call(f, "lblSetColor_Click"), d =>
                {
                    start = ((ColorDialog)d).Color;
                    ((ColorDialog)d).Color = Color.FromArgb(0x12, 0x34, 0x56);
                });
                Assert.Equal(Color.WhiteSmoke.ToArgb(), start.ToArgb());

                // A chosen picture switches the mode to Picture, stores its path and loads it as
                // the form background.
                Ui.Modal(() => Ui.Call(f, "pictureBoxBJ_Click"), d => Ui.ChooseFile(d, picture));
                Assert.Equal("Picture", Ui.Setting("Background"));
                Assert.Equal(picture, Ui.Setting("BackgroundImage"));
                Assert.NotNull(f.BackgroundImage);
            });
            Ui.With<Form1>(f =>
            {
                // After a restart the colour, the picture mode and the picture path come back from
                // the settings.
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), Ui.Get<Label>(f, "lblSetColor").BackColor.ToArgb());
                Assert.True(Ui.Get<RadioButton>(f, "rbBackgroundPicture").Checked);
                Assert.Equal(picture, Ui.Get<PictureBox>(f, "pictureBoxBJ").ImageLocation);
                Image loaded = f.BackgroundImage;
                // Choosing a picture again disposes the image loaded before, so reading its Width
                // throws ArgumentException.
                Ui.Modal(() => Ui.Call(f, "pictureBoxBJ_Click"), d => Ui.ChooseFile(d, picture));
                Assert.Throws<ArgumentException>(() => loaded.Width);
                Image chosen = f.BackgroundImage;

                // Reset removes and disposes the background and empties the stored path.
                Ui.Call(f, "btnResetBJ_Click");
                Assert.Null(f.BackgroundImage);
                Assert.Throws<ArgumentException>(() => chosen.Width);
                Assert.Equal("", Ui.Setting("BackgroundImage"));
            });
        }

        [Fact]
        public void StartSavesStagesAndWarningRefusesAWarningWithNoFileAndOpensForm2()
        {
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                Add(f, "开场", 90, "/music/end.mp3");
                Add(f, "", 90);
                // Starting with the warning unticked saves it as "0" and opens one countdown form,
                // which is closed here so the later checks count afresh.
                Ui.Call(f, "btn_Click");
                Assert.Equal("0", Ui.Setting("PlayMusicTiXing"));
                Application.OpenForms.OfType<Form2>().Single().Close();

                Ui.Get<CheckBox>(f, "checkBoxPlayMusicTiXing").Checked = true;
                Ui.Get<NumericUpDown>(f, "nudPlayMusicTiXing").Value = 10;
                // A ticked warning with no file is refused with a message and opens no countdown
                // form.
                Assert.Equal(new[] { "请选择倒计时结束前需要播放的提醒音乐！" }, Ui.Modal(() => Ui.Call(f, "btn_Click")));
                Assert.Empty(Application.OpenForms.OfType<Form2>());

                Ui.Get<TextBox>(f, "textBoxMusicTiXing").Text = "/music/warn.mp3";
                Ui.Call(f, "btn_Click");
                Assert.Equal("1", Ui.Setting("PlayMusicTiXing"));
                Assert.Equal("10", Ui.Setting("TimeTiXing"));
                // The empty-named stage is saved as <空> with an empty music path.
                Assert.Equal("开场@@0小时1分钟30秒@@90@@是@@/music/end.mp3$$<空>@@0小时1分钟30秒@@90@@否@@$$", Ui.Setting("HuanJie"));

                // Form2 reads the stages that Form1 saved.
                Form2 countdown = Application.OpenForms.OfType<Form2>().Single();
                // Reads the countdown form's private stage list by field name to see what it
                // loaded.
                var stages = Ui.Get<System.Collections.IEnumerable>(countdown, "gListHuanJie").Cast<object>()
                    .Select(s => Ui.Get<string>(s, "sMingCheng") + " " + Ui.Get<int>(s, "nTotalSecs") + " " + Ui.Get<string>(s, "sIsPlayMusic") + " " + Ui.Get<string>(s, "sHuanJieMusic"));
                Assert.Equal(new[] { "开场 90 是 /music/end.mp3", "<空> 90 否 " }, stages);
                Assert.Equal("开场", Ui.Get<Label>(countdown, "lblTitle").Text);
            });
            Ui.With<Form1>(f =>
            {
                // The warning tick and its lead time of 10 come back after a restart.
                Assert.True(Ui.Get<CheckBox>(f, "checkBoxPlayMusicTiXing").Checked);
                Assert.Equal(10, Ui.Get<NumericUpDown>(f, "nudPlayMusicTiXing").Value);
            });
        }

        [Fact]
        public void ClosingSavesTheStagesAndAStageWithABadLengthIsSkippedWithAMessage()
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$坏@@-@@十@@否@@$$");
            Ui.Run(() =>
            {
                var f = new Form1();
                // Showing the form reports the stage whose length "十" is not a number and drops
                // it.
                Assert.Equal(new[] { "环节“坏”的时长有误，已跳过该环节！" }, Ui.Modal(f.Show));
                Add(f, "B", 5);
                f.Close();
                // Closing saves only the good stage and the new one, and the kept stage retains
                // its "-" time text.
                Assert.Equal("A@@-@@10@@否@@$$B@@0小时0分钟5秒@@5@@否@@$$", Ui.Setting("HuanJie"));
            });
        }

        [Fact]
        public void RegisterStoresTheCodeAndAnUnacceptedCodeLeavesTheNextStartUnregistered()
        {
            Ui.Config("HuanJie=A@@0小时5分钟0秒@@300@@否@@$$");
            Ui.With<Form1>(f =>
            {
                // The registration dialog opens owned by Form1, with the 12-digit hex machine code
                // filled in.
                Ui.Call(f, "注册RToolStripMenuItem_Click");
                Register register = f.OwnedForms.OfType<Register>().Single();
                Assert.Matches("^[0-9A-F]{12}$", Ui.Get<TextBox>(register, "tbJiQiMa").Text);

                // An empty code is refused with a prompt, and the stored license value is still
                // empty afterwards.
                Assert.Equal(new[] { "请输入注册码！" }, Ui.Modal(() => Ui.Call(register, "btnZhuCe_Click")));
                Assert.Equal("", Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Prirevik\\DaoJiShi").GetValue("license"));

                Ui.Get<TextBox>(register, "tbZhuCeMa").Text = "ABCDEFGH1234";
                // A non-empty code is written as the license value and the dialog closes.
                Assert.Equal(new[] { "注册码已保存，重新启动软件后生效！" }, Ui.Modal(() => Ui.Call(register, "btnZhuCe_Click")));
                Assert.Equal("ABCDEFGH1234", Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Prirevik\\DaoJiShi").GetValue("license"));
                Assert.False(register.Visible);
            });
            Ui.With<Form1>(f =>
            {
                // The saved code is not accepted, so the next start is unregistered and the stored
                // 300-second stage loads capped to 120 seconds, shown as 0小时2分钟0秒.
                Assert.False(Ui.Get<bool>(typeof(Form1), "gbRegistered"));
                Assert.Equal(new[] { "1 A 0小时2分钟0秒 120 否 " }, Ui.Rows(f));
            });
        }

        [Fact]
        public void AboutShowsTitleAndVersionAndItsButtonClosesIt()
        {
            Ui.Config();
            Ui.With<Form1>(f =>
            {
                // The help menu opens an owned About dialog whose labels carry the title and
                // version, and its OK button closes it.
                Ui.Call(f, "帮助HToolStripMenuItem_Click");
                About about = f.OwnedForms.OfType<About>().Single();
                string text = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
                Assert.Contains("多环节倒计时", text);
                Assert.Contains("v4.5", text);
                Ui.Call(about, "btnOK_Click");
                Assert.False(about.Visible);
            });
        }
    }
}
