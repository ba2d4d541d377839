// Stand-in for the EnhancedGlassButton library's GlassButton, a drawn glass-look button that is
// not on this machine. It keeps the properties the designers set and draws as a plain Button.
using System.Drawing;
using System.Windows.Forms;

namespace EnhancedGlassButton
{
    public class GlassButton : Button
    {
        public Color AlternativeFocusBorderColor { get; set; }
        public bool AnimateGlow { get; set; }
        public int CornerRadius { get; set; }
        public Color GlowColor { get; set; }
        public Color OuterBorderColor { get; set; }
        public Color ShineColor { get; set; }
    }
}
