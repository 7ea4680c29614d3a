using System;
using System.Drawing;

namespace WelneLix.ColourChooser.Model
{
    /// <summary>
    /// Works out WCAG 2.0 contrast ratios between colours and the levels they meet.
    /// </summary>
    public class ContrastCalculator
    {
        /// <summary>
        /// The one shared black; TextColourFor hands back this very instance.
        /// </summary>
        public static readonly Colour Dark = new Colour { Name = "Black", ColourValue = Color.FromArgb(0, 0, 0) };

        /// <summary>
        /// The one shared white; TextColourFor hands back this very instance.
        /// </summary>
        public static readonly Colour Light = new Colour { Name = "White", ColourValue = Color.FromArgb(255, 255, 255) };

        /// <summary>
        /// The contrast ratio from 1 to 21, the same in either argument order.
        /// </summary>
        public double CalculateRatioForColours(Colour first, Colour second)
        {
            var firstLuminance = RelativeLuminance(first.ColourValue);
            var secondLuminance = RelativeLuminance(second.ColourValue);

            return (Math.Max(firstLuminance, secondLuminance) + 0.05) / (Math.Min(firstLuminance, secondLuminance) + 0.05);
        }

        /// <summary>
        /// Dark or Light, whichever contrasts more with the background.
        /// </summary>
        public Colour TextColourFor(Colour background)
        {
            return CalculateRatioForColours(background, Dark) >= CalculateRatioForColours(background, Light) ? Dark : Light;
        }

        public Wcag20Compliance CheckContrastRatioAgainstWcag20(double ratio)
        {
            return new Wcag20Compliance
            {
                NormalTextAA = ratio >= 4.5,
                NormalTextAAA = ratio >= 7,
                LargeTextAA = ratio >= 3,
                LargeTextAAA = ratio >= 4.5
            };
        }

        private static double RelativeLuminance(Color colour)
        {
            return 0.2126 * Linearise(colour.R) + 0.7152 * Linearise(colour.G) + 0.0722 * Linearise(colour.B);
        }

        private static double Linearise(byte value)
        {
            var c = value / 255.0;
            return c <= 0.03928 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4);
        }
    }
}
