/*
 * Drives the real dialog through Program.CreateForm, using a temporary GIMP palette file and
 * #777777 as the current colour, and checks the named controls' colours, texts and gauge values.
 * The constructor builds a fresh file and form for each test, and Dispose removes both. The last
 * test paints a standalone Gauge to bitmaps and samples pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelneLix.ColourChooser.Forms;
using WelneLix.ColourChooser.Model;
using WelneLix.Utils.Forms.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelneLix.ColourChooser.Tests
{
	public class ContrastFormTests : IDisposable
	{
		/// <summary>
		/// The ".gpl" ending makes CreateForm choose the GIMP serialiser.
		/// </summary>
		private readonly string _paletteFile = Path.GetTempFileName() + ".gpl";
		private readonly ContrastForm _form;

		public ContrastFormTests()
		{
			// The Mid Grey row repeats the current colour, so the dropdowns list #777777 twice.
			File.WriteAllText(_paletteFile, "GIMP Palette\nName: Test\n#\n119 119 119 Mid Grey\n255 204   0 Sunflower\n");
			_form = Program.CreateForm(_paletteFile, "#777777");
			_form.Show();
		}

		public void Dispose()
		{
			_form.Dispose();
			File.Delete(_paletteFile);
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches nested controls; Single throws if the name is missing or repeated.
			return (T)_form.Controls.Find(name, true).Single();
		}

		private void AssertShows(Color background, Color text, string ratio, string normal, string large)
		{
			// Comparing ToArgb values avoids Color equality, which also compares names, so
			// Color.Black matches an unnamed 0,0,0.
			Assert.Equal(background.ToArgb(), Find<Panel>("compareColourPanel").BackColor.ToArgb());
			Assert.Equal(text.ToArgb(), Find<Panel>("compareContrastPanel").BackColor.ToArgb());
			Assert.Equal(text.ToArgb(), Find<Label>("compareContrastLabel1").ForeColor.ToArgb());
			Assert.Equal(ratio, Find<Label>("ratioLabel").Text);
			Assert.Equal(normal, Find<Label>("wcagNormalCompliance").Text);
			Assert.Equal(large, Find<Label>("wcagLargeCompliance").Text);
			// "4.69:1" becomes 4.69, and both gauges must show that ratio to two decimal places.
			var value = float.Parse(ratio.Replace(":1", ""));
			Assert.Equal(value, Find<Gauge>("normalWcagGauge").Value, 2);
			Assert.Equal(value, Find<Gauge>("largeWcagGauge").Value, 2);
		}

		[Fact]
		public void OpensOnTheCurrentColourWithTheCalculatorsTextColour()
		{
			var background = Find<ComboBox>("compareBackgroundDropdown");
			var foreground = Find<ComboBox>("compareForegroundDropdown");

			// Black and White come first, then the current colour, then the palette entries in
			// file order, each shown as a name with its hex value.
			var expected = new[] { "Black (#000000)", "White (#FFFFFF)", "Current colour (#777777)", "Mid Grey (#777777)", "Sunflower (#FFCC00)" };
			Assert.Equal(expected, background.Items.Cast<object>().Select(background.GetItemText));
			Assert.Equal(expected, foreground.Items.Cast<object>().Select(foreground.GetItemText));
			// The background starts on the current colour and the foreground on Black, because
			// black gives 4.69 against this grey and white gives only 4.48.
			Assert.Equal(2, background.SelectedIndex);
			Assert.Equal(0, foreground.SelectedIndex);
			AssertShows(Color.FromArgb(0x77, 0x77, 0x77), Color.Black, "4.69:1", "AA", "AAA");
		}

		[Fact]
		public void CurrentColourFromThePaletteKeepsItsName()
		{
			// Here the current colour is the palette's own entry rather than a new unnamed one.
			var entry = new Colour { Name = "Mid Grey", ColourValue = Color.FromArgb(0x77, 0x77, 0x77) };
			var palette = new Palette();
			palette.Add(entry);

			using (var form = new ContrastForm(entry, palette))
			{
				form.Show();
				var background = (ComboBox)form.Controls.Find("compareBackgroundDropdown", true).Single();
				Assert.Equal("Mid Grey (#777777)", background.GetItemText(background.Items[3]));
				Assert.Equal(2, background.SelectedIndex);
			}
			// The form must leave the entry's name as it was.
			Assert.Equal("Mid Grey", entry.Name);
		}

		[Fact]
		public void ChoosingColoursUpdatesPreviewRatioAndLevels()
		{
			Find<ComboBox>("compareBackgroundDropdown").SelectedIndex = 1;
			AssertShows(Color.White, Color.Black, "21:1", "AAA", "AAA");

			Find<ComboBox>("compareForegroundDropdown").SelectedIndex = 3;
			// 4.48 is below 4.5, so normal text fails, but it clears 3, so large text reaches AA.
			AssertShows(Color.White, Color.FromArgb(0x77, 0x77, 0x77), "4.48:1", "Fail", "AA");
		}

		[Fact]
		public void SwapTradesTheSelections()
		{
			Find<Button>("swapButton").PerformClick();

			Assert.Equal(0, Find<ComboBox>("compareBackgroundDropdown").SelectedIndex);
			Assert.Equal(2, Find<ComboBox>("compareForegroundDropdown").SelectedIndex);
			// The ratio is symmetric, so swapping keeps 4.69 and the same levels.
			AssertShows(Color.Black, Color.FromArgb(0x77, 0x77, 0x77), "4.69:1", "AA", "AAA");
		}

		[Fact]
		public void GaugeDrawsRangeBandAndNeedleAtValue()
		{
			// A 0 to 10 scale on the upper half circle, from 180 to 360 degrees.
			var gauge = new Gauge
			{
				Size = new Size(100, 100), Center = new Point(50, 50), MinValue = 0, MaxValue = 10,
				BaseArcStart = 180, BaseArcSweep = 180, BaseArcRadius = 40, BaseArcWidth = 1, BaseArcColour = Color.Gray,
				NeedleRadius = 45, NeedleWidth = 3, NeedleColor1 = Color.Blue, NeedleColor2 = Color.Blue
			};
			gauge.GaugeRanges.Add(new GaugeRange { Colour = Color.Red, StartValue = 0, EndValue = 10, InnerRadius = 20, OuterRadius = 40 });

			// Each call redraws the gauge, so the sampled pixel reflects the Value at that moment.
			Func<int, int, Color> pixel = (x, y) =>
			{
				using (var bitmap = new Bitmap(100, 100))
				{
					gauge.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 100));
					return bitmap.GetPixel(x, y);
				}
			};

			gauge.Value = 0;
			// (50,20) is 30 pixels straight up, inside the 20 to 40 band at 270 degrees.
			Assert.Equal(Color.Red.ToArgb(), pixel(50, 20).ToArgb());
			// Value 0 maps to 180 degrees, so the needle points left through (35,50).
			Assert.Equal(Color.Blue.ToArgb(), pixel(35, 50).ToArgb());
			gauge.Value = 10;
			Assert.Equal(Color.Blue.ToArgb(), pixel(65, 50).ToArgb());
			// The needle has moved right, and the hub's radius of 5 does not reach x = 35.
			Assert.NotEqual(Color.Blue.ToArgb(), pixel(35, 50).ToArgb());
			// 10 equals the range's EndValue, and the bounds are inclusive.
			Assert.True(gauge.GaugeRanges[0].InRange);
		}
	}
}
