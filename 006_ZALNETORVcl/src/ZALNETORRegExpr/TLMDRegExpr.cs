/*
 * A component that wraps a TLMDRegExp engine. The expression and input text pass straight through
 * to the engine, while option changes reach the engine's modifiers through DoChange, which is
 * wired as the options' change handler. Matching runs through Exec, ExecNext or ExecPos, after
 * which match text, position and length are read by index. SaveToStream and LoadFromStream keep
 * the option flags, expression and input text in a fixed order, and the file methods wrap them.
 */
namespace ZALNETOR.Vcl.ZALNETORRegExpr;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;

/// <summary>
/// This unit contains a component that helps you using Regular Expressions
/// </summary>
public partial class TLMDRegExpr : TLMDCustomComponent, IDisposable
{
    public TLMDRegExpr(Component AOwner)
        : base(AOwner)
    {
        // The engine and options are owned here and freed in Dispose. Wiring FOnChange makes each
        // later option change update the engine; DoChange is not called at construction, so until
        // then the engine keeps its own modifier settings.
        FRegExprEngine = new TLMDRegExp();
        FOptions = new TLMDRegOptions();
        FOptions.FOnChange = DoChange;
    }

    protected internal void Compile() => FRegExprEngine.Compile();

    [return: TLMDString] protected internal string GetMatch(int i) => FRegExprEngine.get_Match(i);

    protected internal int GetMatchLen(int i) => FRegExprEngine.get_MatchLen(i);

    protected internal int GetMatchPos(int i) => FRegExprEngine[i];

    /// <summary>
    /// Reports one more than the engine's count: an engine MatchCount of 2 gives 3.
    /// </summary>
    protected internal int GetNumMatches() => FRegExprEngine.MatchCount + 1;

    [return: TLMDRegExString] protected internal string GetExpr() => FRegExprEngine.Expression;

    protected internal void SetExpr([In] [TLMDRegExString] string Value)
    {
        // Assigns only a different expression, so setting the same text again leaves the engine
        // untouched.
        if (Value != FRegExprEngine.Expression)
        {
            FRegExprEngine.Expression = Value;
        }
    }

    [return: TLMDString] protected internal string GetInputText() => FRegExprEngine.InputText;

    protected internal void SetInputText([In] [TLMDString] string Value) => FRegExprEngine.InputText = Value;

    protected internal void DoChange(object Sender)
    {
        // Greedy matching is the inverse of the ungreedy option: with eroUngreedyMode set,
        // ModifierG becomes false. The other four options map one to one.
        FRegExprEngine.ModifierG = !FOptions.eroUngreedyMode;
        FRegExprEngine.ModifierS = FOptions.eroSingleLine;
        FRegExprEngine.ModifierM = FOptions.eroMultiLine;
        FRegExprEngine.ModifierI = FOptions.eroCaseLess;
        FRegExprEngine.ModifierX = FOptions.eroExtendedMode;
    }

    public virtual void Dispose()
    {
        // Disposed_ makes repeat calls do nothing; the engine and options are freed before
        // base.Dispose runs.
        if (!Disposed_)
        {
            FRegExprEngine.Free();
            FOptions.Free();

            base.Dispose();
            Disposed_ = true;
        }
    }

    public void Study()
    {
    }

    /// <summary>
    /// saves the header (ID and option flags), the expression and the input text
    /// </summary>
    public void SaveToStream(TStream AStream)
    {
        TLMDRegExpHeader header = new TLMDRegExpHeader();

        // Id marks a stream as written by this method, and LoadFromStream compares it against the
        // same constant.
        header.Id = 1163021381;
        header.Flags = Options.Flags;
        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORWriteStructToStream(AStream, header);

        // The expression is written before the input text, and LoadFromStream reads them back in
        // that order.
        var S = FRegExprEngine.Expression;
        ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWriteStringToStream(AStream, S);

        S = FRegExprEngine.InputText;
        ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWriteStringToStream(AStream, S);
    }

    //: Loads the component from a stream written by SaveToStream
    public void LoadFromStream(TStream AStream)
    {
        var header = (TLMDRegExpHeader)ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORReadStructFromStream(AStream, typeof(TLMDRegExpHeader));

        string S = null;
        // With any other Id, nothing is read past the header, and the options, expression and
        // input text keep their values.
        if (header.Id == 1163021381)
        {
            // Assigns the flags field directly instead of going through a setter, so OnChange
            // does not fire; the engine modifiers are updated from the loaded flags here instead.
            Options.FFlags = header.Flags;
            DoChange(Options);

            ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReadStringFromStream(AStream, ref S);
            FRegExprEngine.Expression = S;

            ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReadStringFromStream(AStream, ref S);
            FRegExprEngine.InputText = S;
        }
    }

    //: Saves component to file
    public void SaveToFile([TLMDString] string AFileName)
    {
        // Writing goes through SaveToStream, so the file has the same layout that LoadFromFile
        // expects.
        var st = new TFileStream(AFileName, 65535, 32u);
        SaveToStream(st);
        st.Free();
    }

