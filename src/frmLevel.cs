using System;
using System.Windows.Forms;

namespace Snake3
{
    public partial class frmLevel : Form
    {
        public frmLevel(int level, Boolean borders, Boolean music)
        {
            InitializeComponent();
            // show the stored choices (level is the index of the combo item, not the level number)
            cmbLevel.SelectedIndex = level;
            chckBorders.Checked = borders;
            chckMusic.Checked = music;
        }
    }
}
