namespace WelneLix.Utils.Forms.Controls
{
	/// <summary>
	/// How a Gauge draws its needle; Simple is a plain line.
	/// </summary>
	public enum NeedleType
	{
		Simple
	}
}
