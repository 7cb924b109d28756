using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace Snake3
{
    public partial class frmMain : Form
    {
        // this is an enum for the direction of moving
        public enum movingDirection { RIGHT, LEFT, UP, DOWN }
        // this is a list where we store the sanke parts
        static List<PictureBox> blocks = new List<PictureBox>();
        // here we adjust the distance between snake parts. (WidthOfSnakePart + blockSpacing) is each move's length
        private const int blockSpacing = 5;
        // you should modify this constant if the game does not work very well.
        private const int maxFoodIterations = 20;
        // this is added to track the direction in which current block should be moved
        // *actually I think this should be a property of PictureBox class,but I didnt know it at the time of invention!
        static movingDirection currentMovingDirection;
        // this is added to track the current level
        static int currentLevel;
        // this is added to track the current score
        static int currentScore;
        // used for playing music when game started. (bck.wav runs in loop, when game is over this is not terminated)
        private System.Media.SoundPlayer sndPlayer;
        // user's borders preference
        private bool borders;
        // used for invisible moveable window
        Point oldLocation = new Point(-1,-1);
        private bool music;
        
        public frmMain(int startingLevel, Boolean borders, Boolean music)
        {
            InitializeComponent();
            // initialize the global currentLevel variable.
            currentLevel = startingLevel;
            this.borders = borders;
            this.music = music;

        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // start music if user's preference is to enjoy music
            
            if (music)
            {
                // The wav file is expected next to the executable; the path is the executable's
                // folder joined with "bck.wav".
                sndPlayer = new System.Media.SoundPlayer(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "bck.wav"));
                sndPlayer.PlayLooping();
            }
            // initialize game
            startGame();
            this.Focus();
        }

        // here we reset all variables,get the colors we want,and the food is randomized for the first time.
        private void startGame()
        {
            // set the initial value of moving direction
            currentMovingDirection = movingDirection.RIGHT;
            // remove all screen parts except first block from form
            for (int i = 1; i < blocks.Count; i++)
            {
                // Index 0 is pctSample, which belongs to the designer's control set and is reused,
                // so it is never removed; only the clones are removed.
                this.Controls.Remove(blocks[i]);
            }
            // clear the list
            blocks.Clear();
            // adjust the starting position of sample
            pctSample.Left = 115;
            // With 20 px blocks and a 5 px spacing, one step is 25 px, matching the 25 px food
            // grid; positions only line up if the start and the food share that grid.
            pctSample.Top = 135;

            // setup colors (randomily)
            setupColors();
            // rotate border images (not in the visual editor) to reduce resource size
            pctBorderUp.Image = (Image)pctBorderUp.Image.Clone();
            pctBorderUp.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Each pair shares one image and rotating changes it in place, so only copies of the top and left images
            // are flipped, and the bottom and right show the unrotated originals.
            pctBorderLeft.Image = (Image)pctBorderLeft.Image.Clone();
            pctBorderLeft.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);

            // we have to do all this bumming around,because if we dont do this,
            // sample will be added to the form., which then we dont know how to remove

            // add first part to the sanke
            blocks.Add(pctSample);
            // addBlock both clones the tail and calls MoveSnake once, so a new game starts with
            // two blocks and the head one step to the right.
            addBlock();

            // randomly position the food
            randomizeFoodPosition();

            // set the initial score
            currentScore = 0;

            // update high score in the visual environment
            lblHighScore.Text = "Highscore: " + Program.HighScore.ToString();

            // update status (length and score)
            UpdateStatus();

            // set game speed according to level
            setTimerAccordingToLevel();

            // start game (not THE game,THE game will start when user presses a key)
            tmrMove.Enabled = true;
            // take the keys back, also when a new game starts after the game over dialog closed
            this.Focus();
        }

        // this function randomly decides the colors for snake and borders
        private void setupColors()
        {
            // get colors for borders from resources using random numbers
            Random r = new Random();
            // setup snake colors
            int snakeColorNumber = r.Next() % 7;
            // Seven cases cover every value of Next() % 7, so an image is always assigned.
            switch (snakeColorNumber)
            {
                case 0:
                    pctSample.Image = Snake3.Properties.Resources.navy_blue;
                    break;
                case 1:
                    pctSample.Image = Snake3.Properties.Resources.orange;
                    break;
                case 2:
                    pctSample.Image = Snake3.Properties.Resources.red;
                    break;
                case 3:
                    pctSample.Image = Snake3.Properties.Resources.green;
                    break;
                case 4:
                    pctSample.Image = Snake3.Properties.Resources.violet;
                    break;
                case 5:
                    pctSample.Image = Snake3.Properties.Resources.white;
                    break;
                case 6:
                    pctSample.Image = Snake3.Properties.Resources.yellow;
                    break;
            }
            // setup border colors
            int borderColorNumber = r.Next() % 7;
            switch (borderColorNumber)
            {
                case 0:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_navyblue;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_navyblue;
                    break;
                case 1:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_orange;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_orange;
                    break;
                case 2:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_red;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_red;
                    break;
                case 3:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_green;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_green;
                    break;
                case 4:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_lightblue;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_lightblue;
                    break;
                case 5:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_violet;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_violet;
                    break;
                case 6:
                    pctBorderUp.Image = pctBorderDown.Image = Snake3.Properties.Resources.hb_yellow;
                    pctBorderLeft.Image = pctBorderRight.Image = Snake3.Properties.Resources.vb_yellow;
                    break;
            }
        }

        /// <summary>
        /// Length counts every entry in blocks, including the head.
        /// </summary>
        private void UpdateStatus()
        {
            lblStatus.Text = "Length: " + blocks.Count + "    Score: " + currentScore.ToString();
        }

        // randomly decides the food (egg) position according to the form size and available "free" space for the food appearing
        private void randomizeFoodPosition()
        {
            int iterations = 0;
            Random r = new Random();
            do
            {
                // The modulo keeps the egg inside the playfield width minus both borders and one
                // egg; the divisor must stay positive or this throws.
                pctFood.Left = r.Next() % (this.Width - pctBorderLeft.Width * 2 - pctFood.Width);
                pctFood.Top = r.Next() % (pctBorderDown.Top - (pctBorderUp.Top + pctBorderUp.Height) - pctFood.Height);

                // Snapping to a multiple of the egg size keeps the egg on the same 25 px grid as
                // the head, so an exact position match can register it as eaten.
                pctFood.Left -= pctFood.Left % (pctFood.Width);
                pctFood.Top -= pctFood.Top % (pctFood.Height);

                // The grid offset is added after snapping, so the left border width (15) and the
                // top border's bottom edge (110) become the grid origin.
                pctFood.Left += pctBorderLeft.Width;
                pctFood.Top += pctBorderUp.Top + pctBorderUp.Height;
                // After maxFoodIterations tries the last position is kept even if it lies on the
                // snake.
                iterations++;
            }
            // repeat until there is a suitable place for the food,also jump out if number of iterations exceed a defined limit
            while (checkFoodCollisionWithSnake() && iterations < maxFoodIterations);
        }

        // check if food hits the body of the snake
        private bool checkFoodCollisionWithSnake()
        {
            // Only exact top-left matches count as overlap.
            for(int i=0;i<blocks.Count;i++)
                if (blocks[i].Left == pctFood.Left && blocks[i].Top == pctFood.Top)
                    return true;
            return false;
        }

        // this function sets the game speed based on the level
        private void setTimerAccordingToLevel()
        {
            // Levels outside 1 to 10 keep the timer's current interval.
            switch (currentLevel)
            {
                case 1:
                    tmrMove.Interval = 200;
                    break;
                case 2:
                    tmrMove.Interval = 150;
                    break;
                case 3:
                    tmrMove.Interval = 100;
                    break;
                case 4:
                    tmrMove.Interval = 75;
                    break;
                case 5:
                    tmrMove.Interval = 50;
                    break;
                case 6:
                    tmrMove.Interval = 40;
                    break;
                case 7:
                    tmrMove.Interval = 30;
                    break;
                case 8:
                    tmrMove.Interval = 20;
                    break;
                case 9:
                    tmrMove.Interval = 17;
                    break;
                case 10:
                    tmrMove.Interval = 15;
                    break;
            }
        }

        // for adding new block to the snake
        private void addBlock()
        {
            // create new object so that we can clone last object (we need to keep its properities like size and image, +left +top)
            PictureBox newBlock = new PictureBox();
            // we clone the last block of the snake
            PictureBox previousBlock = blocks[blocks.Count - 1];
            // The clone starts on the tail's position; the following move shifts the body, so the
            // new block trails one step behind.
            newBlock.Left = previousBlock.Left;
            newBlock.Top = previousBlock.Top;
            newBlock.Width = previousBlock.Width;
            newBlock.Height = previousBlock.Height;
            newBlock.Visible = true;
            newBlock.BackColor = previousBlock.BackColor;
            newBlock.Image = previousBlock.Image;
            // add it to the form
            this.Controls.Add(newBlock);
            // add it to the snake list
            blocks.Add(newBlock);
            // move the snake once
            MoveSnake();
        }

        // this is the most important event of all in the game
        private void tmrMove_Tick(object sender, EventArgs e)
        {
            // Each tick advances one step; key presses that turn the snake also move it
            // immediately, outside the timer.
            MoveSnake();
        }

        // check all cool things after the snake has moved
        private void CheckCollisions()
        {
            // check if a wall or body has been hit. if yes, start GAME OVER sequence
            if (CheckCollisionWithBody() || CheckCollisionWithBorders())
                DoGameOver();
            // check if food is taken
            if (blocks[0].Left == pctFood.Left && blocks[0].Top == pctFood.Top)
                 FoodEaten();
        }

        /// <summary>
        /// Segments are copied from tail to head so each one takes its predecessor's old position
        /// before the head moves.
        /// </summary>
        private void MoveSnake()
        {
            // move parts of the snake except the head
            for(int i=blocks.Count-1;i>0;i--)
            {
                // Iterating backwards ensures blocks[i-1] still holds its old position when it is
                // copied.
                blocks[i].Left = blocks[i - 1].Left;
                blocks[i].Top = blocks[i - 1].Top;
            }

            // move the head of the snake in the current direction
            switch (currentMovingDirection)
            {
                case movingDirection.RIGHT:
                    blocks[0].Left = blocks[0].Left + blocks[0].Width + blockSpacing;
                    break;
                case movingDirection.LEFT:
                    blocks[0].Left = blocks[0].Left - blocks[0].Width - blockSpacing;
                    break;
                case movingDirection.UP:
                    blocks[0].Top = blocks[0].Top - blocks[0].Height - blockSpacing;
                    break;
                case movingDirection.DOWN:
                    blocks[0].Top = blocks[0].Top + blocks[0].Height + blockSpacing;
                    break;
            }

            // check if users screwed up or ...
            CheckCollisions();
        }

        // call everything to do gameover and prompt user with first form in order to ask if he wants to play again or not.
        private void DoGameOver()
        {
            // stop game
            tmrMove.Enabled = false;
            // create [my master piece] new window to ask for new game or exit
            frmGameOver gameOverDialog = new frmGameOver();
            // check if it's a new highscore or not
            if (currentScore <= Program.HighScore)
                gameOverDialog.lblText.Text = "";
            else
            {
                // The new record is saved right away, so it survives even if the player then
                // closes the game.
                Program.HighScore = currentScore;

                Program.WriteSettings();

                gameOverDialog.lblText.Text = "Congratulations, you have achieved a highscore: " + currentScore.ToString();
            }

            // run user's decision (new game or exit) according to his pressing "retry" (the only button which isnt cancel) or being angry and pressing cancel for a change
            DialogResult decision = gameOverDialog.ShowDialog();
            // a form shown modally is only hidden when it closes, so it is disposed here
            gameOverDialog.Dispose();
            if (decision == DialogResult.Retry)
                // user wants more game
                startGame();
            else
                // user wants to go home
                Application.Exit();
        }

        // check if we got wall problems.
        private bool CheckCollisionWithBorders()
        {
            // With walls on, the head fails if any edge passes the inner edge of a border.
            if (borders)
            {
                if (
                blocks[0].Left < pctBorderLeft.Left + pctBorderLeft.Width ||
                blocks[0].Top < pctBorderUp.Top + pctBorderUp.Height ||
                blocks[0].Left + blocks[0].Width > pctBorderRight.Left ||
                blocks[0].Top + blocks[0].Height > pctBorderDown.Top)
                    return true;
            }
            else
            {
                // Without walls, the head reappears one step inside the opposite border; only one
                // axis wraps per move because of the else chain.
                if (blocks[0].Left < pctBorderLeft.Left + pctBorderLeft.Width)
                    blocks[0].Left = pctBorderRight.Left - (blocks[0].Width + blockSpacing);
                else
                if (blocks[0].Top < pctBorderUp.Top + pctBorderUp.Height)
                    blocks[0].Top = pctBorderDown.Top - (blocks[0].Height + blockSpacing);
                else
                if (blocks[0].Left + blocks[0].Width > pctBorderRight.Left)
                    blocks[0].Left = pctBorderLeft.Width;
                else
                if (blocks[0].Top + blocks[0].Height > pctBorderDown.Top)
                    blocks[0].Top = pctBorderUp.Top + pctBorderUp.Height;
                return false;
            
            }
            // Reached only with walls on when no border was touched.
            return false;
        }

        // check if snake has fallen on its body
        private bool CheckCollisionWithBody()
        {
            // Every pair is compared, so any two overlapping segments end the game, not only head
            // against body; the cost grows with the square of the length.
            for(int i=0;i<blocks.Count;i++)
                for(int j=0;j<blocks.Count;j++)
                    if((i!=j)&&blocks[i].Left==blocks[j].Left&&blocks[i].Top==blocks[j].Top)
                        return true;
            return false;
        }

        // handle it!
        private void FoodEaten()
        {
            // randomize food new position
            randomizeFoodPosition();
            // add a block to the snake
            addBlock();
            // increase the current score
            currentScore += 10;
            // update status :-)
            UpdateStatus();
        }

        // handle arrow keys to change the direction of motion of the snake
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // escape quits the game, P toggles pause
            if (e.KeyCode == Keys.Escape)
                Application.Exit();
            else if (e.KeyCode == Keys.P)
            {
                // The timer takes the label's old visibility, so showing the label stops the timer
                // and hiding it restarts it.
                tmrMove.Enabled = lblPaused.Visible;
                lblPaused.Visible = !lblPaused.Visible;
            }

            // While paused, direction keys are ignored, so the snake cannot turn or step.
            if (lblPaused.Visible)
                return;
            
            // The old direction is kept so an extra step is taken only when the turn was accepted.
            movingDirection oldDirection = currentMovingDirection;

            switch (e.KeyCode)
            {
                case Keys.D:
                case Keys.Right:
                    // A turn straight back is refused, since the head would move onto the next
                    // segment.
                    if (currentMovingDirection != movingDirection.LEFT)
                        currentMovingDirection = movingDirection.RIGHT;
                    break;
                case Keys.A:
                case Keys.Left:
                    if (currentMovingDirection != movingDirection.RIGHT)
                        currentMovingDirection = movingDirection.LEFT;
                    break;
                case Keys.W:
                case Keys.Up:
                    if (currentMovingDirection != movingDirection.DOWN)
                        currentMovingDirection = movingDirection.UP;
                    break;
                case Keys.S:
                case Keys.Down:
                    if (currentMovingDirection != movingDirection.UP)
                        currentMovingDirection = movingDirection.DOWN;
                    break;
            }
            // if the direction did not change (like the snake wanted to move against itself!) dont move the snake at all!
            if (oldDirection != currentMovingDirection)
                MoveSnake();
        }

        // empty event handlers

        private void button2_Click(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        // event handler which lets the user minimize the app by clicking on the label
        private void lblMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        // event handler which lets the user to close the game by clicking on "X"
        private void lblClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        // used for moving the game window because it does not provide the window header
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // On the first move the last position is taken from the cursor, so the window does not
            // jump.
            if (oldLocation.X == -1 &&oldLocation.Y == -1)
                oldLocation = Cursor.Position;
            if (e.Button == MouseButtons.Left)
            {
                // The window moves by the cursor's movement since the last event, because the form
                // is dragged by its client area.
                this.Location = new System.Drawing.Point(this.Location.X + (Cursor.Position.X - oldLocation.X), this.Location.Y + (Cursor.Position.Y - oldLocation.Y));
            }
            oldLocation = Cursor.Position;
        }

        // stop the music when the window is closed
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // sndPlayer is set only when music is on, so the same flag guards the call.
            if (music)
                sndPlayer.Stop();
        }

        // stub
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {

        }

        // stub
        private void lblPaused_Click(object sender, EventArgs e)
        {

        }

        // stub
        private void lblHighScore_Click(object sender, EventArgs e)
        {

        }

        // stub
        private void lblStatus_Click(object sender, EventArgs e)
        {

        }

        // stub
        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        // if user minimizes the game, it will pause the game for him
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Minimizing pauses the game and shows the paused label, so P resumes it.
            if (WindowState == FormWindowState.Minimized)
            {
                tmrMove.Enabled = false;
                lblPaused.Visible = true;
            }
        }
    }
}
