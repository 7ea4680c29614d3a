using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace WelneLix.ColourChooser.Model.Serialisers
{
    /// <summary>
    /// Reads and writes the GIMP palette text format: a header, opening rows, then one "R G B name"
    /// line per colour.
    /// </summary>
    public class GimpPaletteSerialiser : IPaletteSerialiser
    {
        private const string Header = "GIMP Palette";

        public LoadPaletteResult Load(Stream input)
        {
            var palette = new Palette();

            // The reader detects the encoding from a byte order mark, and disposing it also closes
            // the input stream.
            using (var reader = new StreamReader(input, true))
            {
                var headerFound = false;
                while (!reader.EndOfStream)
                {
                    var line = reader.ReadLine();
                    // A row that starts with a number is a colour, even with no comment line before it.
                    headerFound = headerFound || char.IsDigit(line.TrimStart().FirstOrDefault());

                    if (headerFound)
                    {
                        // Lines of colours
                        var parts = line.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries); // Sequential whitespace expected
                        // Lines with fewer than three parts (blank lines) are skipped without error.
                        if (parts.Length >= 3)
                        {
                            // As long as there is: R, G and B; a colour with no name gets an empty one
                            palette.Add(new Colour
                            {
                                ColourValue = GetColourValueFromParts(parts),
                                Name = GetNameFromParts(parts)
                            });
                        }
                    }
                    else
                    {
                        // Whilst the header has not been found, we are still in the opening rows

                        // Ignore the "Name" and "Columns" metadata fields
                        if (line.StartsWith("Name: ")) { continue; }
                        // The first comment line, or the first colour row, ends the opening rows, so
                        // metadata such as "Columns:" before it is never read as a colour.
                        if (line.StartsWith("#"))
                        {
                            headerFound = true;

                            // Nothing else on the header line is parsed - this is a comment.
                            continue;
                        }
                    }
                }
            }

            // A freshly loaded palette is marked unchanged, so loading alone does not count as an
            // edit.
            palette.NotChanged();
            var result = new LoadPaletteResult();
            result.SetPalette(palette);

            return result;
        }

        public void Save(Palette palette, Stream output)
        {
            // The writer is flushed but not disposed, so the caller's stream stays open.
            var writer = new StreamWriter(output, Encoding.UTF8);
            // Unix line endings are used on every platform.
            writer.NewLine = "\n";

            writer.WriteLine(Header);
            writer.WriteLine("# Saved by Colour Chooser");

            foreach (var colour in palette)
            {
                writer.WriteLine(ColourToLine(colour));
            }

            writer.Flush();
        }

        private string GetNameFromParts(IList<string> parts)
        {
            var name = "";
            if (parts.Count > 3)
            {
                // There is a name specified, let's get it from the remaining parts

                // Parts 0,1,2 are the numbers (read as RGB), so start at index 3
                for (var i = 3; i < parts.Count; i++)
                {
                    // Runs of whitespace inside the name collapse to single spaces, so "Dark  Red"
                    // loads as "Dark Red".
                    if (name.Length > 0) { name += " "; }
                    name += parts[i];
                }
            }

            return name;
        }

        private Color GetColourValueFromParts(string[] parts)
        {
            // Non-numeric values throw FormatException, and values outside 0 to 255 make FromArgb
            // throw ArgumentException.
            return Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }

        private string ColourToLine(Colour colour)
        {
            // Each channel is padded to three characters, e.g. 5 is written as "  5".
            return string.Format("{0} {1} {2} {3}",
                colour.ColourValue.R.ToString().PadLeft(3),
                colour.ColourValue.G.ToString().PadLeft(3),
                colour.ColourValue.B.ToString().PadLeft(3),
                colour.Name);
        }
    }
}
