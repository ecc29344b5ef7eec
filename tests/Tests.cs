/*
 * Builds a temporary game folder of empty files, loads it, and checks each voice's clip list and
 * the lines the sound engine prints.
 */
using System;
using System.IO;
using QuickChatMaker;
using Xunit;

public class Tests
{
    static oggStuff Load()
    {
        string game = Path.GetTempPath() + Guid.NewGuid();
        foreach (string file in new[] { "A/GG.WP.ogg", "A/notes.txt", "B/HI.ogg" })
        {
            string speech = game + "/Content/System/Localisation/Speech/" + file;
            Directory.CreateDirectory(Path.GetDirectoryName(speech));
            File.WriteAllText(speech, "");
        }
        oggStuff ogg = new oggStuff();
        // The ini file is never created; only the empty files under Speech exist.
        ogg.loadStuff(game + "/Content/System\\Game.ini");
        return ogg;
    }

    [Fact]
    public void LoadListsEachVoiceWithItsClips()
    {
        oggStuff ogg = Load();
        // notes.txt is left out, and only the final .ogg is dropped from GG.WP.ogg.
        Assert.Equal(new[] { "GG.WP" }, ogg.voices.Find(v => v.name == "A").sounds);
        Assert.Equal(new[] { "HI" }, ogg.voices.Find(v => v.name == "B").sounds);
    }

    [Fact]
    public void PlayLoopsThenPlaysOnceAndStops()
    {
        oggStuff ogg = Load();
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        ogg.stop();
        ogg.CurVoice = "A";
        ogg.play("GG.WP");
        ogg.repeat = false;
        ogg.play("GG.WP");
        ogg.stop();
        string clip = ogg.path + "A\\GG.WP.ogg";
        // The Stopped line between the two Playing lines shows that a second play stops the
        // current clip first.
        Assert.Equal($"Playing {clip} (looped)\nStopped\nPlaying {clip}\nStopped\n", output.ToString());
    }
}
