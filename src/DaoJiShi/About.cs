/*
 * Shows a fixed dialog with the program title and version, and its OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace DaoJiShi
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
