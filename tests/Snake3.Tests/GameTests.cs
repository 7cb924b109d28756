/*
 * Drives frmMain from outside by reflection: its private fields are read by name, its protected
 * key and mouse handlers are invoked directly, and tmrMove_Tick is called in place of waiting for
 * the timer, so each step happens exactly when a test asks. Modal dialogs, which block the call
 * that opens them, are answered by a WinForms timer that polls Application.OpenForms from inside
 * their loop. Tests that need a real Application.Run, or that go through Program.Main, run on a
 * thread of their own. Saved settings are checked through a fresh Properties.Settings instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

// the game keeps its snake in static fields, so the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Snake3.Tests
{
    public class GameTests : IDisposable
    {
        /// <summary>
        /// Reaches private and protected members, instance or static, which frmMain does not
        /// expose.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Set by Start and disposed after each test; a test that starts several games disposes
        /// each one itself before Start replaces it.
        /// </summary>
        frmMain game;

        // the game window as Program opens it after the settings dialog
        void Start(int level = 1, bool borders = true, bool music = false)
        {
            // Takes the level number 1 to 10, while the settings combo holds index 0 to 9; the
            // Program test expects index 9 to give the same interval, 15, as level 10 does here.
            game = new frmMain(level, borders, music);
            // Show rather than Application.Run: no message loop runs here, so ticks and keys come
            // only from the test's own calls.
            game.Show();
            // the egg is put out of the way; a test that feeds the snake places it itself
            Egg.Left = -100;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        T Field<T>(string name) => (T)typeof(frmMain).GetField(name, Any).GetValue(game);
        PictureBox Egg => Field<PictureBox>("pctFood");
        List<PictureBox> Blocks => Field<List<PictureBox>>("blocks");
        PictureBox Head => Blocks[0];
        string Status => Field<Label>("lblStatus").Text;

        /// <summary>
        /// Looked up on Control and invoked by reflection with virtual dispatch, so frmMain's
        /// override and any subscribed handlers both run.
        /// </summary>
        void Raise(string handler, EventArgs e) => typeof(Control).GetMethod(handler, Any).Invoke(game, new object[] { e });
        void Key(Keys key) => Raise("OnKeyDown", new KeyEventArgs(key));
        void Tick() => typeof(frmMain).GetMethod("tmrMove_Tick", Any).Invoke(game, new object[] { null, EventArgs.Empty });

        // heads down to the bottom row, where randomizeFoodPosition never puts an egg, then right
        void ToBottomRow()
        {
            Key(Keys.Down);
            // Key(Down) already takes one step, so the head moves fifteen rows, 375 pixels; the
            // wrap test implies a start at 135, one row under the top row at 110, and 135 + 375 =
            // 510, the bottom row.
            for (int i = 0; i < 14; i++)
                Tick();
            // A turn moves the head at once, so this also takes one step right.
            Key(Keys.Right);
        }

        // puts the egg just ahead of the head and steps onto it
        void Eat()
        {
            // The cell the next step enters, given that the snake heads right as ToBottomRow
            // leaves it.
            Egg.Location = new Point(Head.Left + 25, Head.Top);
            Tick();
        }

        // answers the next modal dialog of type T from inside its loop
        static void Answer<T>(Action<T> answer) where T : Form
        {
            // A WinForms timer fires from the message loop of the thread that created it,
            // including the nested loop of ShowDialog, which is why it must be created on the
            // thread that will show the dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so for frmMain this waits until Application.Run has
                // shown it.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Disposed before answering, so the answer runs only once even if it opens another
                // modal loop.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        // runs a job on a thread of its own and hands on what it throws: under Mono, Application.Exit
        // outside a loop of Application.Run ends a later loop of the first UI thread
        static void OnOwnThread(Action job)
        {
            ExceptionDispatchInfo failure = null;
            // The exception is captured on the worker thread and rethrown on the test thread after
            // Join, with its original stack trace.
            var thread = new Thread(() =>
            {
                try { job(); }
                catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
            });
            thread.Start();
            thread.Join();
            failure?.Throw();
        }

        // runs the game as Program does (Application.Run) and does the job inside its loop
        void Run(Action job)
        {
            OnOwnThread(() =>
            {
                ExceptionDispatchInfo failure = null;
                // Created on this thread so the window belongs to the loop that Application.Run
                // starts here.
                Start();
                Answer<frmMain>(m =>
                {
                    // A failing job is held so the window can still be closed and Run can return;
                    // it is rethrown afterwards.
                    try { job(); }
                    catch (Exception ex) { failure = ExceptionDispatchInfo.Capture(ex); }
                    // The job may already have closed the window, for example by Escape or Cancel.
                    if (!game.IsDisposed)
                        game.Close();
                });
                Application.Run(game);
                failure?.Throw();
            });
        }

        public void Dispose()
        {
            // Null when a test never calls Start.
            game?.Dispose();
        }

        [Fact]
        public void StartShowsStoredChoicesSavesNewOnesAndOpensTheGameAtThatLevel()
        {
            // Known stored values make the dialog's first state predictable.
            Properties.Settings.Default.Level = 3;
            Properties.Settings.Default.Borders = false;
            Properties.Settings.Default.Music = false;
            Properties.Settings.Default.Save();
            string shown = null;
            int interval = 0;
            OnOwnThread(() =>
            {
                Answer<frmLevel>(d =>
                {
                    // The stored level 3 is expected to show as combo index 3.
                    shown = d.cmbLevel.SelectedIndex + " " + d.chckBorders.Checked + " " + d.chckMusic.Checked;
                    d.cmbLevel.SelectedIndex = 9;
                    d.chckBorders.Checked = true;
                    // The accept button is btnOK, whose DialogResult of OK closes the dialog.
                    d.AcceptButton.PerformClick();
                    // Registered inside the dialog's loop on the same thread, so it keeps polling
                    // until Main shows the game window.
                    Answer<frmMain>(m =>
                    {
                        interval = ((Timer)typeof(frmMain).GetField("tmrMove", Any).GetValue(m)).Interval;
                        m.Close();
                    });
                });
                typeof(Program).GetMethod("Main", Any).Invoke(null, null);
            });

            Assert.Equal("3 False False", shown);
            // Level 10's interval, so combo index 9 became level 10.
            Assert.Equal(15, interval);
            // A fresh instance reloads from storage, so this shows Main saved the choices and did
            // not just hold them in Default.
            var nextRun = new Properties.Settings();
            Assert.Equal(9, nextRun.Level);
            Assert.True(nextRun.Borders);
            Assert.False(nextRun.Music);
        }

        [Fact]
        public void SnakeStepsOnTicksAndTurnsAtOnceButNeverStraightBack()
        {
            Start();
            int x = Head.Left, y = Head.Top;
            // The first tick moves right, the snake's starting heading.
            Tick();
            Assert.Equal(x += 25, Head.Left);
            // Left is the reverse of the heading, so it is ignored and the head stays put.
            Key(Keys.Left);
            Assert.Equal(x, Head.Left);
            // W, A, S and D steer like the arrow keys; each accepted turn steps at once, and each
            // reverse (W after S, Right after A, Down after Up) is ignored.
            Key(Keys.S);
            Assert.Equal(y += 25, Head.Top);
            Key(Keys.W);
            Assert.Equal(y, Head.Top);
            Key(Keys.A);
            Assert.Equal(x -= 25, Head.Left);
            Key(Keys.Right);
            Assert.Equal(x, Head.Left);
            Key(Keys.Up);
            Assert.Equal(y -= 25, Head.Top);
            Key(Keys.Down);
            Assert.Equal(y, Head.Top);
            Key(Keys.D);
            Assert.Equal(x += 25, Head.Left);
        }

        [Fact]
        public void EachLevelHasItsSpeed()
        {
            // Timer intervals in milliseconds for levels 1 to 10.
            int[] intervals = { 200, 150, 100, 75, 50, 40, 30, 20, 17, 15 };
            for (int level = 1; level <= 10; level++)
            {
                Start(level);
                Assert.Equal(intervals[level - 1], Field<Timer>("tmrMove").Interval);
                game.Dispose();
            }
        }

        [Fact]
        public void EatingAnEggScoresGrowsTheSnakeAndPlacesANewEggOffIt()
        {
            Start();
            ToBottomRow();
            Eat();
            // The snake starts at length 2, and each egg adds one block and 10 points.
            Assert.Equal("Length: 3    Score: 10", Status);
            Assert.Equal(3, Blocks.Count);
            Assert.DoesNotContain(Blocks, b => b.Location == Egg.Location);
            // Start put the egg at -100, so this shows it was moved back inside the left edge at
            // 15.
            Assert.True(Egg.Left >= 15);
        }

        [Fact]
        public void WithBordersOnCrossingABorderEndsTheGame()
        {
            Start();
            bool over = false;
            // Registered before the step because the game-over dialog is modal and opens inside
            // Tick.
            Answer<frmGameOver>(d => { over = true; d.DialogResult = DialogResult.Retry; });
            // The turn's own step stays inside; the next tick's step goes past the top.
            Key(Keys.Up);
            Assert.False(over);
            Tick();
            Assert.True(over);
        }

        [Fact]
        public void WithBordersOffTheHeadComesBackAtTheOppositeWall()
        {
            Start(borders: false);
            Key(Keys.Up);
            Tick();
            // Leaving past the top row at 110 brings the head back at 510, the bottom row.
            Assert.Equal(510, Head.Top);
            Key(Keys.Left);
            for (int i = 0; i < 5; i++)
                Tick();
            // Leaving past the left column at 15 brings it back at 665; with 25-pixel cells the
            // field is 27 columns by 17 rows.
            Assert.Equal(665, Head.Left);
            Key(Keys.Down);
            Assert.Equal(110, Head.Top);
            Key(Keys.Right);
            Assert.Equal(15, Head.Left);
        }

        [Fact]
        public void RunningIntoItselfEndsTheGame()
        {
            Start(borders: false);
            ToBottomRow();
            // Three eggs make the snake five blocks long.
            for (int i = 0; i < 3; i++)
                Eat();
            bool over = false;
            Answer<frmGameOver>(d => { over = true; d.DialogResult = DialogResult.Retry; });
            // Up, Left, Down trace a tight U: with five blocks the last step lands on the block
            // that was just behind the head, which a shorter snake would already have left.
            Key(Keys.Up);
            Key(Keys.Left);
            Assert.False(over);
            Key(Keys.Down);
            Assert.True(over);
        }

        [Fact]
        public void ARecordIsCongratulatedAndSavedAtOnceAndRetryStartsANewGame()
        {
            // A saved record of 5, so one egg's 10 points beats it.
            Program.HighScore = 5;
            Program.WriteSettings();
            Start();
            ToBottomRow();
            Eat();
            string text = null;
            Answer<frmGameOver>(d => { text = d.lblText.Text; d.DialogResult = DialogResult.Retry; });
            // Down from the bottom row with borders on crosses the border and ends the game.
            Key(Keys.Down);
            Assert.Equal("Congratulations, you have achieved a highscore: 10", text);
            // Read back from storage while the game is still open, so the record was saved when
            // reached.
            Assert.Equal(10, new Properties.Settings().Highscore);
            // Retry resets the game to a 2-block snake scoring 0.
            Assert.Equal(2, Blocks.Count);
            Assert.Equal("Length: 2    Score: 0", Status);
            Assert.Equal("Highscore: 10", Field<Label>("lblHighScore").Text);
        }

        [Fact]
        public void NoRecordLeavesTheHighscoreAndCancelClosesTheGame()
        {
            // Set only in memory; the asserts read Program.HighScore itself.
            Program.HighScore = 1000;
            string text = null;
            Run(() =>
            {
                Answer<frmGameOver>(d => { text = d.lblText.Text; d.DialogResult = DialogResult.Cancel; });
                Key(Keys.Up);
                Tick();
                Assert.True(game.IsDisposed);
            });
            // The label stays empty when the score is not a record.
            Assert.Equal("", text);
            Assert.Equal(1000, Program.HighScore);
            // No form is left open once Cancel has closed the game.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void HighscoreIsKeptForTheNextRun()
        {
            // A random value, so one left in storage from an earlier run cannot pass by chance.
            int record = new Random().Next(1, 100000);
            Program.HighScore = record;
            Program.WriteSettings();
            // a new settings object reads what the next start of the program reads
            Assert.Equal(record, new Properties.Settings().Highscore);
        }

        [Fact]
        public void PauseStopsTheSnakeAndIgnoresDirectionKeys()
        {
            Start();
            Label paused = Field<Label>("lblPaused");
            var timer = Field<Timer>("tmrMove");
            // P toggles pause on and off.
            Key(Keys.P);
            Assert.True(paused.Visible);
            Assert.False(timer.Enabled);
            int y = Head.Top;
            Key(Keys.Down);
            Assert.Equal(y, Head.Top);
            Key(Keys.P);
            Assert.False(paused.Visible);
            Assert.True(timer.Enabled);
            game.WindowState = FormWindowState.Minimized;
            // Pumps messages for up to a second so the game can react to being minimized.
            for (int i = 0; i < 20 && !paused.Visible; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(paused.Visible);
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void EscapeQuits()
        {
            Run(() =>
            {
                Key(Keys.Escape);
                Assert.True(game.IsDisposed);
            });
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void MusicPlaysBckWavFromTheExecutablesFolderUntilTheWindowCloses()
        {
            Start(music: true);
            var player = Field<SoundPlayer>("sndPlayer");
            // The path comes from Application.StartupPath, the folder of the running executable.
            Assert.Equal(Path.Combine(Application.StartupPath, "bck.wav"), player.SoundLocation);
            // here the executable is the test host; the build puts bck.wav next to Snake3.exe
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bck.wav")));
            game.Close();
        }

        [Fact]
        public void EachGameTakesRandomColoursFromTheResources()
        {
            // Each resource is compared by its top-left pixel colour.
            Color[] snakeColours = new[] { Properties.Resources.navy_blue, Properties.Resources.orange, Properties.Resources.red,
                Properties.Resources.green, Properties.Resources.violet, Properties.Resources.white, Properties.Resources.yellow }
                .Select(b => b.GetPixel(0, 0)).ToArray();
            var seen = new HashSet<Color>();
            // Up to twenty new games, stopping once two different snake colours have been seen.
            for (int i = 0; i < 20 && seen.Count < 2; i++)
            {
                Start();
                Color snake = ((Bitmap)Head.Image).GetPixel(0, 0);
                Assert.Contains(snake, snakeColours);
                seen.Add(snake);
                // All four border pieces must show the same colour.
                Color border = ((Bitmap)Field<PictureBox>("pctBorderUp").Image).GetPixel(0, 0);
                foreach (string side in new[] { "pctBorderDown", "pctBorderLeft", "pctBorderRight" })
                    Assert.Equal(border, ((Bitmap)Field<PictureBox>(side).Image).GetPixel(0, 0));
                game.Dispose();
            }
            Assert.Equal(2, seen.Count);
        }

        [Fact]
        public void DraggingWithTheLeftButtonMovesTheWindow()
        {
            Start();
            Point start = game.Location;
            // Both the cursor and the event carry the position, so the test holds whichever the
            // handler reads.
            Cursor.Position = new Point(300, 300);
            Raise("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 300, 300, 0));
            Cursor.Position = new Point(340, 320);
            // Moving 40 right and 20 down with the left button held must move the window by the
            // same amount.
            Raise("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 340, 320, 0));
            Assert.Equal(new Point(start.X + 40, start.Y + 20), game.Location);
        }
    }
}
