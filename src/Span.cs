/// <summary>
/// One horizontal pixel run in a row; StartX is inclusive and EndX exclusive.
/// </summary>
internal class Span
{
	public int StartX;

	public int EndX;

	public int Row;
}
