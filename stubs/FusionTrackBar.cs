// Stand-in for the outside FusionTrackBar control, which no package registry serves:
// a plain TrackBar does all that MainForm asks of it.
namespace Fusionbird.FusionToolkit.FusionTrackBar
{
    public class FusionTrackBar : System.Windows.Forms.TrackBar
    {
    }
}
