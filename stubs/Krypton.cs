// Stand-in for the Krypton toolkit (not served here): only the palette manager component that
// MainForm2's designer creates. The palette changes nothing in this stand-in.
using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteModeManager
    {
        ProfessionalSystem,
        SparkleBlue,
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }
}
