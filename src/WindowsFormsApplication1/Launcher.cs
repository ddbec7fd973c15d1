/*
 * Shows an animated start menu and coordinates with separate programs through small text files in
 * the working directory. After Load fades the form in and seeds the files, the 50 ms Running timer
 * polls Command.txt and MissedNote.txt: a command starting with "s" or "l" starts the sound engine
 * once, "h" hides the form, "e" closes it, and a MissedNote starting with "e" shows it again.
 * Startup animation is a chain of timers: AnimateGuy raises the picture and reveals the buttons at
 * 1x1, while Delay shows four captions a second apart and then starts the height, width and font
 * growth. The menu buttons write the files before launching the game or song editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace WindowsFormsApplication1
{
    public partial class Launcher : Form
    {
        #region Variables
        /// <summary>
        /// Applied before each +2 step once the buttons reach full width, so the fonts go 1, 3, …
        /// 19; after 19 it becomes 21 and AnimateWidth stops.
        /// </summary>
        private float FontSize = 1;

        /// <summary>
        /// Hover positions: each enlarged point sits left of its normal point (353 to 340, 386 to
        /// 374), so the +20 size growth is not all to the right.
        /// </summary>
        private readonly Point SHenlarged = new Point(340, 12);
        private readonly Point SHnormal = new Point(353, 12);
        private readonly Point SCenlarged = new Point(374, 183);
        private readonly Point SCnormal = new Point(386, 183);

        /// <summary>
        /// Counts Delay ticks; cases 1 to 4 pick the caption, and Delay stops at 4.
        /// </summary>
        private int Counter = 0;
        #endregion

        #region Class Manipulation

        public Launcher()
        {
            InitializeComponent();

            System.Media.SoundPlayer Sound = new System.Media.SoundPlayer();
            Sound.SoundLocation = "Sitar Hero.wav";
        }

        private void Launcher_Load(object sender, EventArgs e)
        {
            // FadeIn blocks the UI thread for about 20 steps of 20 ms, so the files below are
            // written only after the form is visible.
            FadeIn();

            #region Initiate Files

            // Seeds the shared files: Command.txt "l" makes the first Running tick start the menu
            // music. Write failures are swallowed so the menu still opens.
            try
            {
                TextWriter tw = new StreamWriter("MissedNote.txt");
                tw.Write("hit");
                tw.Close();

                TextWriter tw2 = new StreamWriter("Cheer-Boo.txt");
                tw2.Write("");
                tw2.Close();

                TextWriter tw3 = new StreamWriter("Command.txt");
                tw3.Write("l");
                tw3.Close();
            }
            catch (Exception)
            { }
            #endregion

            AnimateGuy.Enabled = true;
        }

        /// <summary>
        /// Hold the last successful reads between ticks.
        /// </summary>
        string CommandText = "";
        string MissedNoteText = "";

        public void Running_Tick(object sender, EventArgs e)
        {
            TextReader tr;
            #region Read Files
            // If a read throws, the value from the previous tick is used again; before the first
            // read that is "", which matches nothing.
            try
            {
                tr = new StreamReader("Command.txt");
                CommandText = tr.ReadToEnd();

                tr.Close();

                tr = new StreamReader("MissedNote.txt");
                MissedNoteText = tr.ReadToEnd();

                tr.Close();
            }
            catch (Exception)
            { }

            #endregion

            #region Initiate Sound Engine

            // Command.txt is rewritten to "playing" right after the start, which matches none of
            // the prefixes below, so the next tick 50 ms later does not launch the engine again.
            if (CommandText.StartsWith("s"))
            {
                ResetMissedNoteFile();

                System.Diagnostics.Process SoundEngine = new System.Diagnostics.Process();
                SoundEngine.StartInfo.FileName = "Sitar Hero Sound Engine.exe";
                SoundEngine.StartInfo.Arguments = "ProcessStart.cs";

                SoundEngine.Start();
                SoundEngine.Close();

                TextWriter tw = new StreamWriter("Command.txt");
                tw.Write("playing");
                tw.Close();
            }
            
            #endregion

            #region Initiate Menu Music

            // Same launch as the "s" branch, but also names the menu song in Song.txt.
            if (CommandText.StartsWith("l"))
            {
                ResetMissedNoteFile();

                System.Diagnostics.Process SoundEngine = new System.Diagnostics.Process();
                SoundEngine.StartInfo.FileName = "Sitar Hero Sound Engine.exe";
                SoundEngine.StartInfo.Arguments = "ProcessStart.cs";

                SoundEngine.Start();
                SoundEngine.Close();

                TextWriter twl = new StreamWriter("Song.txt");
                twl.Write("Sitar Hero");
                twl.Close();

                TextWriter tw = new StreamWriter("Command.txt");
                tw.Write("playing");
                tw.Close();
            }
            #endregion

            // Matches "exit" written by the Close Sound button or by FormClosing; writing "hit"
            // back makes this fire once per "exit".
            if (MissedNoteText.StartsWith("e"))
            {
                this.Show();
                FadeIn();

                TextWriter tw = new StreamWriter("MissedNote.txt");
                tw.Write("hit");
                tw.Close();
            }

            // The buttons write "hide", which starts with "h".
            if (CommandText.StartsWith("h"))
                this.Hide();

            // Close raises FormClosing, which writes "exit" to MissedNote.txt.
            if (CommandText.StartsWith("e"))
                this.Close();


        }

        private void Launcher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // WriteLine adds a newline, which the StartsWith checks ignore.
            TextWriter tw = new StreamWriter("MissedNote.txt");
            tw.WriteLine("exit");
            tw.Close();
        }
        #endregion

        #region The Menu

        #region Startup Animation

        /// <summary>
        /// Starts at Top 436 and moves 5 px per tick, so after 89 ticks Top is -9 and the branch
        /// runs. The buttons are shrunk to 1x1 before being shown so the growth timers start from
        /// 1.
        /// </summary>
        private void AnimateGuy_Tick(object sender, EventArgs e)
        {
            imgGuy.Top -= 5;

            if (imgGuy.Top < -8)
            {
                cmdSitarHero.Height = 1;
                cmdSitarHero.Width = 1;

                cmdSongCreator.Width = 1;
                cmdSongCreator.Height = 1;

                AnimateGuy.Enabled = false;

                cmdSitarHero.Visible = true;
                cmdCloseSound.Visible = true;
                cmdSongCreator.Visible = true;
            }
        }

        private void AnimateHeight_Tick(object sender, EventArgs e)
        {
            // Both buttons grow together; 173 ticks take cmdSitarHero from 1 to 174. The exact
            // equality test relies on the step being 1.
            cmdSitarHero.Height += 1;
            cmdSongCreator.Height += 1;

            if (cmdSitarHero.Height == 174)
            {
                AnimateHeight.Enabled = false;
            }
        }

        private void AnimateWidth_Tick(object sender, EventArgs e)
        {
            // Width goes from 1 to 205 in 204 ticks, then 10 more ticks grow the fonts, so with
            // equal intervals this timer ends after AnimateHeight.
            if (cmdSitarHero.Width == 205)
            {
                cmdSongCreator.Font = new Font("Blackadder ITC", FontSize);
                cmdSitarHero.Font = new Font("Blackadder ITC", FontSize);
                cmdCloseSound.Font = new Font("Blackadder ITC", FontSize);
                FontSize += 2;

                if(FontSize > 20)
                AnimateWidth.Enabled = false;
            }

            else
            {
                cmdSitarHero.Width += 1;
                cmdSongCreator.Width += 1;
            }
        }
        #endregion

        #region MouseEnter - MouseLeave

        private void cmdSitarHero_MouseEnter(object sender, EventArgs e)
        {
            // Hover is ignored while AnimateWidth runs so the +20 growth cannot mix with the
            // animation's sizes; Enter and Leave add and remove the same 20.
            if (!AnimateWidth.Enabled)
            {
                cmdSitarHero.Location = SHenlarged;
                cmdSitarHero.ForeColor = Color.Orange;
                cmdSitarHero.Height += 20;
                cmdSitarHero.Width += 20;
            }
        }

        private void cmdSitarHero_MouseLeave(object sender, EventArgs e)
        {
            if (!AnimateWidth.Enabled)
            {
                cmdSitarHero.Location = SHnormal;
                cmdSitarHero.ForeColor = Color.Black;
                cmdSitarHero.Height -= 20;
                cmdSitarHero.Width -= 20;
            }
        }

        private void cmdSongCreator_MouseEnter(object sender, EventArgs e)
        {
            if (!AnimateWidth.Enabled)
            {
                cmdSongCreator.Location = SCenlarged;
                cmdSongCreator.ForeColor = Color.Orange;
                cmdSongCreator.Height += 20;
                cmdSongCreator.Width += 20;
            }
        }

        private void cmdSongCreator_MouseLeave(object sender, EventArgs e)
        {
            if (!AnimateWidth.Enabled)
            {
                cmdSongCreator.Location = SCnormal;
                cmdSongCreator.ForeColor = Color.Black;
                cmdSongCreator.Height -= 20;
                cmdSongCreator.Width -= 20;
            }
        }

        /// <summary>
        /// "hide" makes the next Running tick hide the launcher; MissedNote.txt is then reset to
        /// "hit" before the editor starts.
        /// </summary>
        private void cmdSongCreator_Click(object sender, EventArgs e)
        {
            #region Write Files
            TextWriter tw = new StreamWriter("Cheer-Boo.txt");
            tw.Write("");
            tw.Close();

            TextWriter tw2 = new StreamWriter("Command.txt");
            tw2.Write("hide");
            tw2.Close();
            #endregion

            Thread.Sleep(20);

            ResetMissedNoteFile();

            System.Diagnostics.Process SongEditor = new System.Diagnostics.Process();
            SongEditor.StartInfo.FileName = "Sitar Hero Song Editor.exe";
            SongEditor.StartInfo.Arguments = "ProcessStart.cs";

            SongEditor.Start();
            // Close releases this Process object; the started program keeps running.
            SongEditor.Close();
        }

        /// <summary>
        /// The next Running tick reads this "exit", shows and fades the form in, and writes "hit"
        /// back. Write failures are ignored.
        /// </summary>
        private void cmdCloseSound_Click(object sender, EventArgs e)
        {
            try
            {
                TextWriter tw = new StreamWriter("MissedNote.txt");
                tw.Write("exit");
                tw.Close();
            }
            catch (Exception)
            { }
        }
        #endregion

        /// <summary>
        /// File content is "hit" plus a newline; readers here only test the first letter.
        /// </summary>
        private void ResetMissedNoteFile()
        {
            TextWriter tw = new StreamWriter("MissedNote.txt");
            tw.WriteLine("hit");
            tw.Close();
        }

        private void cmdSitarHero_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for about 400 ms before the files are written.
            FadeOut();

            #region Write Files

            TextWriter tw = new StreamWriter("Cheer-Boo.txt");
            tw.Write("");
            tw.Close();

            // Both writes run on the UI thread, so the Running timer cannot tick between them. The
            // launcher itself never sees this "exit"; the pause before the reset lets a running
            // sound engine see it.
            TextWriter tw2 = new StreamWriter("MissedNote.txt");
            tw2.Write("exit");
            tw2.Close();

            // Names the song the game is launched with.
            TextWriter tw3 = new StreamWriter("Song.txt");
            tw3.Write("holiday");
            tw3.Close();

            // Read by Running as "h", which hides the launcher.
            TextWriter tw4 = new StreamWriter("Command.txt");
            tw4.Write("hide");
            tw4.Close();
            #endregion

            Thread.Sleep(100);

            ResetMissedNoteFile();

            System.Diagnostics.Process Game = new System.Diagnostics.Process();
            Game.StartInfo.FileName = "Sitar Hero Game.exe";
            Game.StartInfo.Arguments = "ProcessStart.cs";

            Game.Start();
            Game.Close();
        }

        #region Fade In and out

        private void FadeOut()
        {
            // 20 steps of 0.05 at 20 ms each; the UI thread sleeps throughout, so no timers tick
            // during the fade.
            for (float i = 1; i > 0; i -= .05F)
            {
                Opacity = i;
                Thread.Sleep(20);
            }
        }

        private void FadeIn()
        {
            for (float i = 0; i < 1; i += .05F)
            {
                Opacity = i;
                Thread.Sleep(20);
            }
        }
        #endregion

        /// <summary>
        /// Ticks once a second from startup; the fourth tick starts the button growth and disables
        /// this timer.
        /// </summary>
        private void Delay_Tick(object sender, EventArgs e)
        {
            Counter++;

            switch (Counter)
            {
                case 1:
                    lblDisplay.Text = "Loading Important Files";
                    break;

                case 2:
                    lblDisplay.Text = "Taking a break";
                    break;

                case 3:
                    lblDisplay.Text = "Contemplating the universe";
                    break;

                case 4:
                    lblDisplay.Text = "Eating a burrito";
                    AnimateHeight.Enabled = true;
                    AnimateWidth.Enabled = true;
                    Delay.Enabled = false;
                    break;

            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so MissedNote.txt gets "exit".
            Close();
        }

        #endregion
    }
}
