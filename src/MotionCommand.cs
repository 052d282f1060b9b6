/// <summary>
/// Holds a motion code, "m" by default, with X and Y coordinates.
/// </summary>
internal class MotionCommand
{
	public string Code = "m";

	public double X;

	public double Y;
}
