using System.Drawing;

namespace WelneLix.Utils.Forms.Controls
{
	/// <summary>
	/// A coloured band of a Gauge between two radii, from StartValue to EndValue on its scale.
	/// </summary>
	public class GaugeRange
	{
		public string Name { get; set; }
		public Color Colour { get; set; }
		public float StartValue { get; set; }
		public float EndValue { get; set; }
		public int InnerRadius { get; set; }
		public int OuterRadius { get; set; }

		/// <summary>
		/// Whether the gauge's Value lies in this range; the gauge sets it when its Value changes.
		/// </summary>
		public bool InRange { get; set; }
	}
}
