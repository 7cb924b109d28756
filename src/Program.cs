using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace Snake3
{
    static class Program
    {
        public static string DataFile = Application.LocalUserAppDataPath + @"\data.dat";
        // in this variable we keep track of the highscore
        public static int HighScore = 0;

        // in these variables we keep track of the setings (maybe later this will be in a separate class
        private static Boolean borders = true, music = true;
        private static int level = 0;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ReadSettings();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The dialog is seeded with the stored level index and flags, so the player sees the
            // last choices; it runs modally before the main form exists.
            frmLevel levelDialog = new frmLevel(Program.level,borders,music);
            levelDialog.ShowDialog();
            // Only the index is stored; the numeric level passed to the game is parsed from the
            // selected item's text, so the combo items must be integer strings.
            Program.level = levelDialog.cmbLevel.SelectedIndex;
            borders = levelDialog.chckBorders.Checked;
            music = levelDialog.chckMusic.Checked;
            // Settings are saved before the game starts, so a new choice persists even if no
            // highscore is reached.
            WriteSettings();
            Application.Run(new frmMain(int.Parse(levelDialog.cmbLevel.SelectedItem.ToString()), borders, music));
        }

        // this function reads the settings (high score, borders, level and music) from storage
        private static void ReadSettings()
        {
            // HighScore is loaded here and written back by WriteSettings, which also saves the
            // current level, borders and music values each time.
            HighScore = Snake3.Properties.Settings.Default.Highscore;
            borders = Snake3.Properties.Settings.Default.Borders;
            level = Snake3.Properties.Settings.Default.Level;
            music = Snake3.Properties.Settings.Default.Music;
        }

        // this function writes the settings to storage
        public static void WriteSettings()
        {
            Snake3.Properties.Settings.Default.Highscore = HighScore;
            Snake3.Properties.Settings.Default.Borders = borders;
            Snake3.Properties.Settings.Default.Level = level;
            Snake3.Properties.Settings.Default.Music = music;
            Snake3.Properties.Settings.Default.Save();
        }
    }
}
