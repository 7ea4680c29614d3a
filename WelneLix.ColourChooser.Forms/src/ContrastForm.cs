/*
 * A dialog for comparing two colours: each dropdown offers the calculator's dark and light
 * colours, a copy of the given colour and every palette colour. Each selection recolours the
 * preview panel and calls UpdateContrastRatio. That method computes the ratio only when both
 * dropdowns hold a Colour, and then hands it to UpdateWcagResults, which sets the compliance
 * labels and both gauges. On load, the background starts on the copied colour and the text on the
 * colour the calculator picks for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using WelneLix.ColourChooser.Model;
using System.Diagnostics;

namespace WelneLix.ColourChooser.Forms
{
	public partial class ContrastForm : Form
	{
		private const string Wcag20Url = "http://www.w3.org/TR/WCAG20/";

		/// <summary>
		/// One calculator serves the initial text colour, the ratio and the WCAG check.
		/// </summary>
		private ContrastCalculator _calc = new ContrastCalculator();
		private readonly Colour _colour;
		private readonly Palette _palette;

		public ContrastForm(Colour colour, Palette palette)
		{
			// The form keeps its own copy, so naming it "Current colour" leaves the caller's colour
			// and any palette entry it came from as they are.
			_colour = new Colour { Name = "Current colour", ColourValue = colour.ColourValue, Opacity = colour.Opacity };
			_palette = palette;
			InitializeComponent();
		}

		private void ContrastForm_Load(object sender, EventArgs e)
		{
			var textColour = _calc.TextColourFor(_colour);

			// Display and value members are set before DataSource, so the items are shown through
			// DisplayText from the first bind.
			compareBackgroundDropdown.DisplayMember = "DisplayText";
			compareForegroundDropdown.DisplayMember = "DisplayText";
			compareBackgroundDropdown.ValueMember = "Colour";
			compareForegroundDropdown.ValueMember = "Colour";
			// Each dropdown gets its own list from a separate call; binding one list object to
			// both would share a currency manager, making them select together.
			compareBackgroundDropdown.DataSource = GetContrastDropdownItems();
			compareForegroundDropdown.DataSource = GetContrastDropdownItems();

			// This selects by value; the copy is in the list because GetContrastDropdownItems adds
			// _colour itself.
			compareBackgroundDropdown.SelectedValue = _colour;
			compareForegroundDropdown.SelectedValue = textColour;
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private IEnumerable<ContrastComboBoxItem> GetContrastDropdownItems()
		{
			var list = new List<ContrastComboBoxItem>();

			list.Add(new ContrastComboBoxItem { Colour = ContrastCalculator.Dark });
			list.Add(new ContrastComboBoxItem { Colour = ContrastCalculator.Light });
			// The copy is listed even when the same colour value is also in the palette, so it can
			// appear twice.
			list.Add(new ContrastComboBoxItem { Colour = _colour });

			foreach (var c in _palette)
			{
				list.Add(new ContrastComboBoxItem { Colour = c });
			}

			return list;
		}

		private void compareBackgroundDropdown_SelectedIndexChanged(object sender, EventArgs e)
		{
			var colour = compareBackgroundDropdown.SelectedValue as Colour;
			if (colour != null)
			{
				compareColourPanel.BackColor = colour.ColourValue;
			}
			UpdateContrastRatio();
		}

		private void compareForegroundDropdown_SelectedIndexChanged(object sender, EventArgs e)
		{
			var colour = compareForegroundDropdown.SelectedValue as Colour;
			if (colour != null)
			{
				compareContrastPanel.BackColor = colour.ColourValue;
				compareContrastLabel1.ForeColor = colour.ColourValue;
				compareContrastLabel2.ForeColor = colour.ColourValue;
			}
			UpdateContrastRatio();
		}

		private void swapButton_Click(object sender, EventArgs e)
		{
			var backgroundIndex = compareBackgroundDropdown.SelectedIndex;
			// Between these two assignments, both dropdowns briefly hold the same index and the
			// ratio is computed once for that pair. The second assignment then fires the
			// foreground handler, which gives the final result.
			compareBackgroundDropdown.SelectedIndex = compareForegroundDropdown.SelectedIndex;
			compareForegroundDropdown.SelectedIndex = backgroundIndex;
		}

		private void UpdateContrastRatio()
		{
			var background = compareBackgroundDropdown.SelectedValue as Colour;
			var foreground = compareForegroundDropdown.SelectedValue as Colour;

			if (background != null && foreground != null)
			{
				var ratio = _calc.CalculateRatioForColours(background, foreground);
				// For example, 3.14159 shows as "3.14:1" and 21 as "21:1".
				ratioLabel.Text = ratio.ToString("0.##") + ":1";
				UpdateWcagResults(ratio);
			}
		}

		private void UpdateWcagResults(double ratio)
		{
			var level = _calc.CheckContrastRatioAgainstWcag20(ratio);

			// Higher levels are tested first so the best passing level is shown; AA and AAA share
			// green, only Fail differs.
			if (level.LargeTextAAA)
			{
				wcagLargeCompliance.Text = "AAA";
				wcagLargeCompliance.ForeColor = System.Drawing.Color.Green;
			}
			else if (level.LargeTextAA)
			{
				wcagLargeCompliance.Text = "AA";
				wcagLargeCompliance.ForeColor = System.Drawing.Color.Green;
			}
			else
			{
				wcagLargeCompliance.Text = "Fail";
				wcagLargeCompliance.ForeColor = System.Drawing.Color.DarkRed;
			}

			if (level.NormalTextAAA)
			{
				wcagNormalCompliance.Text = "AAA";
				wcagNormalCompliance.ForeColor = System.Drawing.Color.Green;
			}
			else if (level.NormalTextAA)
			{
				wcagNormalCompliance.Text = "AA";
				wcagNormalCompliance.ForeColor = System.Drawing.Color.Green;
			}
			else
			{
				wcagNormalCompliance.Text = "Fail";
				wcagNormalCompliance.ForeColor = System.Drawing.Color.DarkRed;
			}

			normalWcagGauge.Value = Convert.ToSingle(ratio);
			largeWcagGauge.Value = Convert.ToSingle(ratio);
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(Wcag20Url);
		}
	}

	internal class ContrastComboBoxItem
	{
		/// <summary>
		/// For example, an item named "Current colour" shows as "Current colour (#" followed by its
		/// hex description and ")".
		/// </summary>
		public string DisplayText { get { return string.Format("{0} (#{1})", Colour.Name, Colour.HexDescription); } }
		public Colour Colour { get; set; }
	}
}
