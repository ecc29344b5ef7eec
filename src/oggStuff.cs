/*
 * Builds a list of voices from a game's speech folder, each a subfolder name with its .ogg clip
 * names minus extensions, and plays those clips through one irrKlang engine. loadStuff must run
 * before play, since play joins the stored speech directory, CurVoice and a clip name into the
 * file path.
 */
using System;
using System.Collections.Generic;
using System.IO;

using IrrKlang;

namespace QuickChatMaker
{
    class oggStuff
    {
        ISoundEngine engine = new ISoundEngine();
        public ISound sound;
        public string CurVoice = "";
        public DirectoryInfo path;
        public List<voice> voices = new List<voice>();
        /// <summary>
        /// Passed to Play2D as its looping flag.
        /// </summary>
        public bool repeat = true;

        public struct voice
        {
            public string name;
            public List<string> sounds;
        }

        public void TestPlay()
        {
            sound = engine.Play2D("C:\\Program Files\\VUGames\\Tribes Vengeance\\Content\\System\\Localisation\\Speech\\QuickChatJericho\\DYN_QKC_DEATHDROWN_01.ogg", true);
        }

        public void play(string ogg)
        {
            try
            {
                // Before the first play, sound is null; the resulting exception is swallowed.
                sound.Stop();
            }
            catch { }
            sound = engine.Play2D(path + CurVoice + "\\" + ogg + ".ogg", repeat);
        }



        public void stop()
        {
            sound?.Stop();
        }

        public void loadStuff(string filepath)
        {
            // Keeps text through the last backslash, so C:\Game\System\a.ini gives
            // C:\Game\System\; with no backslash, Remove(0) yields an empty string.
            string topPath = filepath.Remove(filepath.LastIndexOf('\\') + 1);
            path = new DirectoryInfo(topPath + "Localisation\\Speech\\");
            foreach (DirectoryInfo dir in path.GetDirectories())
            {
                voice temp = new voice();
                temp.name = dir.Name;
                temp.sounds = new List<string>();
                foreach (FileInfo file in dir.GetFiles("*.ogg*"))
                {
                    // Cuts the name at the last dot, keeping the name less its extension.
                    temp.sounds.Add(file.Name.Remove(file.Name.LastIndexOf('.')));
                }
                // The list is never cleared, so loading again appends duplicate voices.
                voices.Add(temp);
            }
        }
    }
}
