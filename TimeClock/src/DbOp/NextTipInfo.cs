/*
 * A postpone choice: minutes to delay, and the label the list shows through ToString.
 */
namespace TimeClock.DbOp;

public class NextTipInfo
{
	public int minute = 0;

	public string Title = "";

	public override string ToString()
	{
		return Title;
	}
}
