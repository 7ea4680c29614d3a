/*
 * Load reads a palette from a stream, and Save writes a palette to a stream.
 */
using System.IO;

namespace WelneLix.ColourChooser.Model.Serialisers
{
    public interface IPaletteSerialiser
    {
        LoadPaletteResult Load(Stream input);

        void Save(Palette palette, Stream output);
    }
}
