using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORBuffer;
using ZALNETOR.Vcl.ZALNETORStack;

namespace ZALNETOR.Vcl.LMDHTMLUnit
{
	public partial class TLMDHTMLRender
	{
		/// <summary>
		/// Parses Text into Data's items and measures its lines (PrepareText calls it; no copy has
		/// it, so it is written from its callers). The items follow what the rest of the unit reads:
		/// the first item is a paragraph break that heads the first line (AsText adds nothing for
		/// it), each later line starts with a break item, text runs are hitChar items carrying the
		/// current font, and tags are handed to ParseTag, which leaves the position on the tag's
		/// closing '&gt;'. Runs of white space (line ends included) count as one space, and none is
		/// kept at the start of a line; "&amp;name;" and "&amp;#n;" are replaced by their character
		/// (SpecialCharsFunc), an unknown name is kept as written. With AutoWrap and a MaxWidth
		/// above 0, a word that would take the line past MaxWidth starts a new line after a soft
		/// break that keeps the line's alignment.
		/// </summary>
		protected internal void PrepareToData(string Text, int MaxWidth, bool AutoWrap, TLMDHTMLData Data)
		{
			TAssignDataVars b = default(TAssignDataVars);
			Data.ClearArray();
			Data.FSelectedItem = null;
			FCurListItem = -1;
			b.Text = Text ?? "";
			b.LCurPos = 1;
			b.CurData = Data;
			b.LListLevel = 0;
			b.FStack = new TLMDStack(null);
			b.FCurFont.FontName = Data.FDefaultFont;
			b.FCurFont.Height = Data.FDefaultHeight;
			b.FCurFont.Color = Data.FDefaultColor;
			b.FCurFont.BgColor = Data.FDefaultBgColor;
			TLMDHTMLBreakItem head = new TLMDHTMLBreakItem(Data);
			head.FItemType = TLMDHTMLItemType.hitPara;
			AssignFontToItem(head, b.FCurFont);
			head.FontStyle = Data.FDefaultStyle;
			Data.FArray.Add(head);
			b.CurPrp = new TLMDHTMLItem(Data);
			b.CurPrp.Assign(head);
			b.CurPrp.FItemType = TLMDHTMLItemType.hitChar;
			b.CurPrp.Text = "";
			try
			{
				while (b.LCurPos <= b.Text.Length)
				{
					char ch = b.Text[b.LCurPos - 1];
					if (ch == '<')
					{
						ParseTag(this, ref b);
					}
					else if (ch == ' ' || ch == '\t' || ch == '\r' || ch == '\n')
					{
						string run = b.CurPrp.Text ?? "";
						bool lineStart = run.Length == 0 && b.CurPrp.ItemType == TLMDHTMLItemType.hitChar && (((TLMDBuffer)Data.FArray).Count == 0 || Data.FArray.LastItem() is TLMDHTMLBreakItem);
						bool afterSpace = run.Length > 0 ? run[run.Length - 1] == ' ' : (!lineStart && ((TLMDBuffer)Data.FArray).Count > 0 && Data.FArray.LastItem() is TLMDHTMLItem && (((TLMDHTMLItem)Data.FArray.LastItem()).Text ?? "").EndsWith(" "));
						if (!lineStart && !afterSpace)
						{
							AddChar(ref b, ' ', MaxWidth, AutoWrap);
						}
					}
					else if (ch == '&')
					{
						int semi = b.Text.IndexOf(';', b.LCurPos);
						char repl = '\0';
						if (semi > b.LCurPos && semi - b.LCurPos <= 10)
						{
							string name = b.Text.Substring(b.LCurPos, semi - b.LCurPos);
							if (name.Length > 1 && name[0] == '#')
							{
								int code = Borland.Vcl.SysUtils.Unit.StrToIntDef(name[1] == 'x' || name[1] == 'X' ? "$" + name.Substring(2) : name.Substring(1), 0);
								if (code > 0 && code <= 0xFFFF)
									repl = (char)code;
							}
							else
							{
								repl = Unit.SpecialCharsFunc(name);
							}
						}
						if (repl != '\0')
						{
							AddChar(ref b, repl, MaxWidth, AutoWrap);
							b.LCurPos = semi + 1;
						}
						else
						{
							AddChar(ref b, ch, MaxWidth, AutoWrap);
						}
					}
					else
					{
						AddChar(ref b, ch, MaxWidth, AutoWrap);
					}
					b.LCurPos = b.LCurPos + 1;
				}
				if (b.CurPrp.ItemType != TLMDHTMLItemType.hitChar || (b.CurPrp.Text?.Length ?? 0) > 0)
				{
					Data.FArray.Add(b.CurPrp);
				}
				else
				{
					b.CurPrp.Free();
				}
				b.CurPrp = null;
				ClearFontStack(ref b);
			}
			finally
			{
				b.FStack.Free();
			}
			CalcTokenSizes(Data);
		}

		/// <summary>
		/// Frees the render (the wide label calls it; the folder copy has none).
		/// </summary>
		public void Free()
		{
			Dispose();
		}

		/// <summary>
		/// Appends ch to the pending text run. With AutoWrap, a word that takes the line past
		/// MaxWidth is moved to a new line behind a soft break.
		/// </summary>
		private static void AddChar(ref TAssignDataVars b, char ch, int MaxWidth, bool AutoWrap)
		{
			if (b.CurPrp.ItemType != TLMDHTMLItemType.hitChar)
			{
				b.CurData.FArray.Add(b.CurPrp);
				TLMDHTMLItem next = new TLMDHTMLItem(b.CurData);
				next.Assign(b.CurPrp);
				next.FItemType = TLMDHTMLItemType.hitChar;
				next.Text = "";
				b.CurPrp = next;
			}
			b.CurPrp.Text = (b.CurPrp.Text ?? "") + ch.ToString();
			b.CurPrp.FTWidth = unchecked((ushort)0xFFFF);
			if (!AutoWrap || MaxWidth <= 0 || ch == ' ')
				return;
			b.CurPrp.FWidth = (ushort)b.CurPrp.GetWidth();
			b.CurPrp.FTWidth = unchecked((ushort)0xFFFF);
			if (CurrentLineWidth(ref b) <= MaxWidth)
				return;
			string run = b.CurPrp.Text;
			int wordStart = run.LastIndexOf(' ') + 1;
			TLMDHTMLBreakItem lastBreak = LastBreakItem(b.CurData.FArray);
			bool lineHasMore = wordStart > 0 || !(b.CurData.FArray.LastItem() is TLMDHTMLBreakItem);
			if (!lineHasMore)
				return;
			if (wordStart > 0)
			{
				b.CurPrp.Text = run.Substring(0, wordStart);
				b.CurData.FArray.Add(b.CurPrp);
			}
			TLMDHTMLBreakItem soft = new TLMDHTMLBreakItem(b.CurData);
			soft.Assign(b.CurPrp);
			soft.FItemType = TLMDHTMLItemType.hitSoftBreak;
			if (lastBreak != null)
			{
				soft.FParams = lastBreak.FParams & 65535;
				soft.FIndent = lastBreak.FIndent;
			}
			b.CurData.FArray.Add(soft);
			TLMDHTMLItem word = new TLMDHTMLItem(b.CurData);
			word.Assign(b.CurPrp);
			word.FItemType = TLMDHTMLItemType.hitChar;
			word.Text = run.Substring(wordStart);
			if (wordStart == 0)
				b.CurPrp.Free();
			b.CurPrp = word;
		}
	}
}
