namespace WelneLix.ColourChooser.Model
{
    /// <summary>
    /// What a serialiser's Load hands back to its caller.
    /// </summary>
    public class LoadPaletteResult
    {
        public Palette Palette { get; private set; }

        public void SetPalette(Palette palette)
        {
            Palette = palette;
        }
    }
}
