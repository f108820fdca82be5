using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using WidescreenFixer.Properties;

namespace Library.WSF
{
    /// <summary>
    /// State And Functions Shared By The Program And The Fixers
    /// </summary>
    public static class WSFFunctions
    {
        #region Aspect Ratio

        // Width-to-height of one screen of each format, in the order of the aspect lists.
        static readonly float[] _screenAspects = { 5f / 4f, 4f / 3f, 16f / 10f, 15f / 9f, 17f / 10f, 16f / 9f };

        /// <summary>
        /// Index into the aspect lists: 0 to 17 are 1, 2 and 3 screens of each format, 18 is
        /// Cinema (2.39:1) and 19 is Custom.
        /// </summary>
        public static int AspectRatioSelection { get; set; }
        public static float AspectRatioCustomX { get; set; } = 16;
        public static float AspectRatioCustomY { get; set; } = 9;

        /// <summary>
        /// The width-to-height ratio of the selected entry.
        /// </summary>
        public static float GetAspectRatio ()
        {
            if (AspectRatioSelection == 19)
                return AspectRatioCustomX / AspectRatioCustomY;
            if (AspectRatioSelection == 18)
                return 2.39f;

            int screens = AspectRatioSelection / _screenAspects.Length + 1;
            return screens * _screenAspects[AspectRatioSelection % _screenAspects.Length];
        }

        #endregion

        #region Update

        const string ProgramName = "Widescreen Fixer";
        static readonly Dictionary<string, Version> _newestVersions = new Dictionary<string, Version>();
        static readonly List<string> _updates = new List<string>();

        public static bool UpdatePrepared { get; private set; }

        /// <summary>
        /// Fetches the update list, one name and its newest version a line, from the address in
        /// the settings. UpdatePrepared is set only when the list was read.
        /// </summary>
        public static void UpdatePrepare ()
        {
            UpdatePrepared = false;
            _newestVersions.Clear();
            _updates.Clear();

            string list;
            try
            {
                using (var client = new WebClient())
                    list = client.DownloadString(Settings.Default.UpdateListAddress);
            }
            catch (Exception)
            {
                return;
            }

            foreach (string line in list.Split('\n'))
            {
                // The version is the last word; the name is all before it.
                string entry = line.Trim();
                int split = entry.LastIndexOf(' ');
                Version version;
                if (split > 0 && Version.TryParse(entry.Substring(split + 1), out version))
                    _newestVersions[entry.Substring(0, split).Trim()] = version;
            }
            UpdatePrepared = true;
        }

        /// <summary>
        /// Compares the program (the empty name) or the named fixer, at the given version, with
        /// the update list and keeps it for UpdateDisplay when the list has a newer version.
        /// </summary>
        public static bool UpdateCheck (string name, Version version = null)
        {
            if (name == "")
            {
                name = ProgramName;
                version = typeof(WSFFunctions).Assembly.GetName().Version;
            }

            Version newest;
            if (!_newestVersions.TryGetValue(name, out newest) || version == null || newest <= version)
                return false;

            _updates.Add(string.Format("{0}: {1} (you have {2})", name, newest, version));
            return true;
        }

        /// <summary>
        /// Shows what UpdateCheck kept; nothing when all is current.
        /// </summary>
        public static void UpdateDisplay ()
        {
            if (_updates.Count > 0)
                MessageBox.Show("Newer versions are available:\n\n" + string.Join("\n", _updates), ProgramName + " Update");
        }

        #endregion
    }
}
