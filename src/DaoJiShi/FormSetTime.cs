/*
 * Turns an hours, minutes and seconds entry into a countdown length in seconds. TotalSecs exposes
 * that length once OK succeeds, and stays 60 until then.
 */
using System;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class FormSetTime : Form
    {
        private int gnTotalSecs = 60;

        public FormSetTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置的倒计时时长（秒）
        /// </summary>
        public int TotalSecs
        {
            get
            {
                return gnTotalSecs;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Example: 1 hour, 2 minutes and 3 seconds gives 3600 + 120 + 3 = 3723.
            int nTotalSecs = Convert.ToInt32(numericUpDownHours.Value) * 3600 + Convert.ToInt32(numericUpDownMins.Value) * 60 + Convert.ToInt32(numericUpDownSecs.Value);

            if (nTotalSecs <= 0)
            {
                MessageBox.Show("设置的倒计时时长有误，请重新设置！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unregistered use is capped at 120 seconds with a notice, but the dialog still
            // accepts the capped value rather than returning.
            if (nTotalSecs > 120 && !Form1.gbRegistered)
            {
                MessageBox.Show("该软件还没有注册！最多只可以设置2分钟！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nTotalSecs = 120;
            }

            gnTotalSecs = nTotalSecs;
            DialogResult = DialogResult.OK;
        }
    }
}
