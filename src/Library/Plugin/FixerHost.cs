/*
 * Wraps one IFixer so the program deals with a single object per plug-in. The descriptive
 * properties, Reset and UpdateValue pass straight to the fixer, while Enabled is kept here because
 * the fixer interface has no such flag. AspectRatioSelection reads and writes the static
 * WSFFunctions value, so setting it through any host changes the format that every fixer reads.
 */
using System.Drawing;
using Library.PluginCore;
using Library.WSF;

namespace Library.Plugin
{
    /// <summary>
    /// Hosts one fixer plug-in for the program.
    /// </summary>
    public class FixerHost
    {
        readonly IFixer _fixer;

        public FixerHost (IFixer fixer)
        {
            _fixer = fixer;
        }

        public string FixName { get { return _fixer.FixName; } }
        public Bitmap Icon { get { return _fixer.Icon; } }
        public bool DefaultVersion { get { return _fixer.DefaultVersion; } }
        public bool TimerNeeded { get { return _fixer.TimerNeeded; } }
        public bool GameRunning { get { return _fixer.GameRunning; } }
        public string GameSupported { get { return _fixer.GameSupported; } }
        public string ValueTitle { get { return _fixer.ValueTitle; } }
        public string Value { get { return _fixer.Value; } }

        /// <summary>
        /// True from Enable() until Disable().
        /// </summary>
        public bool Enabled { get; private set; }

        /// <summary>
        /// The format to apply; the fixer reads it through WSFFunctions.GetAspectRatio().
        /// </summary>
        public int AspectRatioSelection
        {
            get { return WSFFunctions.AspectRatioSelection; }
            set { WSFFunctions.AspectRatioSelection = value; }
        }

        public void Enable ()
        {
            // The flag is set before the fixer runs, so it is already true if the fixer's Enable
            // throws.
            Enabled = true;
            _fixer.Enable();
        }

        public void Disable ()
        {
            Enabled = false;
            _fixer.Disable();
        }

        public void Reset ()
        {
            _fixer.Reset();
        }

        public void UpdateValue ()
        {
            _fixer.UpdateValue();
        }

        public void CheckUpdate ()
        {
            // The version comes from the assembly that defines the fixer's class, so fixers in one
            // .dll report the same version. No update is found until WSFFunctions.UpdatePrepare
            // has read the list.
            WSFFunctions.UpdateCheck(FixName, _fixer.GetType().Assembly.GetName().Version);
        }
    }
}