    //: Loads component from a file
    public void LoadFromFile([TLMDString] string AFileName)
    {
        // Reads the layout SaveToFile writes; a file whose header Id differs leaves the component
        // unchanged.
        var st = new TFileStream(AFileName, 0);
        LoadFromStream(st);
        st.Free();
    }

    public bool Exec() => FRegExprEngine.Exec();

    public bool Exec([In] [TLMDString] string AInputText)
    {
        // Replaces the engine's input text before matching, so later ExecNext calls and match
        // lookups refer to AInputText.
        FRegExprEngine.InputText = AInputText;
        return FRegExprEngine.Exec();
    }

    public bool ExecNext() => FRegExprEngine.ExecNext();

    public bool ExecPos(int AStartOffs) => FRegExprEngine.Exec(AStartOffs);

    public void Split(
        [TLMDString] string AInputText,
        /* out*/
        TStrings AResult
    )
    {
        FRegExprEngine.InputText = AInputText;
        this.Split(AResult);
    }

    public void Split(
        /* out*/
        TStrings AResult
    )
    {
        // The engine fills a temporary list, and Assign then copies it into AResult, replacing
        // what AResult held. The finally block frees the temporary list even if Split throws.
        // AResult must be an existing list.
        TStrings intStrs = new TStringList();
        try
        {
            FRegExprEngine.Split(intStrs);
            AResult.Assign(intStrs);
        }
        finally
        {
            intStrs.Free();
        }
    }

    [return: TLMDString]
    public string Substitute([In] [TLMDString] string ATemplate) => FRegExprEngine.Substitute(ATemplate);

    [return: TLMDString]
    public string Replace(
        [In] [TLMDString] string AReplace,
        bool AUseTemplates
    ) =>
        FRegExprEngine.Replace(AReplace, AUseTemplates);

    [return: TLMDString]
    public string Replace(
        [In] [TLMDString] string AInputText,
        [In] [TLMDString] string AReplace,
        bool AUseTemplates
    )
    {
        // Sets the engine input first, so the two-argument Replace works on AInputText.
        FRegExprEngine.InputText = AInputText;

        return this.Replace(AReplace, AUseTemplates);
    }

    /// <summary>
    /// IndexerName gives this indexer the property name Match in metadata; it returns GetMatch(i).
    /// </summary>
    [IndexerName("Match")]
    [Browsable(false)]
    public string this[int i]
    {
        [return: TLMDString] get => GetMatch(i);
    }

    [SpecialName]
    public int get_MatchPos(int i) => GetMatchPos(i);

    [SpecialName]
    public int get_MatchLen(int i) => GetMatchLen(i);

    [Browsable(false)]
    public int MatchCount => GetNumMatches();

    [SpecialName]
    [return: TLMDAboutVar]
    public string get_About() => base.About;

    [SpecialName]
    public void set_About(
        [TLMDAboutVar] string Value
    ) =>
        base.About = Value;

    public bool stored_About() => base.stored_About();

    [Browsable(true)]
    // --------------------------------------------------------------------
    //                       PROPERTIES
    // --------------------------------------------------------------------

    public TLMDRegOptions Options
    {
        get
        {
            return FOptions;
        }
    }

    [Browsable(true)]
    [TLMDRegExString]
    public string Expression
    {
        [return: TLMDRegExString] get => GetExpr();
        [param: In]
        [param: TLMDRegExString]
        set => SetExpr(value);
    }

    [Browsable(true)]
    [TLMDString]
    public string InputText
    {
        [return: TLMDString] get => GetInputText();
        [param: In]
        [param: TLMDString]
        set => SetInputText(value);
    }

    // --------------------------------------------------------------------
    //                       EVENTS
    // --------------------------------------------------------------------

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDCalloutEvent get_OnCallout() => FOnCalloutEvent;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCallout(TLMDCalloutEvent Value) => FOnCalloutEvent = Value;

    /// <summary>
    /// Only one handler is held: add replaces any stored handler rather than combining them, so a
    /// second subscriber displaces the first.
    /// </summary>
    public event TLMDCalloutEvent OnCallout
    {
        // Synchronized accessors lock on this instance, so add, remove and the getter and setter
        // do not interleave.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add => this.set_OnCallout(value);
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            // Removal clears the handler only when it equals the one that was stored, and
            // otherwise leaves it unchanged.
            TLMDCalloutEvent evt;

            evt = this.get_OnCallout();
            if (object.Equals(evt, value))
            {
                this.set_OnCallout(null);
            }
        }
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class fs : TLMDCustomComponent.__n6241404096c4706152b3bc25
    {
        public static fs mr;

        static fs()
        {
            mr = new TLMDRegExpr.fs();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDRegExpr).TypeHandle);
        }

        public fs()
        {
            FInstanceTypeHandle = typeof(TLMDRegExpr).TypeHandle;
            FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
        }

        /// <summary>
        /// Overrides the component factory, so a TLMDCustomComponent class reference set to mr
        /// creates a TLMDRegExpr owned by AOwner.
        /// </summary>
        public override object __n44d8890f883820620ec58307(Component AOwner) => new TLMDRegExpr(AOwner);
    }
}
