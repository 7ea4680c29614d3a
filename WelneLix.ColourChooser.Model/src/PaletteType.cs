/*
 * Names three palette file formats; the members take the default values 0, 1 and 2.
 */
namespace WelneLix.ColourChooser.Model
{
    public enum PaletteType
    {
        ColourChooserXml,
        AdobeSwatchExchange,
        GimpPalette
    }
}
