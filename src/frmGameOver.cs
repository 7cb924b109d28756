/*
 * Game-over dialog whose Retry and Cancel buttons close it with that DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Snake3
{
    public partial class frmGameOver : Form
    {
        public frmGameOver()
        {
            InitializeComponent();
        }
    }
}
