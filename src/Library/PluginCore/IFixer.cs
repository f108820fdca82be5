using System.Drawing;

namespace Library.PluginCore
{
    /// <summary>
    /// What a game fixer plug-in implements. The program finds every class that implements it in
    /// the .dll files of its Plugins folder. A fixer reads the format to apply through
    /// WSFFunctions.GetAspectRatio().
    /// </summary>
    public interface IFixer
    {
        string FixName { get; }
        Bitmap Icon { get; }
        /// <summary>True for the fixer of the newest version of its game.</summary>
        bool DefaultVersion { get; }
        /// <summary>True when the fixer must be reapplied on a timer that the user can set.</summary>
        bool TimerNeeded { get; }
        bool GameRunning { get; }
        /// <summary>The running game's version, as the status shows it.</summary>
        string GameSupported { get; }
        /// <summary>The title of the live value, such as "Aspect Ratio".</summary>
        string ValueTitle { get; }
        string Value { get; }

        void Enable ();
        void Disable ();
        void Reset ();
        void UpdateValue ();
    }
}
