// Stand-in fixer plug-in: fixes the stand-in game (../standin-game.c), whose "memory" is the
// text file standin-game.mem beside it, "<version> <ratio>". Two fixers, for two versions.
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using Library.PluginCore;
using Library.WSF;

namespace StandinFixer
{
    public abstract class StandinGameFixer : IFixer
    {
        const float GameAspectRatio = 4f / 3f;
        readonly string _version;

        protected StandinGameFixer (string version)
        {
            _version = version;
        }

        public string FixName { get { return "Stand-in Game (v" + _version + ")"; } }
        public Bitmap Icon { get; } = new Bitmap(15, 15);
        public abstract bool DefaultVersion { get; }
        public abstract bool TimerNeeded { get; }
        public string ValueTitle { get { return "Aspect Ratio"; } }
        public string Value { get; private set; } = string.Empty;

        public bool GameRunning { get { return Memory() != null; } }

        public string GameSupported
        {
            get
            {
                string[] memory = ReadMemory();
                return memory == null ? string.Empty : "v" + memory[0];
            }
        }

        public void Enable ()
        {
            WriteAspectRatio(WSFFunctions.GetAspectRatio());
        }

        public void Disable ()
        {
            WriteAspectRatio(GameAspectRatio);
        }

        public void Reset ()
        {
            Value = string.Empty;
        }

        public void UpdateValue ()
        {
            string[] memory = ReadMemory();
            if (memory != null)
                Value = float.Parse(memory[1], CultureInfo.InvariantCulture).ToString("0.0000", CultureInfo.InvariantCulture);
        }

        // The memory file of the running stand-in game, or null when none runs.
        static string Memory ()
        {
            foreach (Process process in Process.GetProcessesByName("standin-game"))
            {
                try
                {
                    return Path.Combine(Path.GetDirectoryName(process.MainModule.FileName), "standin-game.mem");
                }
                catch
                {
                    // The process ended while it was read.
                }
            }
            return null;
        }

        static string[] ReadMemory ()
        {
            return ReadMemory(Memory());
        }

        // The game's version and ratio, or null when it has not written them.
        static string[] ReadMemory (string memory)
        {
            if (memory == null || !File.Exists(memory))
                return null;
            string[] fields = File.ReadAllText(memory).Split(' ');
            return fields.Length == 2 ? fields : null;
        }

        void WriteAspectRatio (float aspectRatio)
        {
            string memory = Memory();
            string[] fields = ReadMemory(memory);
            if (fields != null)
                File.WriteAllText(memory, fields[0] + " " + aspectRatio.ToString(CultureInfo.InvariantCulture) + "\n");
        }
    }

    public class StandinGameNewestFixer : StandinGameFixer
    {
        public StandinGameNewestFixer () : base("1.1") { }
        public override bool DefaultVersion { get { return true; } }
        public override bool TimerNeeded { get { return true; } }
    }

    public class StandinGameOlderFixer : StandinGameFixer
    {
        public StandinGameOlderFixer () : base("1.0") { }
        public override bool DefaultVersion { get { return false; } }
        public override bool TimerNeeded { get { return false; } }
    }
}
