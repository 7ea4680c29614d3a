using System.Drawing;

namespace WelneLix.Utils.Forms.Controls
{
	/// <summary>
	/// A text that a Gauge draws at a fixed place, in the gauge's font.
	/// </summary>
	public class GaugeLabel
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public Point Position { get; set; }
		public Color Color { get; set; }
	}
}
