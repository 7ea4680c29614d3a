/*
 * Draws a dial, painting in a fixed order so later items cover earlier ones: coloured range bands,
 * then the base arc, scale lines and numbers, labels, and last the needle with its hub. Every
 * placement goes through AngleOf, which maps a value linearly onto the base arc's start and sweep,
 * and through PointAt or Circle, which turn an angle and radius into points or bounding squares
 * around Center. The Value setter clamps the value, sets each range's InRange flag and queues a
 * repaint, so ranges added afterwards are only marked when Value is next set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelneLix.Utils.Forms.Controls
{
	/// <summary>
	/// A dial that shows Value with a needle over an arc scale from MinValue to MaxValue, with
	/// coloured ranges, scale lines, scale numbers and labels.
	/// </summary>
	public class Gauge : Control
	{
		/// <summary>
		/// Written only by the Value setter, so it holds the value as clamped at the last set;
		/// later changes to MinValue or MaxValue do not re-clamp it.
		/// </summary>
		private float _value;

		/// <summary>
		/// The point all radii are measured from; it is not derived from the control's size.
		/// </summary>
		public Point Center { get; set; }
		public float MinValue { get; set; }
		/// <summary>
		/// With MinValue defaulting to 0, a new gauge has a 0 to 100 scale.
		/// </summary>
		public float MaxValue { get; set; } = 100F;

		/// <summary>
		/// Degrees clockwise from the x axis; AngleOf puts MinValue at BaseArcStart and MaxValue at
		/// BaseArcStart + BaseArcSweep.
		/// </summary>
		public int BaseArcStart { get; set; }
		public int BaseArcSweep { get; set; }
		public int BaseArcRadius { get; set; }
		public int BaseArcWidth { get; set; }
		public Color BaseArcColour { get; set; }

		public List<GaugeLabel> GaugeLabels { get; } = new List<GaugeLabel>();
		public List<GaugeRange> GaugeRanges { get; } = new List<GaugeRange>();

		/// <summary>
		/// Zero or less turns off every scale line and number, because DrawScale returns at once.
		/// </summary>
		public float ScaleLinesMajorStepValue { get; set; }
		public Color ScaleLinesMajorColor { get; set; }
		public int ScaleLinesMajorInnerRadius { get; set; }
		public int ScaleLinesMajorOuterRadius { get; set; }
		public int ScaleLinesMajorWidth { get; set; }
		public int ScaleLinesMinorTicks { get; set; }
		public Color ScaleLinesMinorColor { get; set; }
		public int ScaleLinesMinorInnerRadius { get; set; }
		public int ScaleLinesMinorOuterRadius { get; set; }
		public int ScaleLinesMinorWidth { get; set; }
		public Color ScaleLinesInterColor { get; set; }
		public int ScaleLinesInterInnerRadius { get; set; }
		public int ScaleLinesInterOuterRadius { get; set; }
		public int ScaleLinesInterWidth { get; set; }

		public string ScaleNumbersFormat { get; set; }
		public Color ScaleNumbersColor { get; set; }
		public int ScaleNumbersRadius { get; set; }
		public int ScaleNumbersRotation { get; set; }
		/// <summary>
		/// By major-line index: numbers go on lines StartScaleLine, then every StepScaleLines after
		/// it.
		/// </summary>
		public int ScaleNumbersStartScaleLine { get; set; }
		public int ScaleNumbersStepScaleLines { get; set; }

		public NeedleType NeedleType { get; set; }
		public int NeedleRadius { get; set; }
		public int NeedleWidth { get; set; }
		public Color NeedleColor1 { get; set; }
		public Color NeedleColor2 { get; set; }

		/// <summary>
		/// The value the needle points at, kept within MinValue and MaxValue. Setting it marks the
		/// ranges it lies in and repaints.
		/// </summary>
		public float Value
		{
			get { return _value; }
			set
			{
				// Max is applied before Min, so with MinValue 0 and MaxValue 10, setting 12 gives
				// 10 and setting -3 gives 0.
				_value = Math.Min(Math.Max(value, MinValue), MaxValue);
				foreach (var range in GaugeRanges)
				{
					// Both ends are inclusive, so a value on a shared boundary marks both
					// neighbouring ranges.
					range.InRange = _value >= range.StartValue && _value <= range.EndValue;
				}
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			foreach (var range in GaugeRanges)
			{
				var start = AngleOf(range.StartValue);
				// The sweep is negative when EndValue is below StartValue, and the band then runs
				// the other way.
				var sweep = AngleOf(range.EndValue) - start;
				using (var path = new GraphicsPath())
				using (var brush = new SolidBrush(range.Colour))
				{
					// The outer arc runs forward and the inner arc runs back; closing the figure
					// joins them into a ring segment between the two radii.
					path.AddArc(Circle(range.OuterRadius), start, sweep);
					path.AddArc(Circle(range.InnerRadius), start + sweep, -sweep);
					path.CloseFigure();
					g.FillPath(brush, path);
				}
			}

			// Uses its own start and sweep rather than AngleOf, so the drawn arc can differ from
			// the scale's extent.
			using (var pen = new Pen(BaseArcColour, BaseArcWidth))
			{
				g.DrawArc(pen, Circle(BaseArcRadius), BaseArcStart, BaseArcSweep);
			}

			DrawScale(g);

			foreach (var label in GaugeLabels)
			{
				using (var brush = new SolidBrush(label.Color))
				{
					g.DrawString(label.Text, Font, brush, label.Position);
				}
			}

			var angle = AngleOf(_value);
			using (var pen = new Pen(NeedleColor1, NeedleWidth))
			{
				g.DrawLine(pen, Center, PointAt(angle, NeedleRadius));
			}
			using (var brush = new SolidBrush(NeedleColor2))
			{
				// The hub circle's radius is NeedleWidth plus 2; for a width of 3 it is a 10 by 10
				// disc covering the needle's root.
				var hub = NeedleWidth + 2;
				g.FillEllipse(brush, Center.X - hub, Center.Y - hub, 2 * hub, 2 * hub);
			}
		}

		private void DrawScale(Graphics g)
		{
			// This also stops the loop below from never advancing when the step is zero.
			if (ScaleLinesMajorStepValue <= 0) { return; }
			// Splits each major interval into ticks + 1 parts; for a step of 10 and 4 ticks, minor
			// lines fall at 2, 4, 6 and 8 past each major.
			var minorStep = ScaleLinesMajorStepValue / (ScaleLinesMinorTicks + 1);
			var majorIndex = 0;
			for (var major = MinValue; major <= MaxValue; major += ScaleLinesMajorStepValue, majorIndex++)
			{
				DrawScaleLine(g, major, ScaleLinesMajorColor, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius, ScaleLinesMajorWidth);

				if (majorIndex >= ScaleNumbersStartScaleLine && ScaleNumbersStepScaleLines > 0 && (majorIndex - ScaleNumbersStartScaleLine) % ScaleNumbersStepScaleLines == 0)
				{
					DrawScaleNumber(g, major);
				}

				// After the last major line that fits, this stops inter and minor lines from being
				// drawn beyond MaxValue.
				if (major + ScaleLinesMajorStepValue > MaxValue) { break; }

				// The midpoint line is drawn before the minor lines, so a minor line that lands on
				// the midpoint (any odd tick count) covers it.
				DrawScaleLine(g, major + ScaleLinesMajorStepValue / 2, ScaleLinesInterColor, ScaleLinesInterInnerRadius, ScaleLinesInterOuterRadius, ScaleLinesInterWidth);
				for (var tick = 1; tick <= ScaleLinesMinorTicks; tick++)
				{
					DrawScaleLine(g, major + tick * minorStep, ScaleLinesMinorColor, ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius, ScaleLinesMinorWidth);
				}
			}
		}

		private void DrawScaleLine(Graphics g, float value, Color colour, int innerRadius, int outerRadius, int width)
		{
			var angle = AngleOf(value);
			using (var pen = new Pen(colour, width))
			{
				g.DrawLine(pen, PointAt(angle, innerRadius), PointAt(angle, outerRadius));
			}
		}

		private void DrawScaleNumber(Graphics g, float value)
		{
			var text = value.ToString(ScaleNumbersFormat);
			var size = g.MeasureString(text, Font);
			var place = PointAt(AngleOf(value), ScaleNumbersRadius);
			// The translate and rotate below must be undone, or every later label and the needle
			// would be drawn shifted and turned.
			var state = g.Save();
			g.TranslateTransform(place.X, place.Y);
			g.RotateTransform(ScaleNumbersRotation);
			using (var brush = new SolidBrush(ScaleNumbersColor))
			{
				// Offsetting by half the measured size centres the text on the scale point, so the
				// rotation turns it about that point.
				g.DrawString(text, Font, brush, -size.Width / 2, -size.Height / 2);
			}
			g.Restore(state);
		}

		/// <summary>
		/// The angle in degrees, clockwise from the x axis, at which a value lies on the scale.
		/// </summary>
		private float AngleOf(float value)
		{
			// For example, with a start of 180, a sweep of 180 and a 0 to 10 scale, the value 5
			// gives 270, which points straight up.
			return BaseArcStart + (value - MinValue) / (MaxValue - MinValue) * BaseArcSweep;
		}

		private PointF PointAt(float angle, int radius)
		{
			// With the y axis pointing down, positive angles turn clockwise on screen; angle 270
			// at radius 45 from (50,50) gives (50,5).
			var radians = angle * Math.PI / 180;
			return new PointF(Center.X + (float)(radius * Math.Cos(radians)), Center.Y + (float)(radius * Math.Sin(radians)));
		}

		private Rectangle Circle(int radius)
		{
			return new Rectangle(Center.X - radius, Center.Y - radius, 2 * radius, 2 * radius);
		}
	}
}
