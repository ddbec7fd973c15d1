using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

// Every test works in the same working directory and its files.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Each test shows a new Launcher, as Program.Main creates it, in the test output folder, where
    /// the stand-ins lie beside the launcher's exe. The timers are driven by calling their handlers.
    /// </summary>
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so each test gets its own
        /// launcher.
        /// </summary>
        private readonly Launcher form;

        public LauncherTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            form = new Launcher();
            // Showing the form makes Visible true at the start, which the hide and exit tests
            // compare against after a tick.
            form.Show();
        }

        public void Dispose()
        {
            // Closing writes "exit" to MissedNote.txt, which stops every stand-in.
            form.Close();
            Assert.True(WaitFor(() => StandIns() == 0), "a stand-in is still running");
        }

        #region Helpers

        private static string Read(string file) { return File.ReadAllText(file); }

        private static void Write(string file, string text) { File.WriteAllText(file, text); }

        /// <summary>
        /// The sender is null and the arguments are empty, the same as Call passes to the private
        /// handlers.
        /// </summary>
        private void Tick() { form.Running_Tick(null, EventArgs.Empty); }

        private void Call(string handler)
        {
            // GetMethod returns null for a misspelled handler name, and Invoke then throws. Every
            // handler is passed exactly two arguments.
            typeof(Launcher).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private T Get<T>(string field)
        {
            // The cast throws InvalidCastException if the field isn't of type T. Timer here means
            // System.Windows.Forms.Timer, through the alias.
            return (T)typeof(Launcher).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Ticks a timer's handler until the timer stops itself, at most 1000 times.</summary>
        private void Run(string timer)
        {
            // Enabled is read before each tick, so a timer that is already off is never ticked.
            // The limit of 1000 stops a timer that never turns off from hanging the test.
            for (int i = 0; i < 1000 && Get<Timer>(timer).Enabled; i++)
                Call(timer + "_Tick");
        }

        private static bool WaitFor(Func<bool> done)
        {
            // The loop polls every 50 ms for at most 200 tries, about 10 seconds. The final call
            // checks the condition once more after the last sleep.
            for (int i = 0; i < 200 && !done(); i++)
                Thread.Sleep(50);
            return done();
        }

        /// <summary>Counts the running stand-ins, by their command lines.</summary>
        private static int StandIns()
        {
            // Each /proc/<pid>/cmdline holds that process's arguments. "Sitar Hero " matches the
            // game, the editor and the sound engine exes. A read that throws, such as on a
            // directory that isn't a process or a process that has just ended, counts as no match.
            return Directory.GetDirectories("/proc").Count(p =>
            {
                try { return File.ReadAllText(p + "/cmdline").Contains("Sitar Hero "); }
                catch (Exception) { return false; }
            });
        }
        #endregion

        #region What a user does

        [Fact]
        public void StartWritesTheFilesAndTheFirstTickStartsTheMenuMusic()
        {
            // Right after Show, the form is expected to be almost opaque, and the three files hold
            // their starting values.
            Assert.True(form.Opacity > 0.9);
            Assert.Equal("hit", Read("MissedNote.txt"));
            Assert.Equal("", Read("Cheer-Boo.txt"));
            Assert.Equal("l", Read("Command.txt"));

            // A first poll that finds the file held by a helper does nothing; the next one reads it.
            using (new FileStream("Command.txt", FileMode.Open, FileAccess.Read, FileShare.None))
                Tick();
            // The tick ran while FileShare.None blocked its read. It didn't throw out of the
            // handler, and it left the command as "l".
            Assert.Equal("l", Read("Command.txt"));

            Tick();

            Assert.Equal("Sitar Hero", Read("Song.txt"));
            Assert.Equal("playing", Read("Command.txt"));
            Assert.True(WaitFor(() => StandIns() == 1));
        }

        [Fact]
        public void IntroClimbsShowsTheStatusTextsAndGrowsTheButtons()
        {
            Run("AnimateGuy");
            // The picture has climbed past -8 by the time AnimateGuy turns itself off.
            Assert.True(Get<PictureBox>("imgGuy").Top < -8);

            string[] texts = new string[4];
            for (int i = 0; i < 4; i++)
            {
                // Each Delay tick is expected to show the next of the four status texts, in order.
                Call("Delay_Tick");
                texts[i] = Get<Label>("lblDisplay").Text;
            }
            Assert.Equal(new[] { "Loading Important Files", "Taking a break", "Contemplating the universe", "Eating a burrito" }, texts);

            // The height grows first and the width after it. The end state is 205 by 174 with a
            // 19-point font.
            Run("AnimateHeight");
            Run("AnimateWidth");
            foreach (string name in new[] { "cmdSitarHero", "cmdSongCreator" })
            {
                Button button = Get<Button>(name);
                Assert.True(button.Visible);
                Assert.Equal(new Size(205, 174), button.Size);
                Assert.Equal(19, button.Font.Size);
            }
            // The close-sound button's font grows with the two main buttons, though its size isn't
            // checked.
            Assert.Equal(19, Get<Button>("cmdCloseSound").Font.Size);
        }

        [Theory]
        [InlineData("cmdSitarHero", 340, 353, 12)]
        [InlineData("cmdSongCreator", 374, 386, 183)]
        public void HoverEnlargesAButtonAndLeavingRestoresIt(string name, int enlargedX, int normalX, int y)
        {
            // All intro timers are finished first, because hover does nothing while the intro
            // runs.
            foreach (string timer in new[] { "AnimateGuy", "Delay", "AnimateHeight", "AnimateWidth" })
                Run(timer);
            Button button = Get<Button>(name);

            Call(name + "_MouseEnter");
            // On hover the size grows by 20 each way, X moves left by 13 (353 to 340) or 12 (386
            // to 374), and Y stays the same.
            Assert.Equal(new Point(enlargedX, y), button.Location);
            Assert.Equal(new Size(225, 194), button.Size);
            Assert.Equal(Color.Orange, button.ForeColor);

            Call(name + "_MouseLeave");
            Assert.Equal(new Point(normalX, y), button.Location);
            Assert.Equal(new Size(205, 174), button.Size);
            Assert.Equal(Color.Black, button.ForeColor);
        }

        [Fact]
        public void SitarHeroFadesOutStartsTheGameAndHides()
        {
            Call("cmdSitarHero_Click");

            // The click fades the form out at once, picks "holiday" and asks for a hide. The hide
            // itself happens on the next tick.
            Assert.True(form.Opacity < 0.1);
            Assert.Equal("holiday", Read("Song.txt"));
            Assert.Equal("hide", Read("Command.txt"));
            Tick();
            Assert.False(form.Visible);
            // The game stand-in asks for its sound engine once it runs.
            Assert.True(WaitFor(() => Read("Command.txt") == "s"));
        }

        [Fact]
        public void SongCreatorStartsTheEditorAndHides()
        {
            Call("cmdSongCreator_Click");

            Assert.Equal("hide", Read("Command.txt"));
            // Unlike at startup, Cheer-Boo.txt isn't checked against a value other than empty
            // here.
            Assert.Equal("", Read("Cheer-Boo.txt"));
            Tick();
            Assert.False(form.Visible);
            Assert.True(WaitFor(() => Read("Command.txt") == "s"));
        }

        [Fact]
        public void AHelpersExitBringsTheMenuBack()
        {
            // Writing "hide" directly plays the part of a helper's request.
            Write("Command.txt", "hide");
            Tick();
            Assert.False(form.Visible);

            // As a helper leaves the files when its window closes.
            Write("Command.txt", "playing");
            Write("MissedNote.txt", "exit");
            Tick();

            Assert.True(form.Visible);
            Assert.Equal("hit", Read("MissedNote.txt"));
        }

        [Fact]
        public void CommandSStartsTheSoundEngine()
        {
            Write("Command.txt", "s");
            Tick();

            Assert.Equal("playing", Read("Command.txt"));
            // Trim lets MissedNote.txt carry trailing whitespace after the engine starts.
            Assert.Equal("hit", Read("MissedNote.txt").Trim());
            Assert.True(WaitFor(() => StandIns() == 1));
        }

        [Fact]
        public void CloseSoundEngineStopsTheEngine()
        {
            // This first tick acts on the starting "l" and starts the sound engine.
            Tick();
            Assert.True(WaitFor(() => StandIns() == 1));

            Call("cmdCloseSound_Click");

            Assert.Equal("exit", Read("MissedNote.txt"));
            Assert.True(WaitFor(() => StandIns() == 0));
        }

        [Fact]
        public void ExitClosesTheLauncherAndStopsTheEngine()
        {
            Tick();
            Assert.True(WaitFor(() => StandIns() == 1));

            Call("cmdExit_Click");

            Assert.True(form.IsDisposed);
            Assert.StartsWith("exit", Read("MissedNote.txt"));
            Assert.True(WaitFor(() => StandIns() == 0));
        }
        #endregion

        #region Edge cases

        [Fact]
        public void OnlyTheFirstLetterOfEachFileCountsAndAnExitShowsTheMenuOnce()
        {
            Write("Command.txt", "playing");
            // "playing" starts with "p", so the tick leaves both files and the form as they are.
            Tick();
            Assert.Equal("playing", Read("Command.txt"));
            Assert.Equal("hit", Read("MissedNote.txt"));
            Assert.True(form.Visible);

            Write("Command.txt", "hx");
            // "hx" is read as "h", which hides the form.
            Tick();
            Assert.False(form.Visible);

            Write("Command.txt", "playing");
            // The trailing CRLF doesn't matter. Once the menu is shown, the reset to "hit" keeps
            // the next tick from showing the form again after Hide.
            Write("MissedNote.txt", "exit\r\n");
            Tick();
            Assert.True(form.Visible);
            form.Hide();
            Tick();
            Assert.False(form.Visible);

            Write("Command.txt", "ex");
            // "ex" is read as "e", so the launcher closes and is disposed.
            Tick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void IntroStopsExactlyAtItsLimits()
        {
            PictureBox guy = Get<PictureBox>("imgGuy");
            Button button = Get<Button>("cmdSitarHero");
            // From Top -3, the first tick leaves the timer on and the buttons hidden. The second
            // tick turns the timer off and shows the buttons at 1 by 1.
            guy.Top = -3;
            Call("AnimateGuy_Tick");
            Assert.True(Get<Timer>("AnimateGuy").Enabled);
            Assert.False(button.Visible);
            Call("AnimateGuy_Tick");
            Assert.False(Get<Timer>("AnimateGuy").Enabled);
            Assert.True(button.Visible);
            Assert.Equal(new Size(1, 1), button.Size);

            Run("Delay");
            // One step from 173 reaches 174, and AnimateHeight turns itself off.
            button.Height = 173;
            Call("AnimateHeight_Tick");
            Assert.False(Get<Timer>("AnimateHeight").Enabled);

            // From width 204, the expected font sizes are 2 and then 1, and the width ends at 205.
            button.Width = 204;
            Call("AnimateWidth_Tick");
            Assert.Equal(2, button.Font.Size);
            Call("AnimateWidth_Tick");
            Assert.Equal(1, button.Font.Size);
            Assert.Equal(205, button.Width);
        }

        [Fact]
        public void HoverDoesNothingWhileTheIntroRuns()
        {
            Run("AnimateGuy");
            Run("Delay");
            Button button = Get<Button>("cmdSitarHero");
            // The bounds are taken after the climb and the status texts but before the growth
            // timers run. A mouse enter must leave them unchanged.
            Rectangle before = button.Bounds;

            Call("cmdSitarHero_MouseEnter");

            Assert.Equal(before, button.Bounds);
        }
        #endregion
    }
}
