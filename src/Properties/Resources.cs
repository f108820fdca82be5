/*
 * Each read of Donate asks the embedded WidescreenFixer.Properties.Resources table for the object
 * named "Donate" and casts it to a Bitmap; a missing resource gives null.
 */
namespace WidescreenFixer.Properties
{
    /// <summary>
    /// The program's art, from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static readonly global::System.Resources.ResourceManager resourceManager =
            new global::System.Resources.ResourceManager("WidescreenFixer.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap Donate
        {
            get { return ((global::System.Drawing.Bitmap)(resourceManager.GetObject("Donate"))); }
        }
    }
}
