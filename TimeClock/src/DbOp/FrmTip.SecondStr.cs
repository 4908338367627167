/*
 * Formats a second count as hours, minutes and seconds with unit suffixes, dropping zero parts,
 * and holds the form's component container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TimeClock.DbOp;

public partial class FrmTip
{
	private IContainer components = null;

	/// <summary>
	/// For example, 3725 gives "1小时2分钟5秒", while 0 or a negative count gives "".
	/// </summary>
	internal static string GetSecondStr(int size)
	{
		string result = "";
		int h = size / 60 / 60;
		if (h > 0)
		{
			result = h + "小时";
		}
		int m = (size - h * 3600) / 60;
		if (m > 0)
		{
			result = result + m + "分钟";
		}
		int s = size - h * 3600 - m * 60;
		if (s > 0)
		{
			result = result + s + "秒";
		}
		return result;
	}
}
