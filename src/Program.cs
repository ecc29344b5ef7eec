/*
 * Runs TestPlay with no arguments; otherwise loads from the first argument, prints each voice with
 * its sounds, and, given a voice and a clip, plays that clip and waits for Enter before stopping.
 */
using System;

namespace QuickChatMaker
{
    class Program
    {
        static void Main(string[] args)
        {
            oggStuff ogg = new oggStuff();
            if (args.Length == 0)
            {
                ogg.TestPlay();
            }
            else
            {
                ogg.loadStuff(args[0]);
                foreach (oggStuff.voice v in ogg.voices)
                {
                    Console.WriteLine(v.name + ": " + string.Join(" ", v.sounds));
                }
                if (args.Length > 2)
                {
                    ogg.CurVoice = args[1];
                    // Exactly three arguments make the clip repeat; a fourth argument of any value
                    // plays it once.
                    ogg.repeat = args.Length < 4;
                    ogg.play(args[2]);
                }
            }
            if (ogg.sound != null)
            {
                Console.ReadLine();
                ogg.stop();
            }
        }
    }
}
