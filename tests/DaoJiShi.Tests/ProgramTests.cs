/*
 * Runs the program's entry point as a real start, inspects the Form1 it opens once the message
 * loop is idle, and then closes it so the loop ends. It checks the welcome status, the stage rows
 * loaded from config.ini, and that each start raises the usetime count in the registry by one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DaoJiShi.Tests
{
    public class ProgramTests
    {
        /// <summary>Starts the program as a user does, and reads Form1 once it is idle.</summary>
        static void Start(Action<Form1> look)
        {
            Ui.Run(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    // The handler removes itself so that look runs only once.
                    Application.Idle -= idle;
                    Form1 form = Application.OpenForms.OfType<Form1>().Single();
                    // Closing Form1 in finally ends the message loop, so the entry point returns
                    // even when look fails.
                    try { look(form); }
                    finally { form.Close(); }
                };
                Application.Idle += idle;
                // The entry point is invoked with no arguments and blocks in the message loop
                // until Form1 closes.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            });
        }

        static int UseTime()
        {
            // usetime is read as text and parsed, and a missing key makes this line throw.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Prirevik\\DaoJiShi"))
                return int.Parse(key.GetValue("usetime").ToString());
        }

        [Fact]
        public void StartShowsForm1WithTheStoredStagesAndCountsTheStart()
        {
            Ui.Config("HuanJie=开场@@0小时1分钟0秒@@60@@否@@$$演讲@@0小时5分钟0秒@@300@@否@@$$");
            string status = null;
            string[] rows = null;
            Start(form =>
            {
                status = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
                rows = Ui.Rows(form);
            });
            // The count after the first start is the baseline, and the second, empty start must
            // add exactly one.
            int first = UseTime();
            Start(form => { });

            Assert.Equal("欢迎使用海鸥多环节倒计时！", status);
            // Unregistered, a stored stage over 120 s is shown capped.
            Assert.Equal(new[] { "1 开场 0小时1分钟0秒 60 否 ", "2 演讲 0小时2分钟0秒 120 否 " }, rows);
            Assert.Equal(first + 1, UseTime());
        }
    }
}
