/*
 * Keeps named styles as sections of an in-memory ini store, where each key is "Property:Type" and
 * each value is text. ApplyStyle picks a section for a component from a dotted qualifier and the
 * component's class chain, and Load merges that section with its base sections into a scratch
 * section. DoApplyStyle then writes every value onto the component through RTTI, following dotted
 * paths into sub-objects. Every content change goes through TriggerChange, which rebuilds the
 * sorted FStyleNames cache that ApplyStyle searches. That cache is not refreshed while the
 * component is still loading, so Loaded refreshes it once streaming has finished.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DelphiSystem = Borland.Delphi.System.Unit;

namespace ZALNETOR.Vcl
{
	public class TLMDStyleManager : TLMDBaseController
	{
		/// <summary>
		/// Bit tested against ComponentState; while it is set, TriggerChange does nothing.
		/// </summary>
		private const int ComponentStateLoading = 1;

		/// <summary>
		/// Sorted cache of section names, minus state styles, rebuilt by TriggerChange; ApplyStyle
		/// relies on names that share a prefix being adjacent.
		/// </summary>
		protected internal TStringList FStyleNames;
		/// <summary>
		/// Holds every style as a section and every property as a "Name:Type" key.
		/// </summary>
		protected internal TLMDIniCtrl FStyles;
		/// <summary>
		/// Nesting depth of BeginUpdate/EndUpdate pairs.
		/// </summary>
		protected internal int FUpdateCount;
		/// <summary>
		/// Styles already merged during one ApplyStyle call; Load checks it so a base is merged at
		/// most once and recursion cannot cycle.
		/// </summary>
		protected internal TStringList FUsesList;
		/// <summary>
		/// Scratch list for DoApplyStyle, refilled on each call.
		/// </summary>
		protected internal TStringList FValues;

		/// <summary>
		/// Ordinal, case-sensitive comparison that treats null as empty; zero means equal.
		/// </summary>
		private static int CompareStrings(string S1, string S2)
		{
			return System.String.CompareOrdinal(S1 ?? "", S2 ?? "");
		}

		/// <summary>
		/// Delphi-style Copy with a 1-based Index that clamps to the string. For example,
		/// Copy("Dialog.TButton", 8, 14) has Len 14, so Count is clamped to 7 and "TButton" is
		/// returned. Count &lt;= 0 or Index past the end gives "".
		/// </summary>
		private static string Copy(string S, int Index, int Count)
		{
			int Len = S != null ? S.Length : 0;
			if (Index < 1)
				Index = 1;
			if (Count <= 0 || Index > Len)
				return "";
			if (Count > Len - Index + 1)
				Count = Len - Index + 1;
			return S.Substring(Index - 1, Count);
		}

		protected internal virtual void TriggerChange()
		{
			if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0)
			{
				// Change runs before the cache rebuild, so anything it triggers still sees the old
				// FStyleNames.
				Change();
				GetStyleNames(FStyleNames);
				// Walks backwards so that Delete does not shift entries not yet visited.
				for (int i = FStyleNames.Count - 1; i >= 0; i--)
					if (IsStateStyle(FStyleNames.get_Strings(i)))
						FStyleNames.Delete(i);
			}
		}

		/// <summary>
		/// Applies one section. The key "_StyleKind:integer" is skipped, and any key that fails to
		/// resolve is silently ignored.
		/// </summary>
		protected internal void DoApplyStyle(Component AComponent, string StyleName)
		{
			int PP;
			int I;
			System.Reflection.MemberInfo PropInfo;
			object t1;
			bool NAS;
			string Key;
			string PropName;
			string TypeName;
			string s;
			TStream SS = null;

			FValues.Clear();
			FStyles.ReadSectionValues(StyleName, FValues);
			for (I = 0; I <= FValues.Count - 1; I++)
			{
				Key = FValues.get_Names(I);
				if (CompareStrings(Key, "_StyleKind:integer") != 0)
				{
					t1 = AComponent;
					// A key without ':' is used whole as both property and type name; otherwise it
					// is split at the first colon.
					PP = DelphiSystem.Pos(":", Key);
					if (PP == 0)
					{
						PropName = Key;
						TypeName = Key;
					}
					else
					{
						PropName = Copy(Key, 1, PP - 1);
						TypeName = Copy(Key, PP + 1, Key != null ? Key.Length : 0);
					}
					s = PropName;
					NAS = false;
					// For a dotted path such as "Font.Color:TColor", each segment before the last
					// must be a class-typed property not derived from Component. t1 descends into
					// it: first PropName "Font", s "Color", t1 becomes the Font object, then the
					// loop ends with PropName "Color".
					if (DelphiSystem.Pos(".", s) != 0)
					{
						do
						{
							PP = DelphiSystem.Pos(".", s);
							if (PP == 0)
								PropName = s;
							else
							{
								PropName = Copy(s, 1, PP - 1);
								s = Copy(s, PP + 1, s != null ? s.Length : 0);
							}
							PropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(TObjectHelper.ClassInfo(TObjectHelper.ClassType(t1)), PropName);
							if (PropInfo == null)
							{
								NAS = true;
								break;
							}
							if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropInfo)) != TTypeKind.tkClass || IsSystemType(TPropInfoHelper.PropType(PropInfo)))
							{
								NAS = true;
								break;
							}
							PropName = s;
							t1 = Borland.Vcl.TypInfo.Unit.GetObjectProp(t1, PropInfo, null);
						} while (DelphiSystem.Pos(".", s) != 0);
					}
					// NAS marks a path that cannot be followed; the whole key is then dropped.
					if (!NAS)
					{
						PropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(TObjectHelper.ClassInfo(TObjectHelper.ClassType(t1)), PropName);
						if (PropInfo != null)
						{
							// The stored type name must match the property's type name,
							// case-insensitively; an empty type name skips this check.
							if (System.String.IsNullOrEmpty(TypeName) || CompareStrings(Borland.Vcl.SysUtils.Unit.UpperCase(TPropInfoHelper.PropType(PropInfo).Name), Borland.Vcl.SysUtils.Unit.UpperCase(TypeName)) == 0)
							{
								// The raw text is read once for the colour, set and string
								// branches; the other branches re-read the value with a typed
								// reader.
								s = FStyles.ReadString(StyleName, Key, "");
								switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropInfo)))
								{
									case TTypeKind.tkUnknown:
										break;
									case TTypeKind.tkInteger:
									case TTypeKind.tkEnumeration:
										// TColor values are kept as colour text and parsed with
										// StringToColor; other ordinals are read as integers,
										// defaulting to 0.
										if (CompareStrings(TPropInfoHelper.PropType(PropInfo).Name, "TColor") == 0)
											PP = (int)Borland.Vcl.Graphics.Unit.StringToColor(s);
										else
											PP = FStyles.ReadInteger(StyleName, Key, 0);
										Borland.Vcl.TypInfo.Unit.SetOrdProp(t1, PropInfo, PP);
										break;
									case TTypeKind.tkFloat:
										{
											double fL = FStyles.ReadFloat(StyleName, Key, 0);
											Borland.Vcl.TypInfo.Unit.SetFloatProp(t1, PropInfo, fL);
											break;
										}
									case TTypeKind.tkSet:
										{
											// An empty set value becomes "[]", so SetSetProp
											// receives an empty set literal.
											if (System.String.IsNullOrEmpty(s))
												s = "[]";
											Borland.Vcl.TypInfo.Unit.SetSetProp(t1, PropInfo, s);
											break;
										}
									case TTypeKind.tkChar:
									case TTypeKind.tkString:
									case TTypeKind.tkLString:
									case TTypeKind.tkWString:
										Borland.Vcl.TypInfo.Unit.SetStrProp(t1, PropInfo, s);
										break;
									case TTypeKind.tkClass:
										{
											// Only bitmap or icon properties are handled; the
											// stream is loaded into the existing object returned
											// by GetObjectProp, not swapped for a new one.
											if (Compatible(TPropInfoHelper.PropType(PropInfo)))
												try
												{
													SS = new TMemoryStream();
													FStyles.MemIniFile.ReadBinaryStream(StyleName, Key, SS);
													// Rewinds so that LoadFromStream reads from the
													// start of the data ReadBinaryStream wrote.
													SS.Seek(0, TSeekOrigin.soBeginning);
													object P = Borland.Vcl.TypInfo.Unit.GetObjectProp(t1, PropInfo, null);
													if (P is TBitmap)
														(P as TBitmap).LoadFromStream(SS);
													else if (P is TIcon)
														(P as TIcon).LoadFromStream(SS);
												}
												finally
												{
													object Obj = SS;
													Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
													SS = Obj as TStream;
												}
											break;
										}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies CopyFrom into CopyTo after first recursing into its base, so base values are
		/// written first and the style's own keys overwrite them. A name that
		/// ZALNETORAnsiGetRightTrimmedString leaves unchanged gets "(Default)" as its base;
		/// "(Default)" itself has no base.
		/// </summary>
		static void Load(TLMDStyleManager Self, string CopyFrom, string CopyTo)
		{
			string StyleName;
			TStringList SL;
			int I;

			StyleName = ZALNETORStrings.ZALNETORAnsiGetRightTrimmedString(CopyFrom, '|');
			if (CompareStrings(StyleName, CopyFrom) == 0)
				StyleName = "(Default)";
			if (CompareStrings(StyleName, CopyFrom) != 0)
			{
				if (Self.FUsesList.IndexOf(StyleName) == -1)
				{
					Self.FUsesList.Add(StyleName);
					Load(Self, StyleName, CopyTo);
				}
				else
					StyleName = "";
			}
			SL = new TStringList();
			Self.FStyles.ReadSectionValues(CopyFrom, SL);
			for (I = 0; I <= SL.Count - 1; I++)
				Self.FStyles.WriteString(CopyTo, SL.get_Names(I), SL.get_Values(SL.get_Names(I)));
			SL.Clear();
			SL.Free();
		}

		/// <summary>
		/// True when the property's class inherits from TBitmap or TIcon, the two types
		/// DoApplyStyle can stream into.
		/// </summary>
		static bool Compatible(Type Info)
		{
			TTypeData TypeData;

			TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(Info);
			return (TObjectHelper.InheritsFrom(TypeData.ClassType(), DelphiSystem.GetMetaFromHandle(typeof(TBitmap).TypeHandle)) || TObjectHelper.InheritsFrom(TypeData.ClassType(), DelphiSystem.GetMetaFromHandle(typeof(TIcon).TypeHandle)));
		}

		/// <summary>
		/// Component descendants; DoApplyStyle refuses to walk a path through them.
		/// </summary>
		static bool IsSystemType(Type Info)
		{
			TTypeData TypeData;

			TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(Info);
			return TObjectHelper.InheritsFrom(TypeData.ClassType(), DelphiSystem.GetMetaFromHandle(typeof(Component).TypeHandle));
		}

		/// <summary>
		/// Streaming callbacks for the binary "Style" property registered in DefineProperties.
		/// </summary>
		protected internal void ReadStyle(TStream Stream)
		{
			BeginUpdate();
			LoadFromStream(Stream);
			EndUpdate();
		}

		protected internal void WriteStyle(TStream Stream)
		{
			SaveToStream(Stream);
		}

		protected override void DefineProperties(TFiler Filer)
		{
			TStringList S;

			base.DefineProperties(Filer);
			S = new TStringList();
			try
			{
				FStyles.MemIniFile.GetStrings(S);
				// The last argument is HasData, so a manager with an empty store writes no Style
				// property.
				Filer.DefineBinaryProperty("Style", new TStreamProc(ReadStyle), new TStreamProc(WriteStyle), (S.Count > 0));
			}
			finally
			{
				S.Clear();
				S.Free();
			}
		}

		protected override void Loaded()
		{
			base.Loaded();
			// TriggerChange was skipped while loading, so the cache is built here once.
			TriggerChange();
		}

		protected override void AssignTo(MarshalByRefObject Dest)
		{
			TMemoryStream MS;

			// Copies by text round trip; the Position reset is needed because SaveToStream leaves
			// MS at its end.
			if (Dest is TLMDStyleManager)
			{
				(Dest as TLMDStyleManager).BeginUpdate();
				try
				{
					MS = new TMemoryStream();
					try
					{
						SaveToStream(MS);
						MS.Position = 0;
						(Dest as TLMDStyleManager).LoadFromStream(MS);
					}
					finally
					{
						MS.Free();
					}
				}
				finally
				{
					(Dest as TLMDStyleManager).EndUpdate();
				}
			}
			else
				base.AssignTo(Dest);
		}

		/// <summary>
		/// Without cascading, the named section is applied as-is, without bases. With cascading, a
		/// section name St is chosen, merged with its bases into "...Temp", applied, and the temp
		/// section erased.
		/// </summary>
		public void ApplyStyle(Component AComponent, string AStyleNameQualifier, [DefaultParameterValue(true)] bool ACascadeStyles, [DefaultParameterValue("")] string AStateStyleName)
		{
			int I;
			int J;
			int X;
			int YLen;
			int Len;
			string St;
			string Sub;
			string Name;
			int Y;
			TClass T;
			TClass ControlClass;
			bool F;

			if (!ACascadeStyles)
				DoApplyStyle(AComponent, AStyleNameQualifier);
			else
			{
				// Clears leftovers so the merge starts from an empty section.
				FStyles.EraseSection("...Temp");
				ControlClass = DelphiSystem.GetMetaFromHandle(typeof(TControl).TypeHandle);
				St = AStyleNameQualifier;
				YLen = ZALNETORStrings.ZALNETORAnsiCount(St, '.');
				Y = AStyleNameQualifier != null ? AStyleNameQualifier.Length : 0;
				// When the qualifier is a section, its direct children "Qualifier.X" are scanned.
				// A child whose text contains the component's class name wins at once; otherwise
				// the last child naming an ancestor class, up to TControl, wins; failing both, the
				// qualifier itself is used.
				I = FStyleNames.IndexOf(AStyleNameQualifier);
				if (I >= 0)
				{
					X = I;
					while (I < FStyleNames.Count && CompareStrings(Copy(FStyleNames.get_Strings(I), 1, Y), AStyleNameQualifier) == 0)
					{
						Name = FStyleNames.get_Strings(I);
						// Y + 2 skips the qualifier and its dot. For qualifier "Dialog" and name
						// "Dialog.TButton", Sub is "TButton"; for "Dialog" itself, Sub is "" and
						// the entry is skipped.
						Sub = Copy(Name, Y + 2, Name != null ? Name.Length : 0);
						if (System.String.IsNullOrEmpty(Sub) || DelphiSystem.Pos(".", Sub) > 0)
							I++;
						else
						{
							if (DelphiSystem.Pos(TObjectHelper.ClassName(TObjectHelper.ClassType(AComponent)), Sub) > 0)
							{
								X = I;
								break;
							}
							T = TObjectHelper.ClassParent(TObjectHelper.ClassType(AComponent));
							while (!object.Equals(T, ControlClass))
							{
								if (DelphiSystem.Pos(TObjectHelper.ClassName(T), Sub) > 0)
									X = I;
								T = TObjectHelper.ClassParent(T);
							}
							I++;
						}
					}
					St = FStyleNames.get_Strings(X);
				}
				else
				{
					// Otherwise each class from the component up to TControl is tried, looking
					// from the end of the list for a name that ends with that class name and holds
					// no '|'.
					T = TObjectHelper.ClassType(AComponent);
					while (!object.Equals(T, ControlClass))
					{
						string CName = TObjectHelper.ClassName(T);
						Len = CName != null ? CName.Length : 0;
						I = -1;
						for (J = FStyleNames.Count - 1; J >= 0; J--)
						{
							Name = FStyleNames.get_Strings(J);
							X = (Name != null ? Name.Length : 0) - Len;
							if (X < 0)
								X = 0;
							// Count X + Len is clamped by Copy to the tail. For "Dialog.TButton"
							// and "TButton", X = 7 and Copy(Name, 8, 14) gives "TButton".
							Sub = Copy(Name, X + 1, X + Len);
							if (DelphiSystem.Pos("|", Sub) <= 0 && CompareStrings(Sub, TObjectHelper.ClassName(T)) == 0)
							{
								I = J;
								break;
							}
						}
						if (I < 0)
							T = TObjectHelper.ClassParent(T);
						else
						{
							// With no qualifier, the first class match is taken.
							if (System.String.IsNullOrEmpty(St))
							{
								St = FStyleNames.get_Strings(I);
								break;
							}
							F = false;
							Sub = FStyleNames.get_Strings(I);
							Len = Sub != null ? Sub.Length : 0;
							// Among names that start with the matched name, the code looks for one
							// that ends with the qualifier and has as many dots. For qualifier
							// "Big" and match "TButton", "TButtonBig" qualifies. If none does, the
							// parent class is tried; if no class matches at all, St stays the
							// qualifier.
							for (; I < FStyleNames.Count && CompareStrings(Copy(FStyleNames.get_Strings(I), 1, Len), Sub) == 0; I++)
							{
								Name = FStyleNames.get_Strings(I);
								if (CompareStrings(Copy(Name, (Name != null ? Name.Length : 0) - Y + 1, Y), St) == 0 && ZALNETORStrings.ZALNETORAnsiCount(Name, '.') == YLen)
								{
									St = Name;
									F = true;
									break;
								}
							}
							if (F)
								break;
							T = TObjectHelper.ClassParent(T);
						}
					}
				}
				// Reset per call so that bases merged by an earlier ApplyStyle are loaded again.
				FUsesList.Clear();
				if (!System.String.IsNullOrEmpty(AStateStyleName))
					St = St + "|" + AStateStyleName;
				Load(this, St, "...Temp");
				DoApplyStyle(AComponent, "...Temp");
				FStyles.EraseSection("...Temp");
			}
		}

		public void BeginUpdate()
		{
			// TriggerChange itself does not look at this counter; only EndUpdate does.
			FUpdateCount++;
		}

		public void Clear()
		{
			FStyles.Clear();
		}

		public TLMDStyleManager(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FUsesList = new TStringList();
			FValues = new TStringList();
			FStyles = new TLMDIniCtrl(this);
			FStyles.IniPrefix = TLMDPathPrefix.ZALNETORPathPrefixAppPath;
			FStyles.Target = TLMDIniTarget.ZALNETORIniMem;
			FStyleNames = new TStringList();
			// Sorted order gives the adjacency and the fast IndexOf that ApplyStyle depends on.
			FStyleNames.Sorted = true;
		}

		public override void Dispose()
		{
			// Disposed_ makes repeated calls do nothing.
			if (!Disposed_)
			{
				object Obj = FStyleNames;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
				FStyleNames = Obj as TStringList;
				Obj = FUsesList;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
				FUsesList = Obj as TStringList;
				Obj = FValues;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
				FValues = Obj as TStringList;
				FStyles.Clear();
				Obj = FStyles;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
				FStyles = Obj as TLMDIniCtrl;
				base.Dispose();
				Disposed_ = true;
			}
		}

		public void EndUpdate()
		{
			FUpdateCount--;
			// Fires only when the depth returns exactly to zero, so an unmatched EndUpdate drives
			// the counter negative and the change is not signalled.
			if (FUpdateCount == 0)
				TriggerChange();
		}

		public void LoadFromFile(string FileName)
		{
			TStream F = null;
			try
			{
				// Opens read-only, letting others read but not write while loading.
				F = new TFileStream(FileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));
				LoadFromStream(F);
			}
			finally
			{
				F.Free();
			}
		}

		public void LoadFromStream(TStream Stream)
		{
			TStringList T;

			T = new TStringList();
			try
			{
				T.LoadFromStream(Stream);
				// Replaces the entire store with the stream's text lines.
				FStyles.MemIniFile.SetStrings(T);
				TriggerChange();
			}
			finally
			{
				T.Clear();
				T.Free();
			}
		}

		public void SaveToFile(string FileName)
		{
			TStream F = null;
			try
			{
				// fmCreate creates or truncates the file.
				F = new TFileStream(FileName, (ushort)Borland.Vcl.Classes.Unit.fmCreate);
				SaveToStream(F);
			}
			finally
			{
				F.Free();
			}
		}

		public void SaveToStream(TStream Stream)
		{
			TStringList T;

			T = new TStringList();
			try
			{
				FStyles.MemIniFile.GetStrings(T);
				T.SaveToStream(Stream);
			}
			finally
			{
				T.Clear();
				T.Free();
			}
		}

		// Style erasing
		public void EraseProperty(string AStyleName, string APropName, string ATypeName)
		{
			// Both the property name and the type name must match exactly as they were written.
			FStyles.MemIniFile.DeleteKey(AStyleName, APropName + ":" + ATypeName);
		}

		public void EraseStyle(string AStyleName)
		{
			int I;
			TStringList T;
			int J;

			// Works on a snapshot of section names so erasing does not disturb the loop. Every
			// section beginning with AStyleName goes: "Dialog" also removes "Dialog.TButton" and
			// "DialogBig". "(Default)" is always kept.
			T = new TStringList();
			try
			{
				FStyles.MemIniFile.ReadSections(T);
				J = AStyleName != null ? AStyleName.Length : 0;
				for (I = 0; I <= T.Count - 1; I++)
				{
					if (CompareStrings(T.get_Strings(I), "(Default)") != 0)
					{
						string S = Copy(T.get_Strings(I), 1, J);
						if (CompareStrings(S, AStyleName) == 0)
							FStyles.MemIniFile.EraseSection(T.get_Strings(I));
					}
				}
			}
			finally
			{
				T.Clear();
				T.Free();
			}
		}

		// Getting informational

		// Retrieve names of stored styles
		public void GetStyleNames(TStrings SL)
		{
			FStyles.MemIniFile.ReadSections(SL);
		}

		// Retrieve list of properties in style
		public void GetProperties(string AStyleName, TStrings APropNames)
		{
			int I;
			TStringList T;

			T = new TStringList();
			try
			{
				// Returns the section's keys in their stored "Name:Type" form.
				FStyles.ReadSection(AStyleName, T);
				APropNames.Clear();
				for (I = 0; I <= T.Count - 1; I++)
					APropNames.Add(T.get_Strings(I));
			}
			finally
			{
				T.Clear();
				T.Free();
			}
		}

		public bool IsStateStyle(string AStyleName)
		{
			TLMDStateKind I;
			bool Found;

			// Lower-cases the name, then searches for each entry of StateStyleNames from skFocused
			// up to, but not including, skAltEntry.
			AStyleName = Borland.Vcl.SysUtils.Unit.LowerCase(AStyleName);
			I = TLMDStateKind.skFocused;
			Found = false;
			do
			{
				if (DelphiSystem.Pos(ZALNETORStyleMan.StateStyleNames[(int)(byte)I], AStyleName) > 0)
				{
					Found = true;
					break;
				}
				I = (TLMDStateKind)(byte)((byte)I + 1);
			}
			while (I != TLMDStateKind.skAltEntry);
			return Found;
		}

		public bool IsValidStyleName(string AStyleName)
		{
			int Valid;

			// Empty names, a lone ".", and anything containing "|" are rejected; "|" is the
			// separator ApplyStyle uses to add a state.
			if (System.String.IsNullOrEmpty(AStyleName) || CompareStrings(AStyleName, ".") == 0 || DelphiSystem.Pos("|", AStyleName) > 0)
				Valid = 0;
			else
				Valid = 1;
			return (Valid != 0);
		}

		public bool PropValueExists(string AStyleName, string APropName, string ATypeName)
		{
			return FStyles.MemIniFile.ValueExists(AStyleName, APropName + ":" + ATypeName);
		}

		public void RenameStyle(string AOldName, string ANewName)
		{
			TStringList T;
			string StyleName;
			string PropName;
			int I;
			int J;

			T = new TStringList();
			try
			{
				// Prefix rename: "Dialog" to "Form" turns "Dialog.TButton" into "Form.TButton".
				// The match is case-sensitive, and "(Default)" is never renamed.
				FStyles.MemIniFile.ReadSections(T);
				J = AOldName != null ? AOldName.Length : 0;
				for (I = 0; I <= T.Count - 1; I++)
					if (CompareStrings(T.get_Strings(I), "(Default)") != 0)
					{
						StyleName = Copy(T.get_Strings(I), 1, J);
						PropName = Copy(T.get_Strings(I), J + 1, T.get_Strings(I) != null ? T.get_Strings(I).Length : 0);
						if (CompareStrings(StyleName, AOldName) == 0)
						{
							StyleName = ANewName + PropName;
							FStyles.MemIniFile.RenameSection(T.get_Strings(I), StyleName);
						}
					}
			}
			finally
			{
				T.Clear();
				T.Free();
			}
		}

		public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref int AValue)
		{
			string TypeName;

			TypeName = APropName + ":" + ATypeName;
			// Colours are read with a default of clBlack; other integers default to 0.
			if (CompareStrings(ATypeName, "TColor") == 0)
				AValue = (int)FStyles.ReadColor(AStyleName, TypeName, TColor.clBlack);
			else
				AValue = FStyles.ReadInteger(AStyleName, TypeName, 0);
		}

		public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref double AValue)
		{
			string S = APropName + ":" + ATypeName;
			// Missing TDateTime and float values both come back as 0.
			if (CompareStrings(ATypeName, "TDateTime") == 0)
				AValue = (double)FStyles.ReadDateTime(AStyleName, S, (TDateTime)0.0);
			else
				AValue = FStyles.ReadFloat(AStyleName, S, 0);
		}

		public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref string AValue)
		{
			string TypeName = APropName + ":" + ATypeName;
			AValue = FStyles.ReadString(AStyleName, TypeName, "");
		}

		public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref TMemoryStream AValue)
		{
			string TypeName = APropName + ":" + ATypeName;
			// Data is read into the caller's stream, whose position is not reset afterwards.
			FStyles.MemIniFile.ReadBinaryStream(AStyleName, TypeName, AValue);
		}

		public void WritePropValue(string AStyleName, string APropName, string ATypeName, int AValue)
		{
			string S = APropName + ":" + ATypeName;
			if (CompareStrings(ATypeName, "TColor") == 0)
				FStyles.WriteColor(AStyleName, S, (TColor)AValue);
			else
				FStyles.WriteInteger(AStyleName, S, AValue);
			// Each write rebuilds FStyleNames at once, even inside BeginUpdate/EndUpdate.
			TriggerChange();
		}

		public void WritePropValue(string AStyleName, string APropName, string ATypeName, double AValue)
		{
			string S = APropName + ":" + ATypeName;
			if (CompareStrings(ATypeName, "TDateTime") == 0)
				FStyles.WriteDateTime(AStyleName, S, (TDateTime)AValue);
			else
				FStyles.WriteFloat(AStyleName, S, AValue);
			TriggerChange();
		}

		public void WritePropValue(string AStyleName, string APropName, string ATypeName, string AValue)
		{
			string S = APropName + ":" + ATypeName;
			FStyles.WriteString(AStyleName, S, AValue);
			TriggerChange();
		}

		public void WritePropValue(string AStyleName, string APropName, string ATypeName, TStream AValue)
		{
			string S = APropName + ":" + ATypeName;
			// Stored as binary data, which DoApplyStyle later streams into a TBitmap or TIcon
			// property.
			FStyles.MemIniFile.WriteBinaryStream(AStyleName, S, AValue);
			TriggerChange();
		}
	}
}
