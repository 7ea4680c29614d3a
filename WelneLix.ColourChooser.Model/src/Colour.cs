using System.Drawing;

namespace WelneLix.ColourChooser.Model
{
    /// <summary>
    /// One named colour of a palette, with an opacity kept apart from its Color.
    /// </summary>
    public class Colour
    {
        public string Name { get; set; }

        public Color ColourValue { get; set; }

        /// <summary>
        /// A percentage; a new colour is fully opaque.
        /// </summary>
        public int Opacity { get; set; } = 100;

        /// <summary>
        /// Six upper-case hex digits, RRGGBB, without a leading '#'.
        /// </summary>
        public string HexDescription
        {
            get { return string.Format("{0:X2}{1:X2}{2:X2}", ColourValue.R, ColourValue.G, ColourValue.B); }
        }
    }
}
