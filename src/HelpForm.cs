/*
 * Shows a read-only help text and closes when its button or Esc is pressed.
 */
using System;
using System.Windows.Forms;

namespace Lab3_Media
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }

        private void btnCloseHelp_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
