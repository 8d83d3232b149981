using System;
using System.Collections.Generic;

/// <summary>
/// Holds one entrant's name, codes, status flags, per-game points and finishing time for both the
/// bracket and the points table.
/// </summary>
class CTrainer : IDisposable
{
	public string tName;
	public string eName;
	public string tCode;
	public Int32 isChecked;
	public Int32 isDefeated;
	public Int32 isExMode;
	public List<Int32> points;
	public DateTime goalTime;
	public Int32 isLate;

	public CTrainer()
	{
		tName = "";
		eName = "";
		tCode = "";
		isChecked = 1;
		isDefeated = 0;
		points = new List<Int32>();
		// DateTime.MinValue marks "no finishing time"; RewritePointMulti compares against it to
		// decide whether to print it.
		goalTime = DateTime.MinValue;
		isLate = 0;
	}

	public Int32 calcTotalPoint()
	{
		Int32 rt = 0;
		foreach (var p in points)
		{
			rt = p + rt;
		}
		return rt;
	}

	/// <summary>
	/// Identity is name plus code only, so two entries with the same pair compare equal whatever
	/// their points or flags.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
		{ return false; }

		if (GetType() != obj.GetType())
		{ return false; }

		CTrainer item = (CTrainer)obj;

		if((tName.Equals(item.tName)) && (tCode.Equals(item.tCode)))
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	// Equal entrants hash alike, from the same name and code that Equals compares.
	public override int GetHashCode()
	{
		return tName.GetHashCode() ^ tCode.GetHashCode();
	}
	
	protected virtual void Dispose(bool disposing)
	{
	}
	public void Dispose()
	{
		this.Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
