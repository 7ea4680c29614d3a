using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WelneLix.ColourChooser.Model;
using WelneLix.ColourChooser.Model.Serialisers;

namespace WelneLix.ColourChooser.Forms
{
	public static class Program
	{
		/// <summary>
		/// Shows the contrast dialog for a palette file (".gpl" is read as a GIMP palette, any other
		/// as XML) and a current colour in HTML form, e.g. "#336699".
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(CreateForm(args[0], args[1]));
		}

		public static ContrastForm CreateForm(string paletteFile, string htmlColour)
		{
			IPaletteSerialiser serialiser = paletteFile.EndsWith(".gpl", StringComparison.OrdinalIgnoreCase)
				? (IPaletteSerialiser)new GimpPaletteSerialiser()
				: new XmlPaletteSerialiser();

			using (var input = File.OpenRead(paletteFile))
			{
				var palette = serialiser.Load(input).Palette;
				return new ContrastForm(new Colour { ColourValue = ColorTranslator.FromHtml(htmlColour) }, palette);
			}
		}
	}
}
