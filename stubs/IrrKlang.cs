// Stand-in for the irrKlang sound engine, which needs Windows and has no NuGet package.
// It has no sound device: it prints what it would play and stop.
using System;
using System.IO;

namespace IrrKlang
{
    public class ISoundEngine
    {
        public ISound Play2D(string file, bool looped)
        {
            bool found = File.Exists(file);
            Console.WriteLine((found ? "Playing " : "Cannot find ") + file + (looped ? " (looped)" : ""));
            return found ? new ISound() : null;
        }
    }

    public class ISound
    {
        public void Stop()
        {
            Console.WriteLine("Stopped");
        }
    }
}
