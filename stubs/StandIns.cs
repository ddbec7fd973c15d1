// Stand-ins for the three programs that the launcher starts from its working directory and that are
// not part of this project: "Sitar Hero Sound Engine.exe" (SoundEngine), "Sitar Hero Game.exe" and
// "Sitar Hero Song Editor.exe" (both Helper). They speak the launcher's file protocol and nothing
// more: no sound is played, no game is played and no song is edited. Each ends once MissedNote.txt
// starts with "e", which is how the launcher stops them.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

static class StandIn
{
    public static string Read(string file)
    {
        try
        {
            return File.ReadAllText(file);
        }
        catch (Exception)
        {
            return "";
        }
    }

    public static bool Stopped()
    {
        return Read("MissedNote.txt").StartsWith("e");
    }
}

/// <summary>
/// Has no window. Prints the song that it would play, once the launcher has written Song.txt.
/// </summary>
static class SoundEngine
{
    static void Main()
    {
        bool printed = false;

        while (!StandIn.Stopped())
        {
            if (!printed && File.Exists("Song.txt"))
            {
                Console.WriteLine(StandIn.Read("Song.txt"));
                printed = true;
            }
            Thread.Sleep(20);
        }
    }
}

/// <summary>
/// A window titled with the program's own name that shows the song in Song.txt. It asks the
/// launcher for a sound engine ("s") and, once closed, brings the launcher's menu back ("exit").
/// </summary>
static class Helper
{
    [STAThread]
    static void Main()
    {
        File.WriteAllText("Command.txt", "s");

        Form window = new Form();
        window.Text = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        window.Controls.Add(new Label { Text = StandIn.Read("Song.txt"), Dock = DockStyle.Fill });
        window.FormClosed += delegate { File.WriteAllText("MissedNote.txt", "exit"); };

        System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer { Interval = 20, Enabled = true };
        poll.Tick += delegate { if (StandIn.Stopped()) window.Close(); };

        Application.Run(window);
    }
}
