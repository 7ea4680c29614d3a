/*
 * Runs the GIMP and XML palette serialisers on in-memory streams, covering parsing from text,
 * exact written output, save-and-load round trips and namespace filtering.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using WelneLix.ColourChooser.Model;
using WelneLix.ColourChooser.Model.Serialisers;
using Xunit;

namespace WelneLix.ColourChooser.Tests
{
    public class SerialiserTests
    {
        /// <summary>
        /// The stream starts at position 0, ready for Load.
        /// </summary>
        private static MemoryStream StreamOf(string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text));
        }

        [Fact]
        public void GimpLoadReadsColourRowsAfterTheFirstCommentLine()
        {
            // The text has a header, name, columns and '#' line, then colour rows. The "Dark  \t
            // Red" row checks that whitespace runs in a name collapse to one space. The row
            // without a name checks that the name is empty, and the blank line must be skipped,
            // leaving three colours.
            var text = "GIMP Palette\nName: Test\nColumns: 3\n#\n255   0   0 Dark  \t Red\n  0 255   0\n\n  0   0 255 Blue\n";

            var palette = new GimpPaletteSerialiser().Load(StreamOf(text)).Palette;

            var colours = palette.ToList();
            Assert.Equal(3, colours.Count);
            Assert.Equal("Dark Red", colours[0].Name);
            Assert.Equal(Color.FromArgb(255, 0, 0), colours[0].ColourValue);
            Assert.Equal("", colours[1].Name);
            Assert.Equal(Color.FromArgb(0, 255, 0), colours[1].ColourValue);
            Assert.Equal("Blue", colours[2].Name);
            Assert.Equal(Color.FromArgb(0, 0, 255), colours[2].ColourValue);
            // Although each Add marks the palette changed, the loaded palette comes back unmarked.
            Assert.False(palette.IsChanged);
        }

        [Fact]
        public void GimpSaveWritesPaddedRowsAndLoadsBack()
        {
            var palette = new Palette();
            palette.Add(new Colour { Name = "Deep Blue", ColourValue = Color.FromArgb(5, 10, 200) });
            var output = new MemoryStream();

            new GimpPaletteSerialiser().Save(palette, output);

            // Save must leave the caller's stream open.
            Assert.True(output.CanWrite);
            var text = new StreamReader(new MemoryStream(output.ToArray())).ReadToEnd();
            // Each channel is right-aligned in three characters, and every line ends with a bare
            // newline.
            Assert.Equal("GIMP Palette\n# Saved by Colour Chooser\n  5  10 200 Deep Blue\n", text);
            // Load reads from the current position, so the stream must be rewound first.
            output.Position = 0;
            var loaded = new GimpPaletteSerialiser().Load(output).Palette.Single();
            Assert.Equal("Deep Blue", loaded.Name);
            Assert.Equal(Color.FromArgb(5, 10, 200), loaded.ColourValue);
        }

        [Fact]
        public void XmlSaveAndLoadKeepNameChannelsAndOpacity()
        {
            var palette = new Palette();
            // A non-default opacity shows that Opacity survives the round trip.
            palette.Add(new Colour { Name = "Glass", ColourValue = Color.FromArgb(10, 20, 30), Opacity = 40 });
            var stream = new MemoryStream();

            new XmlPaletteSerialiser().Save(palette, stream);
            stream.Position = 0;
            var loaded = new XmlPaletteSerialiser().Load(stream).Palette;

            var colour = loaded.Single();
            Assert.Equal("Glass", colour.Name);
            Assert.Equal(Color.FromArgb(10, 20, 30), colour.ColourValue);
            Assert.Equal(40, colour.Opacity);
            Assert.False(loaded.IsChanged);
        }

        [Fact]
        public void XmlLoadIgnoresColoursOutsideTheNamespace()
        {
            // The second colour resets the default namespace to empty, so it falls outside the
            // palette namespace; Single then checks that only Teal is loaded.
            var text = "<palette xmlns='http://palette-schema.example/xmlschema/colourchooser/palette/1'>"
                + "<colour><name>Teal</name><r>0</r><g>128</g><b>128</b><opacity>75</opacity></colour>"
                + "<colour xmlns=''><name>Stray</name><r>1</r><g>2</g><b>3</b><opacity>100</opacity></colour>"
                + "</palette>";

            var colour = new XmlPaletteSerialiser().Load(StreamOf(text)).Palette.Single();

            Assert.Equal("Teal", colour.Name);
            Assert.Equal(Color.FromArgb(0, 128, 128), colour.ColourValue);
            Assert.Equal(75, colour.Opacity);
        }
    }
}
