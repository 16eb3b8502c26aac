/*
 * Wraps a regular-expression engine (TLMDRegExp) in a component whose options live in a separate
 * TLMDRegOptions object. TLMDRegOptions keeps six boolean options as bits of one integer, and
 * every setter fires OnChange. TLMDRegExpr points that handler at DoChange, which copies the bits
 * onto the engine's modifiers. The component forwards expression, input text, matching, splitting
 * and replacement calls to the engine, so the engine's input text is shared state that the Exec,
 * Split and Replace overloads overwrite before running. SaveToStream and LoadFromStream persist
 * the flags, expression and input text in a fixed order behind an identifying header. Each class
 * has a nested factory whose static constructor creates one instance and runs the outer class's
 * static constructor.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public partial class TLMDRegOptions : MarshalByRefObject, IPersistent
	{
		/// <summary>
		/// Each option is one bit of FFlags; the values are distinct powers of two, so they combine
		/// with | without overlapping.
		/// </summary>
		private const int CaseLessFlag = 1;
		private const int MultiLineFlag = 2;
		private const int SingleLineFlag = 4;
		private const int ExtendedFlag = 8;
		private const int UngreedyFlag = 512;
		private const int UTF8Flag = 2048;
		/// <summary>
		/// 1 | 4 | 8 = 13: case-insensitive, single-line and extended are on, while multi-line,
		/// ungreedy and UTF-8 are off.
		/// </summary>
		private const int DefaultFlags = CaseLessFlag | SingleLineFlag | ExtendedFlag;

		/// <summary>
		/// Each getter tests only its own bit, so for FFlags = 13 GetCaseLess is true and
		/// GetMultiLine is false.
		/// </summary>
		internal bool GetCaseLess() { return (FFlags & CaseLessFlag) != 0; }
		internal bool GetExtended() { return (FFlags & ExtendedFlag) != 0; }
		internal bool GetMultiLine() { return (FFlags & MultiLineFlag) != 0; }
		internal bool GetSingleLine() { return (FFlags & SingleLineFlag) != 0; }
		internal bool GetUngreedy() { return (FFlags & UngreedyFlag) != 0; }
		internal bool GetUTF8() { return (FFlags & UTF8Flag) != 0; }

		/// <summary>
		/// Sets or clears one bit, then fires the change notification even when the bit already had
		/// that value. Example: FFlags 13 with SetFlag(1, false) gives 12.
		/// </summary>
		private void SetFlag(int flag, bool Value)
		{
			if (Value)
				FFlags |= flag;
			else
				FFlags &= ~flag;
			TriggerChange();
		}

		internal void SetCaseLess(bool Value) { SetFlag(CaseLessFlag, Value); }
		internal void SetExtended(bool Value) { SetFlag(ExtendedFlag, Value); }
		internal void SetMultiLine(bool Value) { SetFlag(MultiLineFlag, Value); }
		internal void SetSingleLine(bool Value) { SetFlag(SingleLineFlag, Value); }
		internal void SetUngreedy(bool Value) { SetFlag(UngreedyFlag, Value); }
		internal void SetUTF8(bool Value) { SetFlag(UTF8Flag, Value); }

		/// <summary>
		/// Calls the single stored handler, if there is one; TLMDRegExpr's constructor stores
		/// DoChange here.
		/// </summary>
		internal void TriggerChange()
		{
			if (FOnChange != null)
				FOnChange(this);
		}

		/// <summary>
		/// Raw bit set, which SaveToStream writes into the stream header.
		/// </summary>
		protected internal int Flags { get { return FFlags; } }

		/// <summary>
		/// The synchronized accessors lock on the instance while they read or write the handler
		/// field.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		/// <summary>
		/// Holds only one handler: add replaces the current one instead of combining with it, and
		/// remove clears it only when the given handler is the one stored.
		/// </summary>
		[Browsable(false)]
		protected internal event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnChange(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { if (FOnChange == value) set_OnChange(null); }
		}

		/// <summary>
		/// Runs the persistent helper setup first, then starts from DefaultFlags without firing
		/// OnChange.
		/// </summary>
		public TLMDRegOptions()
		{
			TPersistentHelper.Create(this);
			FFlags = DefaultFlags;
		}

		/// <summary>
		/// A default of -1 pairs with a bit that is set in DefaultFlags, and 0 with a bit that is
		/// clear.
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool eroCaseLess { get { return GetCaseLess(); } set { SetCaseLess(value); } }

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool eroSingleLine { get { return GetSingleLine(); } set { SetSingleLine(value); } }

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool eroMultiLine { get { return GetMultiLine(); } set { SetMultiLine(value); } }

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool eroExtendedMode { get { return GetExtended(); } set { SetExtended(value); } }

		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool eroUngreedyMode { get { return GetUngreedy(); } set { SetUngreedy(value); } }

		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool eroUTF8 { get { return GetUTF8(); } set { SetUTF8(value); } }

		/// <summary>
		/// The IPersistent members below route through virtual protected methods to
		/// TPersistentHelper, so descendants can override them.
		/// </summary>
		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}

		void IPersistent.AssignTo(MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}

		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
		}

		void IPersistent.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}

		MarshalByRefObject IPersistent.GetOwner()
		{
			return this.GetOwner();
		}

		public virtual void Assign(MarshalByRefObject Source)
		{
			TPersistentHelper.Assign(this, Source);
		}

		public virtual string GetNamePath()
		{
			return TPersistentHelper.GetNamePath(this);
		}

		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasTypeAttribute(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// These static class-level methods take the factory object as Self and forward to
		/// TObjectHelper.
		/// </summary>
		[TMethodAttribute(4u)]
		public static string ClassName(TLMDRegOptions.RegOptionsFactory Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(TLMDRegOptions.RegOptionsFactory Self, string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasTypeAttribute(typeof(ClassReference))]
		public static ClassReference ClassParent(TLMDRegOptions.RegOptionsFactory Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static Type ClassInfo(TLMDRegOptions.RegOptionsFactory Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(TLMDRegOptions.RegOptionsFactory Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static MemberInfo MethodAddress(TLMDRegOptions.RegOptionsFactory Self, string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static string MethodName(TLMDRegOptions.RegOptionsFactory Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress(string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class RegOptionsFactory : ClassReference
		{
			/// <summary>
			/// Records TLMDRegOptions as the type this factory creates.
			/// </summary>
			public RegOptionsFactory()
			{
				FInstanceTypeHandle = typeof(TLMDRegOptions).TypeHandle;
			}

			/// <summary>
			/// Stores the shared factory instance in a static field, then forces TLMDRegOptions'
			/// static constructor to run.
			/// </summary>
			static RegOptionsFactory()
			{
				qu = new TLMDRegOptions.RegOptionsFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDRegOptions).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new TLMDRegOptions();
			}
		}
	}

	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public partial class TLMDRegExpr : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Marks a stream written by SaveToStream; LoadFromStream skips the rest of the data when
		/// the header carries any other value.
		/// </summary>
		private const int RegExpHeaderId = 1163021381;

		protected internal void Compile()
		{
			FRegExprEngine.Compile();
		}

		protected internal string GetMatch(int i)
		{
			return FRegExprEngine.get_Match(i);
		}

		protected internal int GetMatchLen(int i)
		{
			return FRegExprEngine.get_MatchLen(i);
		}

		protected internal int GetMatchPos(int i)
		{
			// The position comes from the engine's indexer, which MatchPos exposes.
			return FRegExprEngine[i];
		}

		protected internal int GetNumMatches()
		{
			// Adds one to the engine's sub-expression match count, so two matched groups give a
			// MatchCount of 3.
			return FRegExprEngine.SubExprMatchCount + 1;
		}

		[return: TLMDRegExString]
		protected internal string GetExpr()
		{
			return FRegExprEngine.Expression;
		}

		protected internal void SetExpr([TLMDRegExString] string Value)
		{
			// Null and empty compare as equal here, so assigning null over an empty expression, or
			// repeating the current one, leaves the engine untouched.
			if ((Value ?? string.Empty) != (FRegExprEngine.Expression ?? string.Empty))
				FRegExprEngine.Expression = Value;
		}

		protected internal string GetInputText()
		{
			return FRegExprEngine.InputText;
		}

		protected internal void SetInputText(string Value)
		{
			FRegExprEngine.InputText = Value;
		}

		/// <summary>
		/// Copies each option onto its engine modifier; G is the inverse of ungreedy, so
		/// eroUngreedyMode true sets ModifierG false.
		/// </summary>
		protected internal void DoChange(object Sender)
		{
			FRegExprEngine.ModifierG = !FOptions.eroUngreedyMode;
			FRegExprEngine.ModifierS = FOptions.eroSingleLine;
			FRegExprEngine.ModifierM = FOptions.eroMultiLine;
			FRegExprEngine.ModifierI = FOptions.eroCaseLess;
			FRegExprEngine.ModifierX = FOptions.eroExtendedMode;
		}

		/// <summary>
		/// Assigns the options' handler field directly to DoChange, so every option setter updates
		/// the engine.
		/// </summary>
		public TLMDRegExpr(Component AOwner) : base(AOwner)
		{
			FRegExprEngine = new TLMDRegExp();
			FOptions = new TLMDRegOptions();
			FOptions.FOnChange = new TNotifyEvent(DoChange);
		}

		/// <summary>
		/// Disposed_ turns a second call into a no-op; the engine and options are freed before the
		/// base component.
		/// </summary>
		public new virtual void Dispose()
		{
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
		/// Writes the header (id plus raw flag bits), then the expression, then the input text;
		/// LoadFromStream reads the same three parts in this order.
		/// </summary>
		public void SaveToStream(TStream AStream)
		{
			TLMDRegExpHeader header = new TLMDRegExpHeader();
			header.Id = RegExpHeaderId;
			header.Flags = Options.Flags;
			ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORWriteStructToStream(AStream, header);
			string text = FRegExprEngine.Expression;
			ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORWriteStringToStream(AStream, text);
			text = FRegExprEngine.InputText;
			ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORWriteStringToStream(AStream, text);
		}

		public void LoadFromStream(TStream AStream)
		{
			// The header is always consumed. With a different id no strings are read, and the
			// options, expression and input text keep their values.
			TLMDRegExpHeader header = (TLMDRegExpHeader)ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORReadStructFromStream(AStream, typeof(TLMDRegExpHeader));
			string text = null;
			if (header.Id == RegExpHeaderId)
			{
				// Flags are written to the field directly, so OnChange does not fire; the
				// engine modifiers are updated from the loaded flags here instead.
				Options.FFlags = header.Flags;
				DoChange(Options);
				// One variable receives the expression and then the input text, and each value is
				// assigned before the next read.
				ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORReadStringFromStream(AStream, ref text);
				FRegExprEngine.Expression = text;
				ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORReadStringFromStream(AStream, ref text);
				FRegExprEngine.InputText = text;
			}
		}

		public void SaveToFile([TLMDString] string AFileName)
		{
			TFileStream stream = new TFileStream(AFileName, 0xFFFF, 32u);
			SaveToStream(stream);
			stream.Free();
		}

		public void LoadFromFile([TLMDString] string AFileName)
		{
			// Reading goes through LoadFromStream, so a file whose header id differs leaves this
			// component unchanged.
			TFileStream stream = new TFileStream(AFileName, (ushort)0);
			LoadFromStream(stream);
			stream.Free();
		}

		public bool Exec()
		{
			return FRegExprEngine.Exec();
		}

		public bool Exec(string AInputText)
		{
			// Replaces the engine's input text before matching, so later Exec, ExecNext, Split or
			// Replace calls without a text argument work on this string.
			FRegExprEngine.InputText = AInputText;
			return FRegExprEngine.Exec();
		}

		public bool ExecNext()
		{
			return FRegExprEngine.ExecNext();
		}

		public bool ExecPos(int AStartOffs)
		{
			// Passes the start offset to the engine's Exec overload and keeps the current input
			// text.
			return FRegExprEngine.Exec(AStartOffs);
		}

		public void Split(string AInputText, TStrings AResult)
		{
			FRegExprEngine.InputText = AInputText;
			Split(AResult);
		}

		public void Split(TStrings AResult)
		{
			// Splits into a temporary list, then Assign replaces AResult's contents with it; the
			// finally block frees the temporary list even if the split throws.
			TStrings parts = new TStringList();
			try
			{
				FRegExprEngine.Split(parts);
				AResult.Assign(parts);
			}
			finally
			{
				parts.Free();
			}
		}

		public string Substitute(string ATemplate)
		{
			return FRegExprEngine.Substitute(ATemplate);
		}

		public string Replace(string AReplace, bool AUseTemplates)
		{
			return FRegExprEngine.Replace(AReplace, AUseTemplates);
		}

		public string Replace(string AInputText, string AReplace, bool AUseTemplates)
		{
			// Sets the input text, then delegates to the two-argument overload.
			FRegExprEngine.InputText = AInputText;
			return Replace(AReplace, AUseTemplates);
		}

		/// <summary>
		/// Other .NET languages see this as the Match indexer; the index i goes to the engine
		/// unchanged.
		/// </summary>
		[IndexerName("Match")]
		[Browsable(false)]
		public string this[int i] { get { return GetMatch(i); } }

		public int get_MatchPos(int i)
		{
			return GetMatchPos(i);
		}

		public int get_MatchLen(int i)
		{
			return GetMatchLen(i);
		}

		[Browsable(false)]
		public int MatchCount { get { return GetNumMatches(); } }

		[return: TLMDAboutVar]
		public string get_About()
		{
			return base.About;
		}

		public void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			return base.stored_About();
		}

		[Browsable(true)]
		public TLMDRegOptions Options { get { return FOptions; } }

		[Browsable(true)]
		[DefaultValue(100)]
		public int MatchCountLimit { get { return FMatchCountLimit; } }

		[TLMDRegExString]
		[Browsable(true)]
		public string Expression
		{
			[return: TLMDRegExString]
			get { return GetExpr(); }
			[param: TLMDRegExString]
			set { SetExpr(value); }
		}

		[Browsable(true)]
		public string InputText { get { return GetInputText(); } set { SetInputText(value); } }

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDCalloutEvent get_OnCallout()
		{
			return FOnCalloutEvent;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCallout(TLMDCalloutEvent Value)
		{
			FOnCalloutEvent = Value;
		}

		/// <summary>
		/// Uses the same single-handler pattern as OnChange: add overwrites the handler, and remove
		/// clears only a matching handler.
		/// </summary>
		public event TLMDCalloutEvent OnCallout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnCallout(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { if (FOnCalloutEvent == value) set_OnCallout(null); }
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class RegExprFactory : TLMDCustomComponent.CustomComponentFactory
		{
			public RegExprFactory()
			{
				FInstanceTypeHandle = typeof(TLMDRegExpr).TypeHandle;
				// Takes the parent factory from TLMDCustomComponent's factory field.
				FClassParent = TLMDCustomComponent.CustomComponentFactory.mj;
			}

			static RegExprFactory()
			{
				qv = new TLMDRegExpr.RegExprFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDRegExpr).TypeHandle);
			}

			public override object CreateInstance(Component AOwner)
			{
				// Builds a component owned by AOwner.
				return new TLMDRegExpr(AOwner);
			}
		}
	}
}
