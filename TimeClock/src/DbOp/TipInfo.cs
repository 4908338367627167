/*
 * Reminder record with schedule fields, where State_Str turns state codes 0, 100 and -1 into
 * status text and gives an empty string for any other code.
 */
using System;

namespace TimeClock.DbOp;

public class TipInfo
{
	public int Id;

	public bool Enabled = true;

	public DateTime? NextTipTime = null;

	public int Modtype = 0;

	public int state = 0;

	public DateTime? StartTime = null;

	public DateTime? EndTime = null;

	public string State_Str
	{
		get
		{
			string result = "";
			switch (state)
			{
			case 0:
				result = "未完成";
				break;
			case 100:
				result = "已完成";
				break;
			case -1:
				result = "任务作废";
				break;
			}
			return result;
		}
	}
}
