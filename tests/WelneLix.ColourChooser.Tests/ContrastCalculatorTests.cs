/*
 * Checks the contrast ratio's range and symmetry, the inclusive WCAG thresholds, and which shared
 * instance TextColourFor returns, using greys built from one channel value.
 */
using System.Drawing;
using WelneLix.ColourChooser.Model;
using Xunit;

namespace WelneLix.ColourChooser.Tests
{
    public class ContrastCalculatorTests
    {
        private readonly ContrastCalculator _calc = new ContrastCalculator();

        /// <summary>
        /// Setting all three channels alike makes the luminance depend on that one value.
        /// </summary>
        private static Colour Grey(int value)
        {
            return new Colour { ColourValue = Color.FromArgb(value, value, value) };
        }

        [Fact]
        public void RatioRunsFromOneToTwentyOneInEitherOrder()
        {
            // Black has luminance 0 and white has 1, so the ratio is (1 + 0.05) / (0 + 0.05) = 21.
            Assert.Equal(21, _calc.CalculateRatioForColours(ContrastCalculator.Dark, ContrastCalculator.Light), 6);
            Assert.Equal(21, _calc.CalculateRatioForColours(ContrastCalculator.Light, ContrastCalculator.Dark), 6);
            Assert.Equal(1, _calc.CalculateRatioForColours(Grey(0x77), Grey(0x77)), 6);
            // A 0x77 grey on white comes to about 4.48, just under the 4.5 normal-text AA
            // threshold.
            Assert.Equal(4.48, _calc.CalculateRatioForColours(Grey(0x77), ContrastCalculator.Light), 2);
            Assert.Equal(4.48, _calc.CalculateRatioForColours(ContrastCalculator.Light, Grey(0x77)), 2);
        }

        [Fact]
        public void WcagLevelsStartAtTheirThresholds()
        {
            // Each level is true at exactly its threshold and false just below it.
            Assert.False(_calc.CheckContrastRatioAgainstWcag20(2.99).LargeTextAA);
            Assert.True(_calc.CheckContrastRatioAgainstWcag20(3).LargeTextAA);

            var below = _calc.CheckContrastRatioAgainstWcag20(4.49);
            Assert.False(below.NormalTextAA);
            Assert.False(below.LargeTextAAA);
            var at = _calc.CheckContrastRatioAgainstWcag20(4.5);
            Assert.True(at.NormalTextAA);
            Assert.True(at.LargeTextAAA);

            Assert.False(_calc.CheckContrastRatioAgainstWcag20(6.99).NormalTextAAA);
            Assert.True(_calc.CheckContrastRatioAgainstWcag20(7).NormalTextAAA);
        }

        [Fact]
        public void TextColourIsTheSharedLightOnDarkAndDarkOnLight()
        {
            // Assert.Same checks identity: a dark grey gets the shared Light instance, and a light
            // grey gets the shared Dark instance.
            Assert.Same(ContrastCalculator.Light, _calc.TextColourFor(Grey(0x33)));
            Assert.Same(ContrastCalculator.Dark, _calc.TextColourFor(Grey(0xCC)));
        }
    }
}
