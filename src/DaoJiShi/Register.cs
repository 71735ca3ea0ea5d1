/*
 * Registration dialog. On load it shows this machine's network adapter address as the machine
 * code. On confirm it saves the trimmed code as the license value under the local machine
 * registry, then closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SharedLib;

namespace DaoJiShi
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        private void Register_Load(object sender, EventArgs e)
        {
            tbJiQiMa.Text = new Computer().MacAddress;
        }

        //保存注册码，下次启动时由Form1_Load判断
        private void btnZhuCe_Click(object sender, EventArgs e)
        {
            string sRegKey = tbZhuCeMa.Text.Trim();
            // Blank or whitespace-only input is refused with a prompt and focus goes back to the
            // box, so nothing is written.
            if (sRegKey == "")
            {
                MessageBox.Show("请输入注册码！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tbZhuCeMa.Focus();
                return;
            }

            RegistryKey hKML = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\DaoJiShi");
            hKML.SetValue("license", sRegKey);
            hKML.Close();

            MessageBox.Show("注册码已保存，重新启动软件后生效！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
