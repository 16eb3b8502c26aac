/*
 * Stores points in a TList by packing each one into a single boxed 32-bit integer, X in the low 16
 * bits and Y in the high 16 bits, and unpacks them on read through the Points indexer. Changes
 * made through AddPoint, PutPoint or DeletePoint go through GetChange, which raises OnChange
 * unless a BeginUpdate is still open.
 */
using System;using System.Collections;using System.ComponentModel;using System.Diagnostics;using System.Threading;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using Borland.Vcl;using Borland.Vcl.Consts;using ZALNETOR.Vcl;using Borland.Vcl.Types;using Borland.Vcl.Classes;using Borland.Vcl.Controls;using Borland.Vcl.ActnList;using Borland.Vcl.Contnrs;using Borland.Vcl.Graphics;using Borland.Vcl.ImgList;using Borland.Vcl.Menus;using Borland.Vcl.Forms;using Borland.Vcl.Dialogs;namespace ZALNETOR.Vcl.ZALNETORPointList {
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
public class TLMDPointList : TList
{
	internal TPoint GetPoint(int Index)
	{
		TPoint result = default;
		TPoint TPy = Borland.Vcl.Types.Unit.Point(0, 0);
		int l = default;
		// An index past the end returns (0, 0) instead of reading the list.
		if (Index <= Count - 1)
		{
			l = ZALNETORProcs.Unit.UnboxingInteger(base[Index]);
			TPy.X = (int)((ushort)l);
			// Example: (3, 2) is stored as 2*65536+3 = 131075; the low word gives X = 3 and the
			// high word gives Y = 2. Coordinates outside 0..65535 do not round-trip: X = -1 is
			// stored as 65535 and read back as 65535.
			TPy.Y = (int)(Borland.Vcl.Windows.Unit.HiWord((uint)(l)));
		}
		result = TPy;
		return result;
	}

	protected internal void GetChange(object Sender)
	{
		// Changes made while a BeginUpdate is open are silent; only a count of zero or below lets
		// the handler run.
		if (FUpdateCount <= 0)
		{
			if ((object)FOnChange != null)
			{
				FOnChange(Sender);
			}
		}
	}

	public void BeginUpdate()
	{
		FUpdateCount++;
	}

	public void EndUpdate(bool change)
	{
		// The count is decremented only while an update is open, so extra calls cannot drive it
		// negative; with change true, notification happens only once the outermost EndUpdate
		// brings the count to zero.
		if (FUpdateCount != 0)
		{
			FUpdateCount--;
			if (change)
			{
				GetChange(this);
			}
		}
	}

	public void PutPoint(int Index, [In] TPoint aValue)
	{
		if (Index <= Count - 1)
		{
			base[Index] = (object)Borland.Vcl.Windows.Unit.MakeLong((ushort)(aValue.X), (ushort)(aValue.Y));
			GetChange(this);
		}
	}

	public void AddPoint([In] TPoint aValue)
	{
		AddPoint(aValue.X, aValue.Y);
	}

	public void AddPoint(int X, int Y)
	{
		Add(ZALNETORProcs.Unit.BoxingInteger(Borland.Vcl.Windows.Unit.MakeLong((ushort)(X), (ushort)(Y))));
		GetChange(this);
	}

	public void DeletePoint(int Index)
	{
		Delete(Index);
		GetChange(this);
	}

	/// <summary>
	/// Copies this list into aValue, not the other way round: the target is cleared and refilled
	/// point by point, so its OnChange fires once per added point.
	/// </summary>
	public void Clone(TLMDPointList aValue)
	{
		if ((object)aValue != null)
		{
			aValue.Clear();
			int l = 0;
			int u = Count - 1;
			if (u >= l)
			{
				u += 1;
				for (int Index = l; Index != u; Index++)
				{
					aValue.AddPoint(this[Index]);
				}
			}
		}
	}
	[IndexerName("Points")]
	[BrowsableAttribute(false)]
	public new TPoint this[int Index]
	{
		get
		{
			return GetPoint(Index);
		}
		[param: In]
		set
		{
			PutPoint(Index, value);
		}
	}
	internal TNotifyEvent FOnChange;

	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnChange()
	{
		TNotifyEvent result = default;
		result = FOnChange;
		return result;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnChange(TNotifyEvent Value)
	{
		FOnChange = Value;
	}

	internal int FUpdateCount;
	/// <summary>
	/// Holds a single handler: adding replaces any earlier one, and removing clears it only when
	/// the same delegate is passed.
	/// </summary>
	[BrowsableAttribute(false)]
	public event TNotifyEvent OnChange
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			set_OnChange(value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			if (get_OnChange() == value) set_OnChange(null);
		}
	}
	static TLMDPointList()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
	}

	public TLMDPointList()
	{
	}
}
}
