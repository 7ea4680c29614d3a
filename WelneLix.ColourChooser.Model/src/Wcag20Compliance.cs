namespace WelneLix.ColourChooser.Model
{
    /// <summary>
    /// The WCAG 2.0 levels that one contrast ratio meets, for normal and for large text.
    /// </summary>
    public class Wcag20Compliance
    {
        public bool NormalTextAA { get; set; }

        public bool NormalTextAAA { get; set; }

        public bool LargeTextAA { get; set; }

        public bool LargeTextAAA { get; set; }
    }
}
