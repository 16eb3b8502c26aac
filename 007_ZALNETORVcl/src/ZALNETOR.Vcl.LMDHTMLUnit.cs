/*
 * Turns a small HTML subset into a flat list of items and draws it on a VCL canvas. ParseTag reads
 * one tag at the current position in Parser. For most tags it commits the pending text item and
 * starts a copy with the changed style, font, list, paragraph, indent, image, link or rule state.
 * Break items begin each line. CalcTokenSizes then measures each line with CalcLineSize and stores
 * the line's height, width, baseline shift and alignment on that break item. DrawTextEx,
 * FindItemAt and the link-selection methods walk FData's list using those stored metrics, so lines
 * must be measured after parsing and before drawing or hit-testing.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;

using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl {
	[TUnitName("ZALNETOR.Vcl.LMDHTMLUnit")]
	public partial class TLMDHTMLRender: System.IDisposable {
		/// <summary>
		/// Font settings that the font tag pushes onto Parser.FStack and that /font pops back;
		/// ApplyFont copies them onto an item.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		internal struct ff {
			public string FontName;
			public int Height;
			public Borland.Vcl.Graphics.TColor Color;
			public Borland.Vcl.Graphics.TColor BgColor;
			/// <summary>
			/// RunClassConstructor makes sure the static constructor of
			/// ZALNETOR.Vcl.Units.LMDHTMLUnit has run before ff is first used.
			/// </summary>
			static ff() {
				RuntimeHelpers.RunClassConstructor((typeof(ZALNETOR.Vcl.Units.LMDHTMLUnit)).TypeHandle);
			}
		}
		
		/// <summary>
		/// Fallback image handler; TriggerImageNeededEvent calls it only when FOnImageNeeded is not
		/// assigned.
		/// </summary>
		internal TLMDHTMLImageNeededEvent FOnImageNeededEx;
		internal TElHTMLImageNeededEvent FOnImageNeeded;
		/// <summary>
		/// List numbering state: -1 inside a ul so li items draw bullets, otherwise the number the
		/// next ol item will show, starting at 1.
		/// </summary>
		internal int FCurListItem;
		/// <summary>
		/// Data created by the constructor and freed by Dispose; SetData(null) falls back to it.
		/// </summary>
		internal TLMDHTMLData FIntData;
		/// <summary>
		/// Data that all drawing, measuring and hit-testing uses; it may point at external data
		/// passed to SetData, or be null after DestroyData.
		/// </summary>
		internal TLMDHTMLData FData;
		internal Borland.Vcl.Graphics.TCanvas FCanvas;
		internal Borland.Vcl.Graphics.TBitmap FBitmap;
		/// <summary>
		/// Object that was selected in the memory DC before FBitmap; Dispose selects it back before
		/// deleting the DC.
		/// </summary>
		internal System.IntPtr FSaveObj;
		protected internal bool FDoubleBuffered;
		protected internal bool Disposed_;
		/// <summary>
		/// Measures every line of FCurData. Each CalcLineSize call starts at a break item and
		/// returns the index of the next one, so item 0 must be a break item. Y accumulates line
		/// heights but is not read afterwards.
		/// </summary>
		protected internal void CalcTokenSizes(TLMDHTMLData FCurData) {
			ba Frame = default(ba);
			Frame.FCurData = FCurData;
			int i = 0;
			int LastIndex, Y = 0;
			LastIndex = Frame.FCurData.FArray.Count - 1;
			if (i <= LastIndex)
				do {
					i = CalcLineSize(ref Frame, i, ref Y);
				}
				while (i <= LastIndex);
			// The stored text size comes from GetTextSize, which sums the break items of FData.
			Frame.FCurData.FTextSize = GetTextSize();
		}
		
		/// <summary>
		/// Hit test: finds the text item under Point, where Point is relative to R and SrcPoint is
		/// the scroll offset. It steps from break item to break item, adding line heights to y
		/// until the line that contains the point's Y is found. It then walks that line's items
		/// left to right with the same alignment rules the drawing code uses. It returns null when
		/// no line or item matches.
		/// </summary>
		protected internal TLMDHTMLItem FindItemAt(Borland.Vcl.Types.TPoint Point, Borland.Vcl.Types.TPoint SrcPoint, TRect R) {
			int i;
			TLMDHTMLItem FCurItem;
			int Shift = 0;
			int ItemIndex, LastIndex, NextIndex;
			TLMDHTMLItem Result = null;
			if (FData != null) {
				i = 0;
				int y = 0;
				LastIndex = FData.FArray.Count - 1;
				ItemIndex = 0;
				if (LastIndex >= ItemIndex) {
					do {
						// Every list access adds 1 to the zero-based loop index, as throughout
						// this class.
						FCurItem = (FData.FArray.get_Items(ItemIndex + 1)) as TLMDHTMLItem;
						if (FCurItem is TLMDHTMLBreakItem) {
							int Align, ItemHeight;
							TLMDHTMLItem BreakItem = FCurItem;
							// The line is found when its bottom edge, y plus the line height
							// stored by CalcLineSize, passes below the point.
							if ((y + FCurItem.FHeight) > (Point.Y + SrcPoint.Y)) {
								Align = ((TLMDHTMLBreakItem)(FCurItem)).FParams & 65535;
								if (Align != 0) {
									if (Align != 2) {
										if (Align == 1)
											i = (Borland.Vcl.Math.Unit.Max(R.Right - R.Left, ((int)(BreakItem.FWidth))) - FCurItem.FWidth - 1) / 2;
									} else
										i = Borland.Vcl.Math.Unit.Max(R.Right - R.Left, ((int)(BreakItem.FWidth))) - FCurItem.FWidth - 1;
								} else
									i = BreakItem.FIndent;
								NextIndex = ItemIndex + 1;
								if (NextIndex <= LastIndex) {
									FCurItem = (FData.FArray.get_Items(NextIndex + 1)) as TLMDHTMLItem;
									while (!(FCurItem is TLMDHTMLBreakItem) && (NextIndex <= LastIndex)) {
										// GetHeight may change Shift for sub and super items, so
										// Shift is reset to 0 right after it is used.
										if (((FCurItem.IsSub) || (FCurItem.IsSuper)))
											ItemHeight = FCurItem.GetHeight(ref Shift);
										else
											ItemHeight = FCurItem.FHeight;
										Shift = 0;
										if (FCurItem.IsSuper)
											Shift = ItemHeight / 2;
										// The item matches when the X falls inside its width and
										// the Y falls inside a band that ends at the line's
										// bottom. For a superscript the band is raised by half the
										// item's height.
										if ((((i + FCurItem.FWidth) >= (Point.X + SrcPoint.X)) && ((i) <= (Point.X + SrcPoint.X)) && ((Point.Y + SrcPoint.Y) >= ((y + BreakItem.FHeight - ItemHeight - Shift))) && ((Point.Y + SrcPoint.Y) <= ((y + BreakItem.FHeight - Shift)))    )) {
											Result = FCurItem;
											return Result;
										};
										i += FCurItem.FWidth;
										NextIndex++;
										if (NextIndex <= LastIndex)
											FCurItem = (FData.FArray.get_Items(NextIndex + 1)) as TLMDHTMLItem;
									};
								};
								// Only one line can hold the point, so the search stops after that
								// line even if no item matched.
								break;
							};
							// Only break items carry line heights, so y grows once per line.
							y += FCurItem.FHeight;
						};
						ItemIndex++;
					}
					while (ItemIndex <= LastIndex);
				};
			}
			return Result;
		}
		
		protected internal Borland.Vcl.Types.TSize GetTextSize() {
			TLMDHTMLItem FCurItem;
			int ItemIndex, LastIndex;
			Borland.Vcl.Types.TSize Result = new Borland.Vcl.Types.TSize();
			Result.cx = 0;
			Result.cy = 0;
			if (FData != null) {
				int i = 0;
				LastIndex = FData.FArray.Count - 1;
				ItemIndex = i;
				if (LastIndex >= ItemIndex) {
					do {
						FCurItem = (FData.FArray.get_Items(ItemIndex + 1)) as TLMDHTMLItem;
						if (FCurItem is TLMDHTMLBreakItem) {
							Result.cx = Borland.Vcl.Math.Unit.Max(Result.cx, ((int)(FCurItem.FWidth)));
							Result.cy = Result.cy + FCurItem.FHeight + FData.LineGap;
						};
						ItemIndex++;
					}
					while (ItemIndex <= LastIndex);
				};
			};
			return Result;
		}
		
		/// <summary>
		/// Fills Image for src. The bitmap-style handler wins when both are assigned, and its
		/// result is copied into Image.Bitmap only if it returned a bitmap. Exceptions from the Ex
		/// handler are caught and ignored, so Image may stay empty.
		/// </summary>
		protected internal virtual void TriggerImageNeededEvent([TLMDString] string Src, ref Borland.Vcl.Graphics.TPicture Image) {
			if (FOnImageNeeded != null) {
				Borland.Vcl.Graphics.TBitmap P = null;
				FOnImageNeeded(this, Src, ref P);
				if (P != null)
					Image.Bitmap.Assign(P);
			} else if (FOnImageNeededEx != null) {
				try {
					FOnImageNeededEx(this, Src, ref Image);
				}
				catch (System.Exception) {
				}
			}
		}
		
		/// <summary>
		/// Image is set to null first, so it stays null when no handler is assigned or the handler
		/// throws.
		/// </summary>
		protected internal virtual void TriggerImageNeededEvent([TLMDString] string Src, ref Borland.Vcl.Graphics.TBitmap Image) {
			Image = null;
			if (FOnImageNeeded != null) {
				try {
					FOnImageNeeded(this, Src, ref Image);
				}
				catch (System.Exception) {
				}
			}
		}
		
		[return: TLMDString]
		public string AsText() {
			string Result = "";
			int i, LastIndex;
			LastIndex = FData.FArray.Count - 1;
			for (i = 0; i <= LastIndex; i++) {
				switch (((FData.FArray.get_Items(i + 1)) as TLMDHTMLItem).ItemType) {
					case TLMDHTMLItemType.hitChar:
						Result = Result + ((FData.FArray.get_Items(i + 1)) as TLMDHTMLItem).Text;
						break;
					case TLMDHTMLItemType.hitBreak:
						Result = Result + "\r\n";
						break;
					case TLMDHTMLItemType.hitPara:
						if (i > 0)
							Result = Result + "\r\n" + "\r\n";
						break;
					case TLMDHTMLItemType.hitLI:
						Result = Result + "- ";
						break;
				};
			}
			return Result;
		}
		
		/// <summary>
		/// Scans backward and returns the last item that is not part of a link, or null if every
		/// item is a link or the list is empty.
		/// </summary>
		private static TLMDHTMLItem FindLastNonLinkItem(TLMDList AArray) {
			int i;
			TLMDHTMLItem Result = null;
			i = AArray.Count - 1;
			if (i >= 0)
				do {
					if (!((AArray.get_Items(i + 1)) as TLMDHTMLItem).IsLink) {
						Result = (AArray.get_Items(i + 1)) as TLMDHTMLItem;
						break;
					};
					i--;
				}
				while (i != -1);
			return Result;
		}
		
		/// <summary>
		/// Scans backward and returns the last break item, or null when there is none.
		/// </summary>
		private static TLMDHTMLBreakItem FindLastBreakItem(TLMDList AArray) {
			int i;
			TLMDHTMLBreakItem Result = null;
			i = AArray.Count - 1;
			if (i >= 0)
				do {
					if ((AArray.get_Items(i + 1)) is TLMDHTMLBreakItem) {
						Result = (AArray.get_Items(i + 1)) as TLMDHTMLBreakItem;
						break;
					};
					i--;
				}
				while (i != -1);
			return Result;
		}
		
		/// <summary>
		/// Copies all four ff fields onto the item's font properties.
		/// </summary>
		private static void ApplyFont(TLMDHTMLItem Item, ff Font) {
			Item.FFontRef = Font.FontName;
			Item.FontColor = Font.Color;
			Item.FontBgColor = Font.BgColor;
			Item.FontHeight = Font.Height;
		}
		
		private static void ReadFont(TLMDHTMLItem Item, ff Font) {
			Font.FontName = Item.FFontRef;
			Font.Color = Item.FontColor;
			Font.BgColor = Item.FontBgColor;
			Font.Height = Item.FontHeight;
		}
		
		/// <summary>
		/// Advances Parser.LCurPos, a 1-based position into Parser.Text, to the "--&gt;" that ends
		/// a comment. On a match it stops on the closing '&gt;'. If the text ends first, it stops
		/// at the last character.
		/// </summary>
		private static void SkipComment(ref bb Parser) {
			int TextLength = (Parser.Text ?? "").Length;
			while (Parser.LCurPos <= TextLength) {
				if ((Parser.Text[Parser.LCurPos - 1] == '-') && (Parser.LCurPos + 1 <= TextLength) && (Parser.Text[Parser.LCurPos] == '-')) {
					if ((Parser.LCurPos + 2 <= TextLength) && (Parser.Text[Parser.LCurPos + 1] == '>')) {
						Parser.LCurPos = Parser.LCurPos + 2;
						return;
					} else
						Parser.LCurPos = Parser.LCurPos + 1;
				} else
					Parser.LCurPos = Parser.LCurPos + 1;
			}
			// The loop leaves LCurPos one past the end; stepping back keeps it on the last
			// character.
			Parser.LCurPos = Parser.LCurPos - 1;
		}
		
		/// <summary>
		/// Linear search: returns the first index whose name part matches Name, or -1 when none
		/// does.
		/// </summary>
		private static int IndexOfName(Borland.Vcl.Classes.TStringList SL, string Name) {
			int i, LastIndex;
			int Result = -1;
			LastIndex = SL.Count - 1;
			i = 0;
			if (i <= LastIndex)
				do {
					if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(SL.get_Names(i), Name) == 0) {
						Result = i;
						return Result;
					};
					i++;
				}
				while (i <= LastIndex);
			return Result;
		}
		
		/// <summary>
		/// Reads attributes from the current position up to the '&gt;' that ends the tag.
		/// Characters gather in Value. A single or double quote opens a quoted section that only
		/// the same quote character closes. Outside quotes, a space or '&gt;' ends one attribute.
		/// </summary>
		private static void ParseAttributes(ref bb Parser, Borland.Vcl.Classes.TStringList SL) {
			char C;
			bool IsInValue;
			char ValueQuote;
			string Value = "";
			string AttrName, AttrValue;
			ValueQuote = '\0';
			IsInValue = false;
			while (Parser.LCurPos <= (Parser.Text ?? "").Length) {
				C = Parser.Text[Parser.LCurPos - 1];
				if (IsInValue) {
					if (C == ValueQuote)
						IsInValue = false;
				} else {
					if ((C == '\'') || (C == '"')) {
						ValueQuote = C;
						IsInValue = true;
					};
				};
				if (!IsInValue && ((C == ' ') || (C == '>'))) {
					// Only text that contains '=' is stored, as the lowercased name followed by
					// the trimmed value part, so get_Values lookups by lowercase name find it.
					// Bare words without '=' are dropped.
					if (ZALNETOR.Vcl.Units.ZALNETORUnicode.ZALNETORWideStrScan(Value, '=', 1) > 0) {
						AttrName = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORWideTrim(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Value, 1, Borland.Delphi.System.Unit.Pos("=", Value) - 1));
						AttrValue = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORWideTrim(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Value, Borland.Delphi.System.Unit.Pos("=", Value), Value.Length));
						SL.Add(Borland.Vcl.SysUtils.Unit.LowerCase(AttrName) + AttrValue);
					}
					Value = "";
					if (C == '>')
						return;
				} else {
					// A space is added only when Value does not already end in one, so runs of
					// spaces inside a quoted value shrink to one.
					if ((C != ' ') || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Value, "") == 0) || (Value[Value.Length - 1] != ' '))
						Value = Value + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(C);
				};
				Parser.LCurPos = Parser.LCurPos + 1;
			};
		}
		
		/// <summary>
		/// Moves LCurPos onto the next '&gt;', or clamps it to the text length when there is none.
		/// </summary>
		private static void SkipToTagEnd(ref bb Parser) {
			while ((Parser.LCurPos <= (Parser.Text ?? "").Length) && (Parser.Text[Parser.LCurPos - 1] != '>')) {
				Parser.LCurPos = Parser.LCurPos + 1;
			};
			if (Parser.LCurPos > (Parser.Text ?? "").Length)
				Parser.LCurPos = (Parser.Text ?? "").Length;
		}
		
		[return: TLMDString]
		private static string Unquote([TLMDString] string S) {
			int i;
			string Result = "";
			i = (S ?? "").Length;
			if (i == 0)
				Result = "";
			else {
				if ((S[0] == '\'') || (S[0] == '"')) {
					Result = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, 2, i - 1);
					if (S[i - 1] == S[0]) {
						int NewLength = i - 2;
						if (Result == null)
							Result = string.Empty;
						if (NewLength > Result.Length)
							Result = Result.PadRight(NewLength);
						else
							Result = Result.Substring(0, NewLength);
					}
				} else
					Result = S;
			}
			return Result;
		}
		
		/// <summary>
		/// Handles one tag starting at the '&lt;' under LCurPos. Most branches follow one pattern:
		/// when Tag.b is set, the pending item Parser.CurPrp is added to CurData. A copy with the
		/// tag's change then becomes the new CurPrp, and the old one is freed if it was not added.
		/// The attribute list, when created, is freed in the finally block.
		/// </summary>
		private static void ParseTag(TLMDHTMLRender Self, ref bb Parser) {
			bc Tag = default(bc);
			Borland.Vcl.Graphics.TPicture Picture = null;
			int ColorValue = 0;
			TLMDHTMLBreakItem BreakItem;
			TLMDHTMLItem LastItem;
			int StartIndex, LastIndex, j;
			Parser.LCurPos = Parser.LCurPos + 1;
			Tag.S = "";
			// The name ends at '>' or a space. "!--" is checked after each character, so "<!--x"
			// is treated as a comment even without a space.
			while ((Parser.LCurPos <= (Parser.Text ?? "").Length) && (Parser.Text[Parser.LCurPos - 1] != '>') && (Parser.Text[Parser.LCurPos - 1] != ' ')) {
				Tag.S = Tag.S + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(Parser.Text[Parser.LCurPos - 1]);
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "!--") == 0) {
					SkipComment(ref Parser);
					return;
				};
				Parser.LCurPos = Parser.LCurPos + 1;
			};
			// An unterminated tag consumes the rest of the text.
			if (Parser.LCurPos > (Parser.Text ?? "").Length)
				Parser.LCurPos = (Parser.Text ?? "").Length;
			else {
				Tag.SL = null;
				try {
					// Attributes are read only when a space follows the name. Afterwards LCurPos
					// sits on the closing '>'.
					if (Parser.Text[Parser.LCurPos - 1] == ' ') {
						Tag.SL = new Borland.Vcl.Classes.TStringList();
						ParseAttributes(ref Parser, Tag.SL);
					};
					Tag.S = Borland.Vcl.SysUtils.Unit.LowerCase(Tag.S);
					// Tag.b is true when the pending item holds something: any non-char item, or a
					// char item with text. Empty text runs are freed instead of being added.
					Tag.b = ((Parser.CurPrp.ItemType != TLMDHTMLItemType.hitChar) || ((Parser.CurPrp.Text ?? "").Length > 0));
					if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "sub") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/sub") == 0)) {
						ApplyBoolStyle(ref Parser, ref Tag, 2);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "sup") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/sup") == 0)) {
						ApplyBoolStyle(ref Parser, ref Tag, 4);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "b") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/b") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsBold);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "strong") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/strong") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsBold);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "i") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/i") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsItalic);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "em") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/em") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsItalic);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "strikeout") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/strikeout") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "s") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/s") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsStrikeOut);
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "u") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/u") == 0)) {
						lx(ref Parser, ref Tag, Borland.Vcl.Graphics.TFontStyle.fsUnderline);
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "ul") == 0) {
						// A ul directly after a ul or ol break has no content to commit.
						if ((Parser.CurPrp is TLMDHTMLBreakItem) && ((Parser.CurPrp.ItemType == TLMDHTMLItemType.hitUL) || (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitOL))) {
							Tag.b = false;
						} else {
							BreakItem = FindLastBreakItem(Parser.CurData.FArray);
							if ((BreakItem != null) && ((BreakItem.ItemType == TLMDHTMLItemType.hitUL) || (BreakItem.ItemType == TLMDHTMLItemType.hitOL))) {
								// When the current list line holds only blank text, everything
								// from the last list break onward is deleted, provided nothing
								// non-blank follows it. This drops an empty list item before the
								// new list starts.
								if ((Parser.CurPrp != null) && (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitChar) && (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.SysUtils.Unit.Trim(Parser.CurPrp.Text), "") == 0)) {
									Tag.b = false;
									StartIndex = Parser.CurData.FArray.IndexOf(BreakItem) + 1;
									LastIndex = Parser.CurData.FArray.Count - 1;
									j = StartIndex;
									if (LastIndex >= j) {
										do {
											Tag.APrp = (Parser.CurData.FArray.get_Items(j + 1)) as TLMDHTMLItem;
											if (((Tag.APrp.ItemType != TLMDHTMLItemType.hitChar) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.SysUtils.Unit.Trim(Tag.APrp.Text), "") != 0))    ) {
												Tag.b = true;
												break;
											};
											j++;
										}
										while (j <= LastIndex);
									};
									if (!Tag.b) {
										BreakItem = FindLastBreakItem(Parser.CurData.FArray);
										j = Parser.CurData.FArray.IndexOf(BreakItem);
										while (Parser.CurData.FArray.Count > j) {
											Parser.CurData.FArray.Last();
											Parser.CurData.FArray.Delete();
										}
									};
									Tag.b = ((Parser.CurPrp.ItemType != TLMDHTMLItemType.hitChar) || ((Parser.CurPrp.Text ?? "").Length > 0));
								};
							};
						};
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						// Opening a list raises the list level and sets FCurListItem to -1, so its
						// li items draw bullets.
						Parser.LListLevel = Parser.LListLevel + 1;
						Self.FCurListItem = -1;
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitUL;
						Parser.CurData.FArray.Add(Parser.CurPrp);
						// The list break item is indented by its own GetWidth beyond the enclosing
						// indent. The text that follows takes the same indent.
						Parser.CurPrp.FIndent = Parser.CurPrp.FIndent + Parser.CurPrp.GetWidth();
						Tag.APrp.FIndent = Parser.CurPrp.FIndent;
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/ul") == 0) {
						// Closing a list: the pending item is added only if it has content and is
						// not itself a break. Any trailing plain break is removed before a break
						// with the reduced indent is added, so the list ends a line only once.
						if ((Tag.b && (Parser.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)))
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if ((!Tag.b || (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)))
							Parser.CurPrp.Free();
						Parser.LListLevel = Parser.LListLevel - 1;
						Tag.APrp.FItemType = TLMDHTMLItemType.hitUL;
						// FItemType is set to hitUL before GetWidth, matching the type the opening
						// tag had when its indent was added.
						Tag.APrp.FIndent = Tag.APrp.FIndent - Tag.APrp.GetWidth();
						Parser.CurData.FArray.Last();
						if ((Parser.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
							Parser.CurData.FArray.Delete();
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "ol") == 0) {
						if ((Parser.CurPrp is TLMDHTMLBreakItem) && ((Parser.CurPrp.ItemType == TLMDHTMLItemType.hitUL) || (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitOL))) {
							Tag.b = false;
						} else {
							BreakItem = FindLastBreakItem(Parser.CurData.FArray);
							if ((BreakItem != null) && ((BreakItem.ItemType == TLMDHTMLItemType.hitUL) || (BreakItem.ItemType == TLMDHTMLItemType.hitOL))) {
								if ((Parser.CurPrp != null) && (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitChar) && (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.SysUtils.Unit.Trim(Parser.CurPrp.Text), "") == 0)) {
									Tag.b = false;
									StartIndex = Parser.CurData.FArray.IndexOf(BreakItem) + 1;
									LastIndex = Parser.CurData.FArray.Count - 1;
									j = StartIndex;
									if (LastIndex >= j) {
										do {
											Tag.APrp = (Parser.CurData.FArray.get_Items(j + 1)) as TLMDHTMLItem;
											if (((Tag.APrp.ItemType != TLMDHTMLItemType.hitChar) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.SysUtils.Unit.Trim(Tag.APrp.Text), "") != 0))    ) {
												Tag.b = true;
												break;
											};
											j++;
										}
										while (j <= LastIndex);
									};
									if (!Tag.b) {
										BreakItem = FindLastBreakItem(Parser.CurData.FArray);
										j = Parser.CurData.FArray.IndexOf(BreakItem);
										while (Parser.CurData.FArray.Count > j) {
											Parser.CurData.FArray.Last();
											Parser.CurData.FArray.Delete();
										}
									};
									Tag.b = ((Parser.CurPrp.ItemType != TLMDHTMLItemType.hitChar) || ((Parser.CurPrp.Text ?? "").Length > 0));
								};
							};
						};
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.LListLevel = Parser.LListLevel + 1;
						// Ordered lists start numbering at 1; each li then stores the current
						// number and increments it.
						Self.FCurListItem = 1;
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitOL;
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Parser.CurPrp.FIndent = Parser.CurPrp.FIndent + Parser.CurPrp.GetWidth();
						Tag.APrp.FIndent = Parser.CurPrp.FIndent;
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/ol") == 0) {
						if ((Tag.b && (Parser.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)))
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if ((!Tag.b || (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)))
							Parser.CurPrp.Free();
						Parser.LListLevel = Parser.LListLevel - 1;
						Tag.APrp.FItemType = TLMDHTMLItemType.hitOL;
						Tag.APrp.FIndent = Tag.APrp.FIndent - Tag.APrp.GetWidth();
						Parser.CurData.FArray.Last();
						if ((Parser.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
							Parser.CurData.FArray.Delete();
						// After /ol, FCurListItem is -1, so li items that follow draw bullets even
						// inside an enclosing ol.
						Self.FCurListItem = -1;
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "li") == 0) {
						if ((Tag.b && (Parser.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)))
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if ((!Tag.b || (Parser.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)))
							Parser.CurPrp.Free();
						Parser.CurData.FArray.Last();
						if ((Parser.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
							Parser.CurData.FArray.Delete();
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitLI;
						(Parser.CurPrp as TLMDHTMLBreakItem).FListItemN = Self.FCurListItem;
						(Parser.CurPrp as TLMDHTMLBreakItem).FListLevel = Parser.LListLevel;
						// Only positive numbers advance, so bullet lists keep -1.
						if (Self.FCurListItem > 0)
							Self.FCurListItem++;
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "p") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/p") == 0)) {
						if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "p") == 0) && (Parser.CurData.FArray.Count > 0)) {
							LastItem = (Parser.CurData.FArray.LastItem()) as TLMDHTMLItem;
							// The int.MinValue bit of FBoolState marks a paragraph break made by
							// </p>. A p right after it clears the bit and adds nothing, so
							// "</p><p>" yields one paragraph break. A second </p> after it is
							// ignored.
							if ((LastItem.ItemType == TLMDHTMLItemType.hitBreak) && ((LastItem.FBoolState & int.MinValue) != 0)) {
								LastItem.FBoolState = LastItem.FBoolState & int.MaxValue;
								return;
							}
						} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/p") == 0) && (Parser.CurData.FArray.Count > 0)) {
							LastItem = (Parser.CurData.FArray.LastItem()) as TLMDHTMLItem;
							if ((LastItem.ItemType == TLMDHTMLItemType.hitBreak) && ((LastItem.FBoolState & int.MinValue) != 0))
								return;
						};
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitPara;
						Parser.CurPrp.Assign(Tag.APrp);
						if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/p") == 0) {
							Parser.CurPrp.FBoolState = Parser.CurPrp.FBoolState | int.MinValue;
						};
						(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 0;
						if (Tag.SL != null) {
							// Alignment is written into the low bits of FParams: left 0, center 1,
							// right 2. Unknown values keep 0. An indent attribute that is not a
							// number becomes 0.
							Tag.S = Borland.Vcl.SysUtils.Unit.LowerCase(Unquote(Tag.SL.get_Values("align")));
							(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 0;
							if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "") != 0) {
								if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "left") == 0)
									(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 0;
								else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "center") == 0)
									(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 1;
								else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "right") == 0)
									(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 2;
							};
							Tag.S = Unquote(Tag.SL.get_Values("indent"));
							if ((Tag.S ?? "").Length > 0)
								(Parser.CurPrp as TLMDHTMLBreakItem).FIndent = Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0);
						};
						Tag.APrp.Assign(Parser.CurPrp);
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "br") == 0) {
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = new TLMDHTMLBreakItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Parser.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						// FindLastBreakItem runs before the new break is added, so a br inherits
						// the alignment of the line it ends. With no earlier break it gets left
						// alignment.
						BreakItem = FindLastBreakItem(Parser.CurData.FArray);
						if (BreakItem == null) {
							(Parser.CurPrp as TLMDHTMLBreakItem).FParams = 0;
						} else {
							(Parser.CurPrp as TLMDHTMLBreakItem).FParams = BreakItem.FParams;
						};
						Parser.CurData.FArray.Add(Parser.CurPrp);
						Parser.CurPrp = Tag.APrp;
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "ind") == 0) {
						if (Tag.SL != null) {
							Tag.S = Unquote(Tag.SL.get_Values("width"));
							if ((Tag.S ?? "").Length > 0) {
								if (Tag.b)
									Parser.CurData.FArray.Add(Parser.CurPrp);
								Tag.APrp = new TLMDHTMLItem(Parser.CurData);
								Tag.APrp.Assign(Parser.CurPrp);
								Tag.APrp.FItemType = TLMDHTMLItemType.hitIndent;
								Tag.APrp.Text = "";
								Tag.APrp.FWidth = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0);
								Tag.S = Borland.Vcl.SysUtils.Unit.LowerCase(Unquote(Tag.SL.get_Values("pos")));
								if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "abs") == 0) {
									Tag.APrp.FBoolState = Tag.APrp.FBoolState | 8;
								} else {
									Tag.APrp.FBoolState = Tag.APrp.FBoolState & ~8;
								};
								Parser.CurData.FArray.Add(Tag.APrp);
								Tag.APrp = new TLMDHTMLItem(Parser.CurData);
								Tag.APrp.Assign(Parser.CurPrp);
								Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
								if (!Tag.b) {
									Parser.CurPrp.Free();
								};
								Parser.CurPrp = Tag.APrp;
							}
						}
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "img") == 0) {
						// img needs a src attribute. The item keeps src in Text, and the image
						// handler is asked for the picture so its size can serve as the default
						// for missing width and height attributes. Without a picture they default
						// to 0.
						if (Tag.SL != null) {
							Tag.S = Unquote(Tag.SL.get_Values("src"));
							if ((Tag.S ?? "").Length > 0) {
								if (Tag.b)
									Parser.CurData.FArray.Add(Parser.CurPrp);
								Tag.APrp = new TLMDHTMLItem(Parser.CurData);
								Tag.APrp.Assign(Parser.CurPrp);
								Tag.APrp.FItemType = TLMDHTMLItemType.hitBitmap;
								Tag.APrp.Text = Tag.S;
								try {
									Picture = new Borland.Vcl.Graphics.TPicture();
									Self.TriggerImageNeededEvent(Tag.S, ref Picture);
									Tag.S = Unquote(Tag.SL.get_Values("transparent"));
									// Any transparent value other than "solid", including a
									// missing attribute, makes the image transparent.
									Tag.APrp.Transparent = Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "solid") != 0;
									Tag.S = Unquote(Tag.SL.get_Values("width"));
									if ((Picture.Graphic != null) && !(Picture.Graphic.Empty))
										Tag.APrp.FWidth = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, Picture.Graphic.Width);
									else
										Tag.APrp.FWidth = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0);
									Tag.S = Unquote(Tag.SL.get_Values("height"));
									if ((Picture.Graphic != null) && !(Picture.Graphic.Empty)) {
										Tag.APrp.FHeight = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, Picture.Graphic.Height);
									} else {
										Tag.APrp.FHeight = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0);
									}
								}
								finally {Picture.Free();}
								Parser.CurData.FArray.Add(Tag.APrp);
								Tag.APrp = new TLMDHTMLItem(Parser.CurData);
								Tag.APrp.Assign(Parser.CurPrp);
								Tag.APrp.FItemType = TLMDHTMLItemType.hitChar;
								if (!Tag.b) {
									Parser.CurPrp.Free();
								};
								Parser.CurPrp = Tag.APrp;
							}
						}
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "a") == 0) {
						if (Tag.SL != null) {
							Tag.S = Unquote(Tag.SL.get_Values("href"));
							Parser.CurData.FArray.Add(Parser.CurPrp);
							Tag.APrp = new TLMDHTMLItem(Parser.CurData);
							Tag.APrp.Assign(Parser.CurPrp);
							Tag.APrp.IsLink = true;
							Tag.APrp.FLinkRef = Tag.S;
							Tag.APrp.FontColor = Parser.CurData.FLinkColor;
							Tag.APrp.FontStyle = Parser.CurData.FLinkStyle;
							Parser.CurPrp = Tag.APrp;
						}
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/a") == 0) {
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						Tag.APrp.FLinkRef = "";
						Tag.APrp.IsLink = false;
						// After /a, style and color come from the last non-link item, or from the
						// data defaults when every earlier item is a link.
						LastItem = FindLastNonLinkItem(Parser.CurData.FArray);
						if (LastItem != null) {
							Tag.APrp.FontStyle = LastItem.FontStyle;
							Tag.APrp.FontColor = LastItem.FontColor;
						} else {
							Tag.APrp.FontStyle = Parser.CurData.DefaultStyle;
							Tag.APrp.FontColor = Parser.CurData.DefaultColor;
						}
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = Tag.APrp;
					} else if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "html") != 0) && (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "hr") == 0)) {
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLBreakItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitBreak;
						Parser.CurData.FArray.Add(Tag.APrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						Parser.CurData.FArray.Add(Tag.APrp);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = new TLMDHTMLItem(Parser.CurData);
						Parser.CurPrp.Assign(Tag.APrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitHR;
						if (Tag.SL != null) {
							Tag.S = Unquote(Tag.SL.get_Values("width"));
							Tag.APrp.FWidth = (System.UInt16)Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0);
						};
						Tag.APrp = new TLMDHTMLBreakItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						Tag.APrp.FItemType = TLMDHTMLItemType.hitBreak;
						Parser.CurData.FArray.Add(Tag.APrp);
					};
					// The font checks run after the chain above, on Tag.S as it was left.
					if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "/font") == 0) {
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						// /font pops the saved font. FFntCnt drops by one when the popped font's
						// text or background color differs from the current one. With an empty
						// stack the current font is simply applied again.
						if (Parser.FStack.Count > 0) {
							if ((((ff)(Parser.FStack.Top())).Color != Parser.FCurFont.Color) || (((ff)(Parser.FStack.Top())).BgColor != Parser.FCurFont.BgColor))
								Tag.APrp.FFntCnt--;
							Parser.FCurFont = (ff)(Parser.FStack.ExtractTop());
						}
						ApplyFont(Tag.APrp, Parser.FCurFont);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = Tag.APrp;
						if (Tag.SL != null)
							SkipToTagEnd(ref Parser);
					} else if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "font") == 0) {
						if (Tag.b)
							Parser.CurData.FArray.Add(Parser.CurPrp);
						Tag.APrp = new TLMDHTMLItem(Parser.CurData);
						Tag.APrp.Assign(Parser.CurPrp);
						// The current font is saved before the attributes change it, so the
						// matching /font can restore it.
						Parser.FStack.Push(Parser.FCurFont);
						ReadFont(Parser.CurPrp, Parser.FCurFont);
						if (Tag.SL != null) {
							Tag.S = Unquote(Tag.SL.get_Values("face"));
							if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "") != 0)
								Parser.FCurFont.FontName = Tag.S;
							Tag.S = Unquote(Tag.SL.get_Values("name"));
							if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Tag.S, "") != 0)
								Parser.FCurFont.FontName = Tag.S;
							Tag.S = Unquote(Tag.SL.get_Values("size"));
							if ((Tag.S ?? "").Length > 0) {
								// A signed size is a point offset converted to pixels and added to
								// the default height's magnitude. At 96 pixels per inch, "+2"
								// gives MulDiv(2, 96, 72) = 3, so a default of -13 becomes -16
								// when the current height is negative.
								if ((Tag.S[0] == '+') || (Tag.S[0] == '-')) {
									Parser.FCurFont.Height = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSign(Parser.FCurFont.Height) * (System.Math.Abs(Parser.CurData.FDefaultHeight) + Borland.Vcl.Units.Windows.MulDiv(Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, 0), ZALNETOR.Vcl.Units.LMDHTMLUnit.ScreenPixelsPerInch, 72));
								} else {
									Parser.h = Borland.Vcl.SysUtils.Unit.StrToIntDef(Tag.S, Parser.CurData.FDefaultHeight);
									// Sizes 1 to 9 add five pixels per step to the default's
									// magnitude: size 3 with default -13 gives -28 for a negative
									// current height. Any other number is used as the height
									// directly, and text that is not a number falls back to
									// FDefaultHeight.
									if ((Parser.h > 0) && (Parser.h < 10)) {
										Parser.FCurFont.Height = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSign(Parser.FCurFont.Height) * (System.Math.Abs(Parser.CurData.FDefaultHeight) + Parser.h * 5);
									} else {
										Parser.FCurFont.Height = Parser.h;
									}
								}
							}
							Tag.S = Unquote(Tag.SL.get_Values("color"));
							if ((Tag.S ?? "").Length > 0) {
								// Hex colors are parsed with ZALNETORAnsiH2DDef, defaulting to
								// FDefaultColor. The result is shifted left 8 bits before
								// ZALNETORSwapInt32, so FF8000 becomes 0xFF800000 before the swap.
								if (Tag.S[0] == '#') {
									Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref Tag.S, 1, 1);
									Parser.FCurFont.Color = (Borland.Vcl.Graphics.TColor)ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSwapInt32(ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiH2DDef(Tag.S, ((int)(Parser.CurData.FDefaultColor))) << 8);
								} else {
									// Names without the "cl" prefix get it, then IdentToColor maps
									// them. An unknown name leaves the color unchanged.
									if (!ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiContainsAt(Tag.S, 1, "cl"))
										Tag.S = "cl" + Tag.S;
									if (Borland.Vcl.Graphics.Unit.IdentToColor(Tag.S, ref ColorValue)) {
										Parser.FCurFont.Color = (Borland.Vcl.Graphics.TColor)ColorValue;
									}
								}
							}
							Tag.S = Unquote(Tag.SL.get_Values("bgcolor"));
							if ((Tag.S ?? "").Length == 0)
								Tag.S = Unquote(Tag.SL.get_Values("background"));
							if ((Tag.S ?? "").Length > 0) {
								if (Tag.S[0] == '#') {
									Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref Tag.S, 1, 1);
									Parser.FCurFont.BgColor = (Borland.Vcl.Graphics.TColor)ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSwapInt32(ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiH2DDef(Tag.S, ((int)(Parser.CurData.FDefaultBgColor))) << 8);
								} else {
									if (!ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiContainsAt(Tag.S, 1, "cl"))
										Tag.S = "cl" + Tag.S;
									if (Borland.Vcl.Graphics.Unit.IdentToColor(Tag.S, ref ColorValue)) {
										Parser.FCurFont.BgColor = (Borland.Vcl.Graphics.TColor)ColorValue;
									}
								}
							}
							// FFntCnt counts open font tags that set a color. DrawTextEx applies
							// the caller's override colors only to items whose count is 0.
							if (((Tag.SL.get_Values("color") ?? "").Length > 0) || ((Tag.SL.get_Values("bgcolor") ?? "").Length > 0) || ((Tag.SL.get_Values("background") ?? "").Length > 0))
								Tag.APrp.FFntCnt++;
						};
						ApplyFont(Tag.APrp, Parser.FCurFont);
						if (!Tag.b) {
							Parser.CurPrp.Free();
						};
						Parser.CurPrp = Tag.APrp;
					};
				}
				finally {
					if (Tag.SL != null)
						Tag.SL.Free();
				}
			};
		}
		
		/// <summary>
		/// Turns a bit of FBoolState on for the opening tag and off for the closing one. ParseTag
		/// passes 2 for sub and 4 for sup.
		/// </summary>
		private static void ApplyBoolStyle(ref bb Parser, ref bc Tag, int Style) {
			if (Tag.b)
				Parser.CurData.FArray.Add(Parser.CurPrp);
			Tag.APrp = new TLMDHTMLItem(Parser.CurData);
			Tag.APrp.Assign(Parser.CurPrp);
			if (Tag.S[0] != '/') {
				Tag.APrp.FBoolState = Tag.APrp.FBoolState | Style;
			} else {
				Tag.APrp.FBoolState = Tag.APrp.FBoolState & ~Style;
			};
			if (!Tag.b) {
				Parser.CurPrp.Free();
			};
			Parser.CurPrp = Tag.APrp;
			if (Tag.SL != null)
				SkipToTagEnd(ref Parser);
		}
		
		/// <summary>
		/// Computes the X where the pending item ends. It starts with CurPrp's width, adds the
		/// widths of items back to the last break, then adds that break's indent. A 10-pixel indent
		/// with runs of 30 and 20 and a pending width of 5 gives 65.
		/// </summary>
		private static int CalcCurrentLineX(ref bb Parser) {
			int i;
			TLMDHTMLItem AItem;
			int Result = Parser.CurPrp.FWidth;
			i = Parser.CurData.FArray.Count - 1;
			if (i >= 0)
				do {
					AItem = (Parser.CurData.FArray.get_Items(i + 1)) as TLMDHTMLItem;
					if (AItem is TLMDHTMLBreakItem) {
						Result = Result + AItem.FIndent;
						break;
					} else
						Result = Result + AItem.GetWidth();
					i--;
				}
				while (i != -1);
			return Result;
		}
		
		/// <summary>
		/// Pops Parser.FStack until ExtractTop returns null.
		/// </summary>
		private static void ClearFontStack(ref bb Parser) {
			Object V = Parser.FStack.ExtractTop();
			if (V != null) {
				do {
					V = Parser.FStack.ExtractTop();
				}
				while (V != null);
			}
		}
		
		/// <summary>
		/// Measures one line starting at break item StartI and returns the index of the next break
		/// item, or Count at the end. Each item's width and height are measured and stored. The
		/// widths are summed into r, and h keeps the tallest item. The line's totals are then
		/// written onto the break item.
		/// </summary>
		private static int CalcLineSize(ref ba Frame, int StartI, ref int StartY) {
			TLMDHTMLItem AItem;
			int Result = StartI;
			int h, MaxShift, Shift = 0;
			int r = 0;
			h = 0;
			MaxShift = 0;
			AItem = Frame.FCurData.FArray.get_Items(StartI + 1) as TLMDHTMLItem;
			// A missing item at StartI raises an assertion failure.
			if (AItem == null)
				Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILD~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.LMDHTMLUnit.pas", 1971);
			do {
				AItem.FWidth = (System.UInt16)AItem.GetWidth();
				r = r + AItem.FWidth;
				AItem.FHeight = (System.UInt16)AItem.GetHeight(ref Shift);
				// An absolute indent restarts the running width at its own width.
				if (((AItem.ItemType == TLMDHTMLItemType.hitIndent) && ((AItem.FBoolState & 8) == 8)))
					r = AItem.FWidth;
				if (AItem.ItemType == TLMDHTMLItemType.hitChar) {
					// Subscripts add a quarter of their height to Shift and to their height: 12
					// becomes 15 with Shift up by 3. Superscripts take half their height from
					// Shift and grow by two thirds: 12 becomes 20.
					if (AItem.IsSub) {
						Shift = Shift + (AItem.FHeight >> 2);
						AItem.FHeight = (System.UInt16)(AItem.FHeight + (System.UInt16)(AItem.FHeight >> 2));
					} else if (AItem.IsSuper) {
						Shift = Shift - (AItem.FHeight >> 1);
						AItem.FHeight = (System.UInt16)(AItem.FHeight + (System.UInt16)(((AItem.FHeight << 1)  ) / 3));
					};
				};
				// Shift carries from item to item and GetHeight may also change it. MaxShift
				// starts at 0, so only positive shifts raise it.
				MaxShift = Borland.Vcl.Math.Unit.Max(MaxShift, Shift);
				h = Borland.Vcl.Math.Unit.Max(h, ((int)(AItem.FHeight)));
				Result++;
				if (Result == (Frame.FCurData.FArray.Count))
					break;
				AItem = (Frame.FCurData.FArray.get_Items(Result + 1)) as TLMDHTMLItem;
			}
			while (!(AItem is TLMDHTMLBreakItem));
			// The break item was measured as the first item of the loop. Its size is now replaced
			// by the line totals.
			AItem = Frame.FCurData.FArray.get_Items(StartI + 1) as TLMDHTMLItem;
			AItem.FHeight = (System.UInt16)h;
			// The high 16 bits of FParams get MaxShift and the low 16 bits keep the alignment: a
			// shift of 3 with center alignment gives (3 << 16) | 1 = 196609.
			AItem.FWidth = (System.UInt16)(r + ((AItem as TLMDHTMLBreakItem).FIndent));
			(AItem as TLMDHTMLBreakItem).FParams = MaxShift << 16 | (((AItem as TLMDHTMLBreakItem).FParams) & 65535);
			StartY = StartY + h;
			return Result;
		}
		
		/// <summary>
		/// Sets up the internal data and a memory device context compatible with the application
		/// window's DC. FBitmap is selected into it, and the object it replaces is kept for
		/// Dispose.
		/// </summary>
		public TLMDHTMLRender(): base() {
			FData = new TLMDHTMLData();
			FData.FRender = this;
			FIntData = FData;
			FDoubleBuffered = true;
			FBitmap = new Borland.Vcl.Graphics.TBitmap();
			FCanvas = new Borland.Vcl.Graphics.TCanvas();
			System.IntPtr DC = Borland.Vcl.Units.Windows.GetDC(Borland.Vcl.Forms.Unit.Application.Handle);
			FCanvas.Handle = Borland.Vcl.Units.Windows.CreateCompatibleDC(DC);
			FSaveObj = Borland.Vcl.Units.Windows.SelectObject(FCanvas.Handle, FBitmap.Handle);
			Borland.Vcl.Units.Windows.ReleaseDC(Borland.Vcl.Forms.Unit.Application.Handle, DC);
		}
		
		/// <summary>
		/// Returns new data tied to this renderer. The caller owns it and frees it with
		/// DestroyData.
		/// </summary>
		public TLMDHTMLData CreateData() {
			TLMDHTMLData Result = new TLMDHTMLData();
			Result.FRender = this;
			return Result;
		}
		
		/// <summary>
		/// Runs once, guarded by Disposed_. The saved object goes back into the DC before the
		/// canvas and DC are released. Only the internal data is freed, never data passed to
		/// SetData.
		/// </summary>
		public virtual void Dispose() {
			if (!Disposed_) {
				System.IntPtr DC = FCanvas.Handle;
				Borland.Vcl.Units.Windows.SelectObject(DC, FSaveObj);
				FCanvas.Free();
				Borland.Vcl.Units.Windows.DeleteDC(DC);
				FBitmap.Free();
				FIntData.Free();
				Disposed_ = true;
			};
		}
		
		/// <summary>
		/// If the freed data is the current one, FData becomes null, and drawing, hit-testing and
		/// link selection then do nothing.
		/// </summary>
		public void DestroyData(TLMDHTMLData Data) {
			Data.Free();
			if (Object.Equals(Data, FData))
				FData = null;
		}
		
		/// <summary>
		/// Draws with the items' own colors; the zero override colors are unused because
		/// UseOverColors is false.
		/// </summary>
		public void DrawText(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TPoint SrcPoint, TRect R, Borland.Vcl.Graphics.TColor AdjustFromColor) {
			DrawTextEx(Canvas, SrcPoint, R, false, (Borland.Vcl.Graphics.TColor)0, (Borland.Vcl.Graphics.TColor)0, (Borland.Vcl.Graphics.TColor)0, (Borland.Vcl.Graphics.TColor)0, AdjustFromColor);
		}
		
		/// <summary>
		/// Draws FData into AR, scrolled by ASrcPoint. With double buffering, the target area is
		/// copied into FBitmap, drawn there at offset 0, and copied back. Otherwise it draws
		/// straight onto ACanvas offset by AR's top-left. Text is drawn at its baseline, and the
		/// previous text alignment is restored at the end. Colors equal to NoColor mean a clear
		/// brush or no color adjustment.
		/// </summary>
		public void DrawTextEx(Borland.Vcl.Graphics.TCanvas ACanvas, Borland.Vcl.Types.TPoint ASrcPoint, TRect AR, bool UseOverColors, Borland.Vcl.Graphics.TColor AColor, Borland.Vcl.Graphics.TColor ABkColor, Borland.Vcl.Graphics.TColor ASelColor, Borland.Vcl.Graphics.TColor ASelBkColor, Borland.Vcl.Graphics.TColor AAdjustFromColor) {
			const int NoColor = 0x1FFFFFFF;
			TLMDHTMLItem FCurItem;
			Borland.Vcl.Graphics.TCanvas ICanvas;
			TLMDHTMLBreakItem LastBreakItem;
			int ACurLineX, ACurLineY, LastIndex, ItemIndex, TextX, TextY, OffsetX, OffsetY;
			Borland.Vcl.Graphics.TPicture Picture;
			TRect ItemRect = new TRect();
			uint SavedAlign;
			Borland.Vcl.Graphics.TColor ItemColor;
			int BaseLine = default(int);
			if (FData != null) {
				if (DoubleBuffered) {
					// The bitmap is one pixel larger than AR's width and height in each direction,
					// matching the AR.Right - AR.Left + 1 width used below.
					FBitmap.Height = AR.Bottom - AR.Top + 1;
					FBitmap.Width = AR.Right - AR.Left + 1;
					Borland.Vcl.Units.Windows.BitBlt(FBitmap.Canvas.Handle, 0, 0, FBitmap.Width, FBitmap.Height, ACanvas.Handle, AR.Left, AR.Top, (int)13369376);
					OffsetX = 0;
					OffsetY = 0;
					ICanvas = FBitmap.Canvas;
					ICanvas.Brush.Color = ACanvas.Brush.Color;
				} else {
					ICanvas = ACanvas;
					OffsetX = AR.Left;
					OffsetY = AR.Top;
				};
				Borland.Vcl.Graphics.TColor LastBkColor = ICanvas.Brush.Color;
				ACurLineX = 0;
				ACurLineY = 0;
				LastBreakItem = null;
				LastIndex = FData.FArray.Count - 1;
				SavedAlign = Borland.Vcl.Units.Windows.GetTextAlign(ICanvas.Handle);
				// TA_BASELINE
				Borland.Vcl.Units.Windows.SetTextAlign(ICanvas.Handle, 24);
				ICanvas.Font.Charset = FData.Charset;
				FData.Rect = AR;
				ItemIndex = 0;
				if (LastIndex >= ItemIndex) {
					do {
						FCurItem = (FData.FArray.get_Items(ItemIndex + 1)) as TLMDHTMLItem;
						if (FCurItem is TLMDHTMLBreakItem) {
							// Each break item starts a new line. Y advances by the previous line's
							// height, so the first line stays at 0.
							if (LastBreakItem != null) {
								ACurLineY = ACurLineY + LastBreakItem.FHeight;
							} else
								LastBreakItem = (FCurItem as TLMDHTMLBreakItem);
							// Drawing stops once a line starts below the visible area plus the
							// scroll offset.
							if (ACurLineY > (AR.Bottom - AR.Top + 1 + ASrcPoint.Y)) {
								break;
							}
							switch ((((FCurItem as TLMDHTMLBreakItem).FParams) & 65535)) {
								case 0:
									ACurLineX = (FCurItem as TLMDHTMLBreakItem).FIndent;
									break;
								case 2:
									ACurLineX = Borland.Vcl.Math.Unit.Max(((int)(LastBreakItem.FWidth)), AR.Right - AR.Left + 1) - FCurItem.FWidth - 1;
									break;
								case 1:
									ACurLineX = (Borland.Vcl.Math.Unit.Max(((int)(LastBreakItem.FWidth)), (AR.Right - AR.Left + 1)) - 1 - FCurItem.FWidth) / 2;
									break;
							};
							LastBreakItem = (FCurItem as TLMDHTMLBreakItem);
							if (FCurItem.ItemType == TLMDHTMLItemType.hitLI) {
								// The list marker sits in a square left of the line's start, as
								// wide as the item's GetWidth. It is vertically centered in the
								// line, below the baseline shift stored in FParams' high bits.
								ItemRect.Left = ACurLineX - ASrcPoint.X - FCurItem.GetWidth() - 1;
								ItemRect.Right = ACurLineX - ASrcPoint.X - 1;
								ItemRect.Top = ACurLineY - ASrcPoint.Y + ((LastBreakItem.FHeight - ((int)((uint)LastBreakItem.FParams >> 16)) - (ItemRect.Right - ItemRect.Left))  ) / 2 + ((int)((uint)LastBreakItem.FParams >> 16));
								ItemRect.Bottom = ItemRect.Top + (ItemRect.Right - ItemRect.Left);
								if (((UseOverColors) && (FCurItem.FFntCnt == 0))) {
									ItemColor = AColor;
								} else {
									ItemColor = FCurItem.FontColor;
								};
								// Numbered items draw "n." with the item's font color on the last
								// background color and move the line start right by that text's
								// width. Bullets draw a circle, moved 5 pixels left, filled with
								// the item color or the override color.
								if (((FCurItem as TLMDHTMLBreakItem).FListItemN) > 0) {
									ICanvas.Font.Color = FCurItem.FontColor;
									ICanvas.Brush.Color = LastBkColor;
								} else {
									ICanvas.Brush.Color = ItemColor;
								};
								Borland.Vcl.Types.Unit.OffsetRect(ref ItemRect, OffsetX, OffsetY);
								if (((FCurItem as TLMDHTMLBreakItem).FListItemN) > 0) {
									TextX = ACurLineX - ASrcPoint.X;
									TextY = ACurLineY - ASrcPoint.Y;
									if (FCurItem.IsSuper) {
										TextY = TextY - FCurItem.GetHeight(ref BaseLine) / 2;
									} else if (FCurItem.IsSub) {
										TextY = TextY + FCurItem.GetHeight(ref BaseLine) / 4;
									};
									ICanvas.TextOut(OffsetX + TextX, OffsetY + TextY + LastBreakItem.FHeight - Borland.Vcl.Units.Windows.HiWord((uint)(LastBreakItem.FParams)), Borland.Vcl.SysUtils.Unit.IntToStr(((FCurItem as TLMDHTMLBreakItem).FListItemN)) + (".")    );
									ACurLineX = ACurLineX + ICanvas.TextWidth(Borland.Vcl.SysUtils.Unit.IntToStr(((FCurItem as TLMDHTMLBreakItem).FListItemN)) + (".")    );
								} else {
									ICanvas.Ellipse(ItemRect.Left - 5, ItemRect.Top, ItemRect.Right - 5, ItemRect.Bottom);
								}
							}
						} else if (FCurItem.ItemType == TLMDHTMLItemType.hitChar) {
							// The selected item uses the highlight background, or the selection
							// override when UseOverColors is set. Others use their own background,
							// or the override background only when no font tag set their colors.
							if (Object.Equals(FData.FSelectedItem, FCurItem)) {
								if (UseOverColors) {
									ItemColor = ASelBkColor;
								} else {
									ItemColor = FData.FHighlightBgColor;
								};
								if (ItemColor == ((Borland.Vcl.Graphics.TColor)NoColor)) {
									ICanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
								} else {
									ICanvas.Brush.Color = ItemColor;
								}
							} else {
								if (((UseOverColors) && (FCurItem.FFntCnt == 0))) {
									ItemColor = ABkColor;
								} else {
									ItemColor = FCurItem.FontBgColor;
								};
								if (ItemColor == ((Borland.Vcl.Graphics.TColor)NoColor)) {
									ICanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
								} else {
									ICanvas.Brush.Color = ItemColor;
								}
							};
							if (Object.Equals(FCurItem, FData.FSelectedItem)) {
								if (UseOverColors) {
									ItemColor = ASelColor;
								} else {
									ItemColor = FData.FHighlightColor;
								};
								// When AAdjustFromColor is given, every text color goes through
								// AdjustColor with it.
								if (AAdjustFromColor != ((Borland.Vcl.Graphics.TColor)NoColor)) {
									ICanvas.Font.Color = ZALNETOR.Vcl.Units.LMDHTMLUnit.AdjustColor(ItemColor, AAdjustFromColor);
								} else {
									ICanvas.Font.Color = ItemColor;
								};
								ICanvas.Font.Style = FCurItem.FontStyle;
							} else {
								if (UseOverColors && (FCurItem.FFntCnt == 0)) {
									if (AAdjustFromColor != ((Borland.Vcl.Graphics.TColor)NoColor)) {
										ICanvas.Font.Color = ZALNETOR.Vcl.Units.LMDHTMLUnit.AdjustColor(AColor, AAdjustFromColor);
									} else {
										ICanvas.Font.Color = AColor;
									}
								} else if (AAdjustFromColor != ((Borland.Vcl.Graphics.TColor)NoColor)) {
									ICanvas.Font.Color = ZALNETOR.Vcl.Units.LMDHTMLUnit.AdjustColor(FCurItem.FontColor, AAdjustFromColor);
								} else
									ICanvas.Font.Color = FCurItem.FontColor;
								ICanvas.Font.Style = FCurItem.FontStyle;
								// Link color and style replace the font's unless the link is the
								// selected item.
								if (FCurItem.IsLink) {
									if (AAdjustFromColor != ((Borland.Vcl.Graphics.TColor)NoColor)) {
										ICanvas.Font.Color = ZALNETOR.Vcl.Units.LMDHTMLUnit.AdjustColor(FData.FLinkColor, AAdjustFromColor);
									} else {
										ICanvas.Font.Color = FData.FLinkColor;
									};
									ICanvas.Font.Style = FData.FLinkStyle;
								};
							};
							ICanvas.Font.Name = FCurItem.FFontRef;
							// Sub and super text is drawn 2 pixels smaller in magnitude: a
							// FontHeight of -13 gives -11.
							if (FCurItem.IsSub || FCurItem.IsSuper) {
								ICanvas.Font.Height = FCurItem.FontHeight - 2 * ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSign(FCurItem.FontHeight);
							} else {
								ICanvas.Font.Height = FCurItem.FontHeight;
							};
							TextX = ACurLineX - ASrcPoint.X;
							TextY = ACurLineY - ASrcPoint.Y;
							if (FCurItem.IsSuper) {
								TextY = TextY - FCurItem.GetHeight(ref BaseLine) / 2;
							} else if (FCurItem.IsSub) {
								TextY = TextY + FCurItem.GetHeight(ref BaseLine) / 4;
							};
							// The Y is the baseline: line top plus line height minus the line's
							// maximum shift. Superscripts are lifted by half their height and
							// subscripts lowered by a quarter.
							Borland.Vcl.Units.Windows.TextOutW(ICanvas.Handle, OffsetX + TextX, OffsetY + TextY + LastBreakItem.FHeight - Borland.Vcl.Units.Windows.HiWord((uint)(LastBreakItem.FParams)), FCurItem.Text, (FCurItem.Text ?? "").Length);
							ACurLineX = ACurLineX + FCurItem.FWidth;
						} else if (FCurItem.ItemType == TLMDHTMLItemType.hitIndent) {
							// A relative indent advances X by its width; an absolute one sets X to
							// its width.
							if (((FCurItem.FBoolState & 8) == 0)) {
								ACurLineX = ACurLineX + FCurItem.FWidth;
							} else {
								ACurLineX = FCurItem.FWidth;
							}
						} else if (FCurItem.ItemType == TLMDHTMLItemType.hitBitmap) {
							// The picture is requested from the image handler on every draw and
							// freed afterwards. Transparent bitmaps use the bottom-left pixel as
							// their transparent color. Other graphics are stretched into the
							// item's size, aligned to the line's bottom.
							Picture = new Borland.Vcl.Graphics.TPicture();
							try {
								TriggerImageNeededEvent(FCurItem.Text, ref Picture);
								if (Picture.Graphic != null) {
									if (((Picture.Graphic is Borland.Vcl.Graphics.TBitmap) && (FCurItem.Transparent))) {
										ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTransparentBitmapEx(ICanvas.Handle, Picture.Bitmap, OffsetX + ACurLineX - ASrcPoint.X, OffsetY + ACurLineY - ASrcPoint.Y + FData.LineGap, Borland.Vcl.Types.Unit.Rect(0, 0, (int)(FCurItem.FWidth), FCurItem.FHeight - FData.LineGap), Picture.Bitmap.Canvas.get_Pixels(0, Picture.Bitmap.Height - 1));
									} else
										ICanvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(OffsetX + ACurLineX - ASrcPoint.X, OffsetY + ACurLineY + LastBreakItem.FHeight - FCurItem.FHeight - ASrcPoint.Y + FData.LineGap, OffsetX + (ACurLineX - ASrcPoint.X) + FCurItem.FWidth, OffsetY + ACurLineY - ASrcPoint.Y + FCurItem.FHeight), Picture.Graphic);
								}
							}
							finally {
								Picture.Free();
							}
							// Images take one extra pixel of spacing after their width.
							ACurLineX = ACurLineX + FCurItem.FWidth + 1;
						} else if (FCurItem.ItemType == TLMDHTMLItemType.hitHR) {
							// A rule of width 0 reaches to the wider of the line width and AR. It
							// is 2 pixels tall at the line's vertical middle and drawn as a raised
							// 3D frame.
							if (FCurItem.FWidth == 0) {
								ItemRect = Borland.Vcl.Types.Unit.Rect(ACurLineX - ASrcPoint.X, ACurLineY + (LastBreakItem.FHeight >> 1) - ASrcPoint.Y, Borland.Vcl.Math.Unit.Max(((int)(LastBreakItem.FWidth)), AR.Right - AR.Left + 1), ACurLineY + (LastBreakItem.FHeight >> 1) + 2 - ASrcPoint.Y);
							} else {
								ItemRect = Borland.Vcl.Types.Unit.Rect(ACurLineX - ASrcPoint.X, ACurLineY + (LastBreakItem.FHeight >> 1) - ASrcPoint.Y, (ACurLineX - ASrcPoint.X) + FCurItem.FWidth, ACurLineY + (LastBreakItem.FHeight >> 1) + 2 - ASrcPoint.Y);
							};
							Borland.Vcl.Types.Unit.OffsetRect(ref ItemRect, OffsetX, OffsetY);
							ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawFrame3D(ICanvas, ref ItemRect, TLMDBevelStyle.bvRaised, (Borland.Vcl.Graphics.TColor)(-16777200), (Borland.Vcl.Graphics.TColor)(-16777201), 1);
						};
						ItemIndex++;
					}
					while (ItemIndex <= LastIndex);
				};
				if (DoubleBuffered) {
					Borland.Vcl.Units.Windows.BitBlt(ACanvas.Handle, AR.Left, AR.Top, FBitmap.Width, FBitmap.Height, ICanvas.Handle, 0, 0, (int)13369376);
				};
				Borland.Vcl.Units.Windows.SetTextAlign(ICanvas.Handle, SavedAlign);
			}
		}
		
		/// <summary>
		/// href is cleared first and set only when the item under the point is a link.
		/// </summary>
		public bool IsCursorOverLink(Borland.Vcl.Types.TPoint Point, Borland.Vcl.Types.TPoint SrcPoint, TRect R, [TLMDString] ref string href) {
			href = "";
			TLMDHTMLItem CursorOpt = FindItemAt(Point, SrcPoint, R);
			bool Result;
			if (CursorOpt != null) {
				Result = CursorOpt.IsLink;
				if (Result)
					href = CursorOpt.FLinkRef;
			} else
				Result = false;
			return Result;
		}
		
		/// <summary>
		/// Lays out Text into the current data through PrepareToData.
		/// </summary>
		public void PrepareText([TLMDString] string Text, int MaxWidth, bool AutoWrap) {
			PrepareToData(Text, MaxWidth, AutoWrap, FData);
		}
		
		/// <summary>
		/// Passing null switches back to the internal data. Whichever data is chosen gets this
		/// renderer as its FRender.
		/// </summary>
		public void SetData(TLMDHTMLData NewData) {
			FData = NewData;
			if (FData == null)
				FData = FIntData;
			FData.FRender = this;
		}
		
		[Browsable(false)]
		public TLMDHTMLData Data {
			get {
				TLMDHTMLData Result = FData;
				return Result;
			}
		}
		
		/// <summary>
		/// Selects whatever item is under the point, even a non-link, or clears the selection when
		/// none is there.
		/// </summary>
		public void SelectLinkAt(Borland.Vcl.Types.TPoint Point, Borland.Vcl.Types.TPoint SrcPoint, TRect R) {
			if (FData != null) {
				TLMDHTMLItem CursorOpt = FindItemAt(Point, SrcPoint, R);
				FData.FSelectedItem = CursorOpt;
			};
		}
		
		/// <summary>
		/// Moves the selection to the first link after the selected item. The selection is
		/// unchanged when no later link exists, with no wrap-around.
		/// </summary>
		public void SelectNextLink() {
			if (FData != null) {
				int i = FData.FArray.IndexOf(FData.FSelectedItem) + 1;
				TLMDHTMLItem CurItem;
				int LastIndex, ItemIndex;
				LastIndex = FData.FArray.Count - 1;
				ItemIndex = i;
				if (LastIndex >= ItemIndex) {
					do {
						CurItem = (FData.FArray.get_Items(ItemIndex + 1)) as TLMDHTMLItem;
						if (CurItem.IsLink) {
							FData.FSelectedItem = CurItem;
							break;
						};
						ItemIndex++;
					}
					while (ItemIndex <= LastIndex);
				};
			};
		}
		
		/// <summary>
		/// Moves the selection to the nearest link before the selected item. Nothing changes if
		/// there is none.
		/// </summary>
		public void SelectPrevLink() {
			if (FData != null) {
				int i = FData.FArray.IndexOf(FData.FSelectedItem) - 1;
				if (i >= 0)
					do {
						TLMDHTMLItem CurItem;
						CurItem = (FData.FArray.get_Items(i + 1)) as TLMDHTMLItem;
						if (CurItem.IsLink) {
							FData.FSelectedItem = CurItem;
							break;
						};
						i--;
					}
					while (i >= 0);
			};
		}
		
		/// <summary>
		/// The accessors are synchronized on the instance, and each event holds a single handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TElHTMLImageNeededEvent get_OnImageNeeded() {
			TElHTMLImageNeededEvent Result = FOnImageNeeded;
			return Result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnImageNeeded(TElHTMLImageNeededEvent Value) {
			FOnImageNeeded = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDHTMLImageNeededEvent get_OnImageNeededEx() {
			TLMDHTMLImageNeededEvent Result = FOnImageNeededEx;
			return Result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnImageNeededEx(TLMDHTMLImageNeededEvent Value) {
			FOnImageNeededEx = Value;
		}
		
		[Browsable(false)]
		public bool DoubleBuffered {
			get {
				bool Result = FDoubleBuffered;
				return Result;
			}
			set {
				FDoubleBuffered = value;
			}
		}
		
		/// <summary>
		/// These members forward to TObjectHelper, passing this instance or the Self argument cast
		/// to __na21253d601aa31a4612b438b.
		/// </summary>
		public void Free() {
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		[return: TAliasTypeAttribute( typeof( Borland.Delphi.System.__na21253d601aa31a4612b438b ) )]
		public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassType() {
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		[TMethodAttribute( 4 )]
		public static string ClassName( TLMDHTMLRender.fe Self ) {
			return Borland.Delphi.System.TObjectHelper.ClassName( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self );
		}
		
		[TMethodAttribute( 4 )]
		public static bool ClassNameIs( TLMDHTMLRender.fe Self , [In] string Name ) {
			return Borland.Delphi.System.TObjectHelper.ClassNameIs( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self , Name );
		}
		
		[TMethodAttribute( 4 )]
		[return: TAliasTypeAttribute( typeof( Borland.Delphi.System.__na21253d601aa31a4612b438b ) )]
		public static Borland.Delphi.System.__na21253d601aa31a4612b438b ClassParent( TLMDHTMLRender.fe Self ) {
			return Borland.Delphi.System.TObjectHelper.ClassParent( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self );
		}
		
		[TMethodAttribute( 4 )]
		public static Type ClassInfo( TLMDHTMLRender.fe Self ) {
			return Borland.Delphi.System.TObjectHelper.ClassInfo( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self );
		}
		
		[TMethodAttribute( 4 )]
		public static bool InheritsFrom( TLMDHTMLRender.fe Self , Borland.Delphi.System.__na21253d601aa31a4612b438b AClass ) {
			return Borland.Delphi.System.TObjectHelper.InheritsFrom( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self , AClass );
		}
		
		[TMethodAttribute( 4 )]
		public static MemberInfo MethodAddress( TLMDHTMLRender.fe Self , [In] string AName ) {
			return Borland.Delphi.System.TObjectHelper.MethodAddress( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self , AName );
		}
		
		[TMethodAttribute( 4 )]
		public static string MethodName( TLMDHTMLRender.fe Self , MemberInfo ACode ) {
			return Borland.Delphi.System.TObjectHelper.MethodName( (Borland.Delphi.System.__na21253d601aa31a4612b438b)Self , ACode );
		}
		
		public object FieldAddress( [In] string AName ) {
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message) {
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
		
		[Browsable(false)]
		public event TLMDHTMLImageNeededEvent OnImageNeededEx {
			// Adding replaces any handler already assigned rather than combining them.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				set_OnImageNeededEx(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				// Removing clears the handler only when it is the one currently assigned.
				if (FOnImageNeededEx == value)
					set_OnImageNeededEx(null);
			}
		}
		
		[Browsable(false)]
		public event TElHTMLImageNeededEvent OnImageNeeded {
			// As with OnImageNeededEx, add replaces the single stored handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				set_OnImageNeeded(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				if (FOnImageNeeded == value)
					set_OnImageNeeded(null);
			}
		}
	}
}
