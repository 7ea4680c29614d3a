/*
 * Reads and writes palettes as namespaced XML, with one colour element per colour holding name, r,
 * g, b and opacity children. Load parses the stream and builds a Colour from each matching
 * element. It then calls NotChanged and wraps the palette in a LoadPaletteResult. Save builds the
 * same shape and writes it as indented UTF-8.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WelneLix.ColourChooser.Model.Serialisers
{
    public class XmlPaletteSerialiser : IPaletteSerialiser
    {
        private readonly XNamespace _ns = "http://palette-schema.example/xmlschema/colourchooser/palette/1";

        public LoadPaletteResult Load(Stream input)
        {
            // A null XmlResolver stops the reader from resolving external entities or DTDs.
            var xdoc = XDocument.Load(new XmlTextReader(input) { XmlResolver = null });

            var palette = new Palette();

            // Only colour elements in this namespace are read, so elements outside it are skipped.
            var colours = xdoc.Root.Elements(_ns + "colour");

            foreach (var colour in colours)
            {
                var name = colour.Element(_ns + "name").Value;

                // If a child element is missing, Element returns null and reading Value throws.
                // Non-numeric text makes int.Parse throw, and values outside 0 to 255 make
                // Color.FromArgb throw.
                var r = int.Parse(colour.Element(_ns + "r").Value);
                var g = int.Parse(colour.Element(_ns + "g").Value);
                var b = int.Parse(colour.Element(_ns + "b").Value);

                var opacity = int.Parse(colour.Element(_ns + "opacity").Value);

                palette.Add(new Colour
                {
                    ColourValue = Color.FromArgb(r, g, b),
                    Opacity = opacity,
                    Name = name
                });

            }

            palette.NotChanged();
            var result = new LoadPaletteResult();
            result.SetPalette(palette);

            return result;
        }

        public void Save(Palette palette, Stream output)
        {
            // The query runs when the document is built, so colours appear in the palette's
            // iteration order.
            var xdoc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement(_ns + "palette",
                    from x in palette
                    select new XElement(_ns + "colour",
                        new XElement(_ns + "name", x.Name),
                        new XElement(_ns + "r", x.ColourValue.R),
                        new XElement(_ns + "g", x.ColourValue.G),
                        new XElement(_ns + "b", x.ColourValue.B),
                        new XElement(_ns + "opacity", x.Opacity)))
                );

            var writer = new XmlTextWriter(output, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            xdoc.WriteTo(writer);
            // The writer is flushed but not closed, which leaves the output stream open for the
            // caller.
            writer.Flush();
        }
    }
}
