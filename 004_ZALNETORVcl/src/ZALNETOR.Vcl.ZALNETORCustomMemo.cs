/*
 * Presents a memo's contents through a strings-style interface, forwarding every read and edit to
 * the owning TLMDCustomMemo. Whole-text operations go through the memo's Text, and line operations
 * call the memo's line methods by index. Stream and file loading read from the current position to
 * the end, then either replace the memo text or append to it, depending on AdditiveLoadFrom.
 */
using Borland.Delphi;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	public class TLMDMemoStrings : TLMDObject
	{
		public enum iz : byte
		{
			zp = 0
		}

	/// <summary>
	/// Set only by the CreateExt constructor; the forwarding members rely on it being assigned.
	/// </summary>
	protected internal TLMDCustomMemo FOwnerMemo = default;

	protected internal bool FAdditiveLoadFrom = default;

    internal string GetLine( int index )
    {
    string result = default;
    	result = FOwnerMemo.GetLine(index);

    	return result;
    }

    internal void SetLine( int index, [In()] string aValue )
    {
    	FOwnerMemo.SetLine(index, aValue);

    }

    internal string GetText()
    {
    string result = default;
    	result = FOwnerMemo.Text;

    	return result;
    }

    internal int GetRows()
    {
    int result = default;
    	result = FOwnerMemo.Rows;

    	return result;
    }

    internal void SetText( [In()] string aValue )
    {
    	FOwnerMemo.Text = aValue;

    }

    [Browsable(false)]
    public TLMDCustomMemo Owner
    {
    	get
		{
			return FOwnerMemo;
		}
    }

    /// <summary>
    /// The iz parameter is not read; only the owner memo is stored.
    /// </summary>
    [TIdentifier("CreateExt")]
    public TLMDMemoStrings( TLMDCustomMemo aOwner, [In()] [DefaultParameterValue( iz.zp )] iz a ) : base(null)
    {
    	
    	FAdditiveLoadFrom = false;
    	FOwnerMemo = aOwner;
    }

    /// <summary>
    /// This overload leaves FOwnerMemo unset.
    /// </summary>
    public TLMDMemoStrings( [DefaultParameterValue(null)] MarshalByRefObject Owner ) : base(Owner)
    {
    }

    public override void Assign( MarshalByRefObject Source )
    {
    	// Assigning the object to itself does nothing; a TStrings source replaces the whole memo
    	// text with its Text.
    	if ( !ReferenceEquals(Source, this) )
    	{
    	    if ( Source is TStrings )
    		{
    		    SetText((Source as TStrings).Text);

    			return;
    		}

    		base.Assign(Source);

    	}

    }

    public void SaveToStream( TStream Stream )
    {
    	ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiStringToStream(FOwnerMemo.Text, Stream);
    }

    public void LoadFromStream( TStream Stream )
    {
    	try
		{
		    // Reads only what remains after the current position: a stream of Size 100 at Position
		    // 40 gives 60. The unchecked cast keeps a remainder past int range from throwing.
		    int lSize = unchecked((int)(Stream.Size - Stream.Position));
		    string lText = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiStreamToString(Stream, lSize);
		    if ( FAdditiveLoadFrom )
		    {
		        // Appending joins the texts directly, so "ab" followed by loaded "cd" becomes
		        // "abcd" with no separator added.
		        FOwnerMemo.Text = FOwnerMemo.Text + lText;
		    } else
		    {
		        FOwnerMemo.Text = lText;
		    }

		}
		finally
		{
		}


    }

    public void SaveToFile( [In()] string Filename )
    {
    	// Free runs in finally, so the file stream is released even if the save throws.
    	TFileStream lStream = new TFileStream(Filename, 65535);
    	try
		{
		    SaveToStream(lStream);
		}
		finally
		{
		    lStream.Free();
		}

    }

    public void LoadFromFile( [In()] string Filename )
    {
    	TFileStream lStream = new TFileStream(Filename, 32);
    	try
		{
		    LoadFromStream(lStream);
		}
		finally
		{
		    lStream.Free();
		}

    }

    public void BeginUpdate()
    {
    }

    public void EndUpdate()
    {
    }

    public void Insert( int Index, [In()] string S )
    {
    	FOwnerMemo.InsertAtLine(Index, S);
    }

    /// <summary>
    /// Inserting at the current row count places the line after the last row; with 3 rows it lands
    /// at index 3.
    /// </summary>
    public void Append( [In()] string S )
    {
    	Insert(FOwnerMemo.Rows, S);
    }

    public int Add( [In()] string S )
    {
    int result = default;
    	// Returns the index the new line is inserted at, which is the row count before the insert.
    	result = FOwnerMemo.Rows;
    	Insert(result, S);

    	return result;
    }

    /// <summary>
    /// The entire Text of aValue goes into a single Add call at the end of the memo.
    /// </summary>
    public void AddStrings( TStrings aValue )
    {
    	Add(aValue.Text);
    }

    public void GetAsStrings( TStrings aValue )
    {
    	aValue.Text = FOwnerMemo.Text;
    }

    public void Move( int CurIndex, int NewIndex )
    {
    	FOwnerMemo.MoveLine(CurIndex, NewIndex);
    }

    public void Delete( int Index )
    {
    	FOwnerMemo.DeleteLine(Index);
    }

    public void Exchange( int FirstIndex, int SecondIndex )
    {
    	FOwnerMemo.ExchangeLines(FirstIndex, SecondIndex);
    }

    public void Clear()
    {
    	FOwnerMemo.Clear();
    }

    public void SetTextStr( [In()] string Value )
    {
    	FOwnerMemo.Text = Value;
    }

    public string GetTextStr()
    {
    string result = default;
    	result = FOwnerMemo.Text;

    	return result;
    }

    [Browsable(false)]
    public int Count
    {
    get
    {
    int result = default;
    	result = GetRows();

    	return result;
    }
    }

    [Browsable(false)]
    public string Text
    {
    	get
		{
			return GetText();
		}
		
		set
		{
			SetText(value);
		}
    }

    [IndexerName("Strings")]
    [Browsable(false)]
    public string this[int index]
    {
    	get
		{
			return GetLine(index);
		}

		set
		{
			SetLine(index, value);
		}
    }

    [Browsable(false)]
    public bool AdditiveLoadFrom
    {
    	get
		{
			return FAdditiveLoadFrom;
		}
		
		set
		{
			FAdditiveLoadFrom = value;
		}
    }
	}
}
