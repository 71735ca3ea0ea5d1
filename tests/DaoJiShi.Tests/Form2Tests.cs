/*
 * Exercises Form2, the countdown window, by writing config.ini through Ui.Config, opening the form
 * on its own UI thread with Ui.With or Ui.Run, and driving it through its private handlers and
 * fields by name. Keys go in as KeyUp events. Timer ticks are made by calling timer1_Tick
 * directly, so counts advance without waiting, and sounds are read back from console output via
 * Ui.Played. Message boxes and dialogs are answered by Ui.Modal, which returns the texts shown.
 * Each test starts from a config of its own, and some read settings back after the form acts or
 * closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DaoJiShi.Tests
{
    public class Form2Tests
    {
        /// <summary>
        /// These helpers read private controls by their designer field names, so a renamed control
        /// makes the tests here throw MissingMemberException from Ui.Get.
        /// </summary>
        static string Time(Form2 f) { return Ui.Get<Label>(f, "lblTime").Text; }
        static string Title(Form2 f) { return Ui.Get<Label>(f, "lblTitle").Text; }
        /// <summary>
        /// The tests take an enabled timer1 to mean the countdown is running.
        /// </summary>
        static bool Running(Form2 f) { return Ui.Get<System.Windows.Forms.Timer>(f, "timer1").Enabled; }

        /// <summary>The ticks of timer1, as many as asked; returns what the player was told.</summary>
        static string Tick(Form2 f, int ticks)
        {
            // Each call to the handler advances the count one second with no real waiting, and any
            // playback the ticks trigger comes back as the printed lines.
            return Ui.Played(() =>
            {
                for (int i = 0; i < ticks; i++)
                    Ui.Call(f, "timer1_Tick");
            });
        }

        static MouseEventArgs Mouse(int x, int y)
        {
            // A single left click at (x, y) relative to the control, with no wheel delta.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void OpenShowsTheStoredLooksAndTheFirstStage()
        {
            // #00FF00 has the same ARGB as Color.Lime, and the single 90 s stage in HHmmss format
            // shows as 00:01:30.
            Ui.Config("TitleFont=DejaVu Sans, 30pt", "TitleColor=#00FF00", "TitlePosition=10,20",
                "TimeFont=DejaVu Sans, 50pt, style=Bold", "TimeColor=Blue", "TimePosition=30,40",
                "HuanJie=开场@@-@@90@@否@@$$", "TimeFormat=HHmmss", "Background=Color", "BackgroundColor=#102030");
            Ui.With<Form2>(f =>
            {
                Label title = Ui.Get<Label>(f, "lblTitle"), time = Ui.Get<Label>(f, "lblTime");
                Assert.Equal("开场", title.Text);
                Assert.Equal(30, title.Font.Size);
                Assert.Equal(Color.Lime.ToArgb(), title.ForeColor.ToArgb());
                Assert.Equal(new Point(10, 20), title.Location);
                Assert.Equal("00:01:30", time.Text);
                Assert.Equal(50, time.Font.Size);
                Assert.True(time.Font.Bold);
                Assert.Equal(Color.Blue.ToArgb(), time.ForeColor.ToArgb());
                Assert.Equal(new Point(30, 40), time.Location);
                Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), f.BackColor.ToArgb());
                // Opening shows the first stage but does not start counting.
                Assert.False(Running(f));
            });
        }

        [Fact]
        public void OpenWithNoStagesSaysSoAndSpaceDoesNothing()
        {
            Ui.Config();
            Ui.Run(() =>
            {
                var f = new Form2();
                // Show runs Load, which raises the message; Modal answers it and returns its text.
                Assert.Equal(new[] { "没有设置任何环节！" }, Ui.Modal(f.Show));
                Assert.Equal("请设置各个倒计时环节", Title(f));
                // With no stages, Space must not start the timer.
                Ui.Key(f, Keys.Space);
                Assert.False(Running(f));
            });
        }

        [Fact]
        public void OpenSkipsAStageWithABadLengthWithAMessageAndKeepsTheLaterStages()
        {
            // The middle stage's length field is not a number, so that stage is dropped while the
            // stages after it still load.
            Ui.Config("HuanJie=A@@-@@10@@否@@$$坏@@-@@十@@否@@$$C@@-@@5@@否@@$$");
            Ui.Run(() =>
            {
                var f = new Form2();
                Assert.Equal(new[] { "环节“坏”的时长有误，已跳过该环节！" }, Ui.Modal(f.Show));
                var stages = Ui.Get<System.Collections.IList>(f, "gListHuanJie");
                // gListHuanJie holds the parsed stages, and the sMingCheng of each is compared
                // with the names in the config.
                Assert.Equal(new[] { "A", "C" }, stages.Cast<object>().Select(s => Ui.Get<string>(s, "sMingCheng")));
            });
        }

        [Fact]
        public void SpaceOrAClickStartsAndPausesAndTheCountDropsEachSecond()
        {
            Ui.Config("HuanJie=A@@-@@5@@否@@$$");
            Ui.With<Form2>(f =>
            {
                Assert.Equal("00:05", Time(f));
                Ui.Key(f, Keys.Space);
                Assert.True(Running(f));
                // Waiting 1.4 s while pumping messages lets the real timer fire once, taking 00:05
                // to 00:04, without leaving room for a second one-second tick.
                DateTime until = DateTime.Now.AddMilliseconds(1400);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal("00:04", Time(f));
                Ui.Key(f, Keys.Space);
                Assert.False(Running(f));

                // A mouse-up on the time label, the title label or the form itself toggles the
                // countdown just as Space does.
                Ui.Call(f, "lblTime_MouseUp", Mouse(0, 0));
                Assert.True(Running(f));
                Ui.Call(f, "lblTitle_MouseUp", Mouse(0, 0));
                Assert.False(Running(f));
                Ui.Call(f, "Form2_MouseUp", Mouse(0, 0));
                Assert.True(Running(f));
            });
        }

        [Theory]
        [InlineData("HHmmss", "01:02:05", "01:02:04")]
        [InlineData("mmss", "62:05", "62:04")]
        [InlineData("ss", "3725", "3724")]
        public void TheCountIsShownInTheChosenFormat(string format, string full, string afterATick)
        {
            // 3725 s is 1 h 2 min 5 s: HHmmss shows 01:02:05, mmss folds the hour into 62 minutes,
            // and ss shows the raw seconds.
            Ui.Config("HuanJie=A@@-@@3725@@否@@$$", "TimeFormat=" + format);
            Ui.With<Form2>(f =>
            {
                Assert.Equal(full, Time(f));
                Tick(f, 1);
                Assert.Equal(afterATick, Time(f));
            });
        }

        [Fact]
        public void ManualModeStopsAtTheEndPlaysTheStagesMusicAndTheNextSpaceMovesOn()
        {
            // ShouDong=1 is manual mode. Stage A has 是 in its fourth field and a file, so a.mp3
            // plays when A ends; B has 否, so b.mp3 is never played.
            Ui.Config("HuanJie=A@@-@@2@@是@@/m/a.mp3$$B@@-@@3@@否@@/m/b.mp3$$", "ShouDong=1");
            Ui.With<Form2>(f =>
            {
                Ui.Key(f, Keys.Space);
                // Two ticks take A from 00:02 to 00:00; the timer stops there and the title stays
                // on A until the next Space.
                Assert.Contains("WMP play: /m/a.mp3", Tick(f, 2));
                Assert.False(Running(f));
                Assert.Equal("A", Title(f));
                Assert.Equal("00:00", Time(f));

                // In manual mode this Space only loads B, paused at its full length, so another
                // Space is needed to start it.
                Ui.Key(f, Keys.Space);
                Assert.Equal("B", Title(f));
                Assert.Equal("00:03", Time(f));
                Assert.False(Running(f));
                Ui.Key(f, Keys.Space);
                Assert.DoesNotContain("WMP play", Tick(f, 3));
                Assert.False(Running(f));

                // Space after the last stage has ended shows the message and resets to A at its
                // full length, not running.
                Assert.Equal(new[] { "所有环节已经全部结束！现在开始重置到第一个环节！" }, Ui.Modal(() => Ui.Key(f, Keys.Space)));
                Assert.Equal("A", Title(f));
                Assert.Equal("00:02", Time(f));
            });
        }

        [Fact]
        public void AutomaticModeMovesOnByItselfAndWrapsToTheFirstStageAfterTheLast()
        {
            // ShouDong=0 is automatic mode; the second stage is named <空>, which the title shows
            // as empty.
            Ui.Config("HuanJie=A@@-@@1@@否@@$$<空>@@-@@2@@否@@$$", "ShouDong=0");
            Ui.With<Form2>(f =>
            {
                Ui.Key(f, Keys.Space);
                // After A's single second the form goes straight into the next stage and keeps
                // running from its 00:02.
                Tick(f, 1);
                Assert.True(Running(f));
                Assert.Equal("", Title(f));
                Assert.Equal("00:02", Time(f));

                // One tick leaves 00:01, and the next ends the last stage, opens the message and,
                // once it is answered, leaves the form stopped back on A.
                Tick(f, 1);
                Assert.Equal(new[] { "所有环节已经全部结束！现在开始重置到第一个环节！" }, Ui.Modal(() => Tick(f, 1)));
                Assert.False(Running(f));
                Assert.Equal("A", Title(f));
                Assert.Equal("00:01", Time(f));
            });
        }

        [Theory]
        [InlineData("1", true, 5, 1)]
        [InlineData("1", false, 5, 0)]
        [InlineData("1", true, 4, 0)]
        [InlineData("0", true, 5, 0)]
        public void TheWarningPlaysOnceAtTheChosenSecondsOnlyWhenSetWithAFile(string on, bool exists, int seconds, int plays)
        {
            // The file is empty; the cases differ only by whether MusicTiXing points at an
            // existing path.
            string warning = Path.Combine(Ui.Folder, "warning.mp3");
            File.WriteAllText(warning, "");
            Ui.Config("HuanJie=A@@-@@8@@否@@$$", "PlayMusicTiXing=" + on, "TimeTiXing=" + seconds,
                "MusicTiXing=" + (exists ? warning : "/no/such.mp3"));
            Ui.With<Form2>(f =>
            {
                Ui.Key(f, Keys.Space);
                // With an 8 s stage, 7 - seconds ticks bring the count to seconds + 1 with nothing
                // played; for seconds = 5, two ticks leave 6.
                Assert.Equal("", Tick(f, 7 - seconds));
                // The remaining seconds + 1 ticks run the stage to its end, so a warning at the
                // chosen second falls inside this capture and is counted.
                string played = Tick(f, seconds + 1);
                Assert.Equal(plays, played.Split('\n').Count(l => l.StartsWith("WMP play: " + warning)));
                // When the warning plays, the player is stopped first and the warning is the first
                // file played.
                Assert.Equal(plays == 1, played.StartsWith("WMP stop: \nWMP play: " + warning));
            });
        }

        [Fact]
        public void KeysLeaveAndEnterFullScreenResetPlayTheManualMusicAndStepToTheNextStage()
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$B@@-@@20@@否@@$$", "MusicShouDong=/m/manual.mp3");
            Ui.With<Form2>(f =>
            {
                // Without a window manager the X server does not maximize: F12 is seen in the border.
                Ui.Key(f, Keys.Escape);
                // Escape leaves full screen: the window is in normal state with a sizable border,
                // sized 900×600, and the full-screen menu item is unchecked.
                Assert.Equal(FormWindowState.Normal, f.WindowState);
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
                Assert.Equal(new Size(900, 600), f.Size);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "MenuFullScreen").Checked);
                // TopMost is cleared first so that F12 setting it again can be seen.
                f.TopMost = false;
                Ui.Key(f, Keys.F12);
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                Assert.True(f.TopMost);

                // M plays the file set as MusicShouDong.
                Assert.Contains("WMP play: /m/manual.mp3", Ui.Played(() => Ui.Key(f, Keys.M)));

                // Right pressed while the count runs does not move on; once Space pauses it, Down
                // steps to B.
                Ui.Key(f, Keys.Space);
                Ui.Key(f, Keys.Right);
                Assert.Equal("A", Title(f));
                Ui.Key(f, Keys.Space);
                Ui.Key(f, Keys.Down);
                Assert.Equal("B", Title(f));
                // On the last stage, Right shows a message and stays on B.
                Assert.Equal(new[] { "已经是最后一个环节！如果需要重置到第一个环节请按F10！" }, Ui.Modal(() => Ui.Key(f, Keys.Right)));
                Assert.Equal("B", Title(f));

                // F10 resets from a running, partly counted stage: the timer stops and A shows its
                // full 00:10.
                Ui.Key(f, Keys.Space);
                Tick(f, 3);
                Ui.Key(f, Keys.F10);
                Assert.False(Running(f));
                Assert.Equal("A", Title(f));
                Assert.Equal("00:10", Time(f));
            });
        }

        [Fact]
        public void EnterSetsTheTimeRefusingZeroAndCappingAt120WhileUnregistered()
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$");
            Ui.With<Form2>(f =>
            {
                // The count is running when Enter opens FormSetTime.
                Ui.Key(f, Keys.Space);
                FormSetTime dialog = null;
                bool keptOpen = false;
                // Inside the dialog the minutes start at 1. OK with 0 shows an error and leaves
                // the dialog open with no result, and then 3 minutes is accepted but capped.
                var messages = Ui.Modal(() => Ui.Key(f, Keys.Enter), d =>
                {
                    dialog = (FormSetTime)d;
                    Assert.Equal(1, Ui.Get<NumericUpDown>(dialog, "numericUpDownMins").Value);
                    Ui.Get<NumericUpDown>(dialog, "numericUpDownMins").Value = 0;
                    Ui.Call(dialog, "btnOK_Click");
                    keptOpen = dialog.Visible && dialog.DialogResult == DialogResult.None;
                    Ui.Get<NumericUpDown>(dialog, "numericUpDownMins").Value = 3;
                    Ui.Call(dialog, "btnOK_Click");
                });

                Assert.Equal(new[] { "设置的倒计时时长有误，请重新设置！", "该软件还没有注册！最多只可以设置2分钟！" }, messages);
                Assert.True(keptOpen);
                // 3 minutes is 180 s; while unregistered it is cut to 120 s, which the form shows
                // as 02:00 without starting.
                Assert.Equal(120, dialog.TotalSecs);
                // The dialog is disposed once it returns.
                Assert.True(dialog.IsDisposed);
                Assert.Equal("02:00", Time(f));
                Assert.False(Running(f));
            });
        }

        /// <summary>
        /// Each row names one label and the handlers of its font, colour and centre menu items.
        /// </summary>
        [Theory]
        [InlineData("lblTime", "设置字体FToolStripMenuItem_Click", "设置颜色CToolStripMenuItem_Click", "居中MToolStripMenuItem_Click")]
        [InlineData("lblTitle", "设置标题字体toolStripMenuItem_Click", "设置标题颜色toolStripMenuItem_Click", "标题居中toolStripMenuItem_Click")]
        public void LabelMenusSetFontColourAndCentreAndTheLabelIsDragged(string name, string font, string colour, string centre)
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$");
            Ui.With<Form2>(f =>
            {
                Label label = Ui.Get<Label>(f, name);
                // Each dialog is answered by setting its choice before Modal closes it with OK,
                // and the handler then applies that choice to the label.
                Ui.Modal(() => Ui.Call(f, font), d => ((FontDialog)d).Font = new Font(FontFamily.GenericSerif, 40));
                Assert.Equal(40, label.Font.Size);
                Ui.Modal(() => Ui.Call(f, colour), d => ((ColorDialog)d).Color = Color.FromArgb(1, 2, 3));
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), label.ForeColor.ToArgb());
                // The label is moved off centre first, so that centring has something to change.
                label.Location = new Point(5, label.Top);
                Ui.Call(f, centre);
                // Centred means Left = (form width − label width) / 2, using integer division.
                Assert.Equal((f.Width - label.Width) / 2, label.Left);

                Point start = label.Location;
                // A mouse-down at (5,5) and a move to (25,15) drag the label by (20,10); after the
                // mouse-up, a further move to (45,25) must not move it.
                Ui.Call(f, name + "_MouseDown", Mouse(5, 5));
                Ui.Call(f, name + "_MouseMove", Mouse(25, 15));
                Ui.Call(f, name + "_MouseUp", Mouse(25, 15));
                Ui.Call(f, name + "_MouseMove", Mouse(45, 25));
                Assert.Equal(new Point(start.X + 20, start.Y + 10), label.Location);
            });
        }

        [Fact]
        public void WindowMenuSetsTopMostBorderFullScreenTitleResetAndTransparency()
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$B@@-@@20@@否@@$$");
            Ui.With<Form2>(f =>
            {
                // Checked is set first, as a check-on-click item would be before its Click handler
                // reads it.
                Action<string, bool> click = (item, on) =>
                {
                    Ui.Get<ToolStripMenuItem>(f, item).Checked = on;
                    Ui.Call(f, item + "_Click");
                };
                click("MenuItemTopMost", false);
                Assert.False(f.TopMost);
                click("MenuNoneBoard", true);
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                // The border choice is stored in config under the enum's name.
                Assert.Equal("None", Ui.Setting("FormBorderStyle"));
                click("MenuNoneBoard", false);
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
                // Unchecking full screen restores the 900×600 sizable window.
                click("MenuFullScreen", false);
                Assert.Equal(new Size(900, 600), f.Size);
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
                click("MenuFullScreen", true);
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);

                // Hiding the title also unchecks the item that shows it, and checking that item
                // brings the title back.
                Ui.Call(f, "标题隐藏toolStripMenuItem_Click");
                Assert.False(Ui.Get<Label>(f, "lblTitle").Visible);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "显示标题XToolStripMenuItem").Checked);
                click("显示标题XToolStripMenuItem", true);
                Assert.True(Ui.Get<Label>(f, "lblTitle").Visible);

                // Right while paused steps to B; Space then starts it, and the reset menu stops
                // the count and returns to A.
                Ui.Key(f, Keys.Right);
                Ui.Key(f, Keys.Space);
                Ui.Call(f, "重置RToolStripMenuItem_Click");
                Assert.False(Running(f));
                Assert.Equal("A", Title(f));

                // MenuTouMingDu5 gives an opacity of 0.5 and MenuTouMingDu2 gives 0.2; after both,
                // only item 2 stays checked and the background is white.
                Ui.Call(f, "MenuTouMingDu5_Click");
                Assert.Equal(0.5, f.Opacity, 2);
                Ui.Call(f, "MenuTouMingDu2_Click");
                Assert.Equal(0.2, f.Opacity, 2);
                Assert.Equal(Color.White, f.BackColor);
                var levels = Enumerable.Range(1, 10).Select(i => Ui.Get<ToolStripMenuItem>(f, "MenuTouMingDu" + i).Checked);
                Assert.Equal(new[] { false, true, false, false, false, false, false, false, false, false }, levels);
            });
        }

        [Fact]
        public void ClosingSavesTheLabelsPositionFontAndColourForTheNextOpen()
        {
            Ui.Config("HuanJie=A@@-@@10@@否@@$$");
            Ui.With<Form2>(f =>
            {
                Label title = Ui.Get<Label>(f, "lblTitle"), time = Ui.Get<Label>(f, "lblTime");
                title.Location = new Point(11, 22);
                title.Font = new Font(FontFamily.GenericSansSerif, 33, FontStyle.Italic);
                title.ForeColor = Color.FromArgb(10, 20, 30);
                time.Location = new Point(44, 55);
                time.Font = new Font(FontFamily.GenericSansSerif, 66);
                time.ForeColor = Color.Green;
                // Closing writes the labels' looks to config, and the colour 10,20,30 is stored as
                // the hex #0A141E.
                f.Close();
                Assert.Equal("11,22", Ui.Setting("TitlePosition"));
                Assert.Equal("#0A141E", Ui.Setting("TitleColor"));
            });
            // A new form reads those settings back, including the title's italic style and the
            // time label's font size.
            Ui.With<Form2>(f =>
            {
                Label title = Ui.Get<Label>(f, "lblTitle"), time = Ui.Get<Label>(f, "lblTime");
                Assert.Equal(new Point(11, 22), title.Location);
                Assert.Equal(33, title.Font.Size);
                Assert.True(title.Font.Italic);
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), title.ForeColor.ToArgb());
                Assert.Equal(new Point(44, 55), time.Location);
                Assert.Equal(66, time.Font.Size);
                Assert.Equal(Color.Green.ToArgb(), time.ForeColor.ToArgb());
            });
        }
    }
}
