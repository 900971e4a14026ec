/*
 * Shows the about window and, when the link label is clicked, opens the label's web address with
 * Process.Start.
 */
using System;
using System.Windows.Forms;

namespace BeamTOOL
{
    public partial class frm_About : Form
    {
        public frm_About()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.sampleworks.example");
        }
    }
}
