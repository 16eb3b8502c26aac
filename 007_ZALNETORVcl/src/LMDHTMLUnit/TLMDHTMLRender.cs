/*
 * Parses HTML-like markup into a flat list of items, measures that list into lines, and paints or
 * hit-tests the lines on a VCL canvas. The tag handlers fill the list in document order through a
 * pending item (CurPrp) that collects text in the current formatting. On each formatting change
 * the pending item is committed to FArray, or freed when empty, and a changed copy of it takes its
 * place. Every line begins with a TLMDHTMLBreakItem, and CalcTokenSizes stores each line's height,
 * width and baseline offset on that break item. DrawTextEx, FindItemAt and GetTextSize read those
 * stored values, so CalcTokenSizes has to run first. FData is the list being worked on, FIntData
 * is the list the renderer owns and falls back to, and link selection lives in
 * FData.FSelectedItem, which the painter reads.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORBuffer;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHashTable;
using ZALNETOR.Vcl.ZALNETORList;

namespace ZALNETOR.Vcl.LMDHTMLUnit
{
	public partial class TLMDHTMLRender : IDisposable
	{
		/// <summary>
		/// List numbering counter. It is -1 inside a bulleted level, so list items draw a bullet,
		/// and 1, 2, 3… inside a numbered level; each list item copies it into FListItemN, after
		/// which it is advanced.
		/// </summary>
		internal int FCurListItem;
		/// <summary>
		/// Data created by the constructor. SetData falls back to it on null, and Dispose frees
		/// only this one, never data handed in through SetData.
		/// </summary>
		internal TLMDHTMLData FIntData;
		/// <summary>
		/// Data that painting, hit testing, selection and text export read; it is either FIntData
		/// or data handed in through SetData.
		/// </summary>
		internal TLMDHTMLData FData;
		/// <summary>
		/// Canvas over a memory DC made compatible with the application window's DC; FBitmap's
		/// handle is selected into it.
		/// </summary>
		internal TCanvas FCanvas;
		internal TBitmap FBitmap;
		/// <summary>
		/// Object that was selected in the memory DC before FBitmap; it is selected back before the
		/// DC is deleted or replaced.
		/// </summary>
		internal uint FSaveObj;
		internal TLMDHTMLImageNeededEvent FOnImageNeededEx;
		internal TElHTMLImageNeededEvent FOnImageNeeded;
		/// <summary>
		/// When true, DrawTextEx paints into FBitmap and copies the result to the target canvas in
		/// one blit.
		/// </summary>
		protected internal bool FDoubleBuffered;
		protected internal bool Disposed_;

		/// <summary>
		/// Lays out every line of FCurData. CalcLineSize measures the items from one break item up
		/// to the next, writes the line's totals onto that break item and returns where the next
		/// line starts, so the loop advances until the whole list is consumed. The list must start
		/// with a break item, because CalcLineSize casts the item at StartI to one.
		/// </summary>
		protected internal void CalcTokenSizes(TLMDHTMLData FCurData)
		{
			TParseDataVars state = default(TParseDataVars);
			state.FCurData = FCurData;
			int startI = 0;
			int startY = 0;
			// For an empty list lastIndex is -1, and no line is measured.
			int lastIndex = ((TLMDBuffer)state.FCurData.FArray).Count - 1;
			while (startI <= lastIndex)
			{
				startI = CalcLineSize(ref state, startI, ref startY);
			}
			// GetTextSize sums the lines of FData, so the stored size describes FCurData only when
			// FCurData is the data in use.
			state.FCurData.FTextSize = GetTextSize();
		}

		/// <summary>
		/// Returns the item under Point. Point is in view coordinates and SrcPoint is the scroll
		/// offset, so Point + SrcPoint is a document position. Lines are stacked using the heights
		/// stored on break items, and the first line whose bottom lies below the point is searched
		/// item by item. Returns null when FData is null, when the point is below the last line, or
		/// when no item on the hit line covers it.
		/// </summary>
		protected internal TLMDHTMLItem FindItemAt(TPoint Point, TPoint SrcPoint, TRect R)
		{
			int foreSize = 0;
			TLMDHTMLItem result = null;
			if (FData != null)
			{
				int lastIndex = ((TLMDBuffer)FData.FArray).Count - 1;
				int x = 0;
				int lineTop = 0;
				for (int i = 0; i <= lastIndex; i++)
				{
					TLMDHTMLItem item = FData.FArray[i + 1] as TLMDHTMLItem;
					if (item is TLMDHTMLBreakItem)
					{
						TLMDHTMLItem lineItem = item;
						if (lineTop + item.FHeight > Point.Y + SrcPoint.Y)
						{
							switch ((ushort)((TLMDHTMLBreakItem)item).FParams)
							{
								case 0:
									x = lineItem.FIndent;
									break;
								case 2:
									x = Math.Max(R.Right - R.Left, (int)lineItem.FWidth) - item.FWidth - 1;
									break;
								case 1:
									x = (Math.Max(R.Right - R.Left, (int)lineItem.FWidth) - item.FWidth - 1) / 2;
									break;
							}
							// The line's content is every item after its break item up to the next
							// break item. FArray is read one slot higher because it is addressed
							// from 1.
							int index = i + 1;
							if (index <= lastIndex)
							{
								item = FData.FArray[index + 1] as TLMDHTMLItem;
								while (!(item is TLMDHTMLBreakItem) && index <= lastIndex)
								{
									int itemHeight;
									// Sub- and superscript items measure their height through
									// GetHeight; other items use the stored height. foreSize is
									// then reset and, for superscript only, set to half the
									// height, which raises the hit band by that much.
									if (item.IsSub || item.IsSuper)
									{
										itemHeight = item.GetHeight(ref foreSize);
									}
									else
									{
										itemHeight = item.FHeight;
									}
									foreSize = 0;
									if (item.IsSuper)
									{
										foreSize = itemHeight / 2;
									}
									// An item is hit when the point's x lies in [x, x+width] and
									// its y lies in a band that ends foreSize above the line
									// bottom and is itemHeight tall. Example: with the line bottom
									// at 36, a 10 px superscript (foreSize 5) accepts y from 21 to
									// 31.
									if (x + item.FWidth >= Point.X + SrcPoint.X && x <= Point.X + SrcPoint.X && Point.Y + SrcPoint.Y >= lineTop + lineItem.FHeight - itemHeight - foreSize && Point.Y + SrcPoint.Y <= lineTop + lineItem.FHeight - foreSize)
									{
										result = item;
										break;
									}
									// Items sit side by side, so the next item starts where this
									// one ends.
									x += item.FWidth;
									index++;
									if (index <= lastIndex)
									{
										item = FData.FArray[index + 1] as TLMDHTMLItem;
									}
								}
							}
							// Only the first line reaching below the point is searched; a miss on
							// that line returns null.
							break;
						}
						// item is still the break item here, so this adds the full line height.
						lineTop += item.FHeight;
					}
				}
			}
			return result;
		}

		protected internal TSize GetTextSize()
		{
			TSize size = default(TSize);
			size.cx = 0;
			size.cy = 0;
			if (FData != null)
			{
				int lastIndex = ((TLMDBuffer)FData.FArray).Count - 1;
				for (int i = 0; i <= lastIndex; i++)
				{
					TLMDHTMLItem item = FData.FArray[i + 1] as TLMDHTMLItem;
					if (item is TLMDHTMLBreakItem)
					{
						size.cx = Math.Max(size.cx, (int)item.FWidth);
						size.cy = size.cy + item.FHeight + FData.LineGap;
					}
				}
			}
			return size;
		}

		/// <summary>
		/// Asks the host for an image by its source name. When the bitmap handler is set it wins: a
		/// bitmap it returns is copied into Image, and an exception it throws is not caught here.
		/// The Ex handler is called only when the bitmap handler is unset, and any exception from
		/// it is swallowed.
		/// </summary>
		protected internal virtual void TriggerImageNeededEvent(string Src, ref TPicture Image)
		{
			if (FOnImageNeeded != null)
			{
				TBitmap bitmap = null;
				FOnImageNeeded(this, Src, ref bitmap);
				if (bitmap != null)
				{
					Image.Bitmap.Assign(bitmap);
				}
			}
			else if (FOnImageNeededEx != null)
			{
				try
				{
					FOnImageNeededEx(this, Src, ref Image);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Bitmap-only variant. Image is cleared first, so it stays null when no handler is set,
		/// when the handler returns none, or when the handler throws, since exceptions are
		/// swallowed. The Ex handler is not consulted.
		/// </summary>
		protected internal virtual void TriggerImageNeededEvent(string Src, ref TBitmap Image)
		{
			Image = null;
			if (FOnImageNeeded != null)
			{
				try
				{
					FOnImageNeeded(this, Src, ref Image);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Plain-text export. Text runs are appended as they are, line breaks become CRLF,
		/// paragraphs two CRLFs, and list items a "- " prefix; other item types add nothing.
		/// Example: paragraph, "Hi", break, "there" gives "Hi\r\nthere". FData must not be null
		/// here.
		/// </summary>
		public string AsText()
		{
			string text = "";
			int lastIndex = ((TLMDBuffer)FData.FArray).Count - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				switch ((FData.FArray[i + 1] as TLMDHTMLItem).ItemType)
				{
					case TLMDHTMLItemType.hitChar:
						text += (FData.FArray[i + 1] as TLMDHTMLItem).Text;
						break;
					case TLMDHTMLItemType.hitBreak:
						text += "\r\n";
						break;
					case TLMDHTMLItemType.hitPara:
						// A paragraph at the very start of the list adds no blank lines.
						if (i > 0)
						{
							text = text + "\r\n" + "\r\n";
						}
						break;
					case TLMDHTMLItemType.hitLI:
						text += "- ";
						break;
				}
			}
			return text;
		}

		/// <summary>
		/// Sets up the owned data, double buffering, and a memory canvas with FBitmap selected into
		/// it.
		/// </summary>
		public TLMDHTMLRender()
		{
			FData = new TLMDHTMLData();
			FData.FRender = this;
			// Kept so that SetData(null) and Dispose can still reach the owned data after FData is
			// replaced.
			FIntData = FData;
			FDoubleBuffered = true;
			FBitmap = new TBitmap();
			FCanvas = new TCanvas();
			// The application window's DC is borrowed only to create a compatible memory DC, and
			// it is released right after.
			uint dc = Borland.Vcl.Windows.Unit.GetDC((uint)Borland.Vcl.Forms.Unit.Application.Handle);
			FCanvas.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleDC(dc);
			// Keeps the DC's original object so that Dispose and SetDC can select it back.
			FSaveObj = Borland.Vcl.Windows.Unit.SelectObject(FCanvas.Handle, FBitmap.Handle);
			Borland.Vcl.Windows.Unit.ReleaseDC((uint)Borland.Vcl.Forms.Unit.Application.Handle, dc);
		}

		/// <summary>
		/// Returns new data bound to this renderer. It is not stored here; DestroyData frees it.
		/// </summary>
		public TLMDHTMLData CreateData()
		{
			return new TLMDHTMLData
			{
				FRender = this
			};
		}

		/// <summary>
		/// Guarded by Disposed_, so repeated calls do nothing. The original object is selected back
		/// into the memory DC before the canvas and the DC go away, and of the data, only FIntData
		/// is freed.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				uint handle = FCanvas.Handle;
				Borland.Vcl.Windows.Unit.SelectObject(handle, FSaveObj);
				FCanvas.Free();
				Borland.Vcl.Windows.Unit.DeleteDC(handle);
				((TGraphic)FBitmap).Free();
				FIntData.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Frees Data. When Data is the current FData, FData is cleared, so drawing, hit testing
		/// and selection, which all check for null, do nothing until SetData is called.
		/// </summary>
		public void DestroyData(TLMDHTMLData Data)
		{
			Data.Free();
			if (object.Equals(Data, FData))
			{
				FData = null;
			}
		}

		/// <summary>
		/// Draws with the item colours. The four override colours are passed as zero and go unused,
		/// because UseOverColors is false.
		/// </summary>
		public void DrawText(TCanvas Canvas, TPoint SrcPoint, TRect R, TColor AdjustFromColor)
		{
			DrawTextEx(Canvas, SrcPoint, R, false, (TColor)0, (TColor)0, (TColor)0, (TColor)0, AdjustFromColor);
		}

		/// <summary>
		/// Paints the measured lines of FData into AR of ACanvas, scrolled by ASrcPoint. Items are
		/// walked in order: x advances along the line and top moves down one line per break item.
		/// Text sits on a baseline placed the line's stored foreSize above the line bottom. With
		/// UseOverColors, the A* colours replace item colours for runs whose FFntCnt is 0, that is,
		/// runs outside any font tag that set a colour.
		/// </summary>
		public void DrawTextEx(TCanvas ACanvas, TPoint ASrcPoint, TRect AR, bool UseOverColors, TColor AColor, TColor ABkColor, TColor ASelColor, TColor ASelBkColor, TColor AAdjustFromColor)
		{
			TLMDHTMLItem item;
			TCanvas canvas;
			TLMDHTMLBreakItem lineItem;
			TPicture picture;
			TRect rect = default(TRect);
			TColor color;
			int foreSize = 0;
			if (FData == null)
			{
				return;
			}
			int offsetX;
			int offsetY;
			// The bitmap is AR's width and height plus one. It is first filled with what ACanvas
			// already shows under AR, so unpainted areas, including clear-brush text backgrounds,
			// keep the existing background.
			if (DoubleBuffered)
			{
				((TGraphic)FBitmap).Height = AR.Bottom - AR.Top + 1;
				((TGraphic)FBitmap).Width = AR.Right - AR.Left + 1;
				Borland.Vcl.Windows.Unit.BitBlt(FBitmap.Canvas.Handle, 0, 0, ((TGraphic)FBitmap).Width, ((TGraphic)FBitmap).Height, ACanvas.Handle, AR.Left, AR.Top, Borland.Vcl.Windows.Unit.SRCCOPY);
				offsetX = 0;
				offsetY = 0;
				canvas = FBitmap.Canvas;
				canvas.Brush.Color = ACanvas.Brush.Color;
			}
			else
			{
				canvas = ACanvas;
				offsetX = AR.Left;
				offsetY = AR.Top;
			}
			// Brush colour that numbered list markers restore after earlier runs changed it.
			TColor brushColor = canvas.Brush.Color;
			int x = 0;
			int top = 0;
			lineItem = null;
			int lastIndex = ((TLMDBuffer)FData.FArray).Count - 1;
			// Text alignment 24 is TA_BASELINE, so every TextOut y below names a baseline. The
			// previous alignment is put back at the end.
			uint textAlign = Borland.Vcl.Windows.Unit.GetTextAlign(canvas.Handle);
			Borland.Vcl.Windows.Unit.SetTextAlign(canvas.Handle, 24u);
			canvas.Font.Charset = FData.Charset;
			FData.Rect = AR;
			for (int i = 0; i <= lastIndex; i++)
			{
				item = FData.FArray[i + 1] as TLMDHTMLItem;
				// A break item starts a new line, and top grows by the previous line's height. The
				// first break item only initialises lineItem, so the first line starts at 0.
				if (item is TLMDHTMLBreakItem)
				{
					if (lineItem != null)
					{
						top += lineItem.FHeight;
					}
					else
					{
						lineItem = (TLMDHTMLBreakItem)item;
					}
					// Stops once a line starts below the visible area. Lines above the scroll
					// offset are still processed.
					if (top > AR.Bottom - AR.Top + 1 + ASrcPoint.Y)
					{
						break;
					}
					// The alignment comes from the low word of FParams, as in FindItemAt. Here
					// lineItem is still the previous line's break item, and the area width it is
					// compared with is AR's width plus one.
					switch ((ushort)((TLMDHTMLBreakItem)item).FParams)
					{
						case 0:
							x = ((TLMDHTMLBreakItem)item).FIndent;
							break;
						case 2:
							x = Math.Max((int)lineItem.FWidth, AR.Right - AR.Left + 1) - item.FWidth - 1;
							break;
						case 1:
							x = (Math.Max((int)lineItem.FWidth, AR.Right - AR.Left + 1) - 1 - item.FWidth) / 2;
							break;
					}
					// From here on, lineItem is the current line, and its height and foreSize
					// place the text.
					lineItem = (TLMDHTMLBreakItem)item;
					// List item. The marker box lies left of x and is as wide as GetWidth and as
					// tall as it is wide. It is centred vertically in the part of the line below
					// foreSize, the high word of FParams.
					if (item.ItemType == TLMDHTMLItemType.hitLI)
					{
						rect.Left = x - ASrcPoint.X - item.GetWidth() - 1;
						rect.Right = x - ASrcPoint.X - 1;
						rect.Top = top - ASrcPoint.Y + (lineItem.FHeight - (int)((uint)lineItem.FParams >> 16) - (rect.Right - rect.Left)) / 2 + (int)((uint)lineItem.FParams >> 16);
						rect.Bottom = rect.Top + (rect.Right - rect.Left);
						color = (UseOverColors && item.FFntCnt == 0) ? AColor : item.FontColor;
						// Numbered items draw "N." in the item colour on the saved brush. Bulleted
						// items fill an ellipse with the item colour, or with the override colour.
						if (((TLMDHTMLBreakItem)item).FListItemN > 0)
						{
							canvas.Font.Color = item.FontColor;
							canvas.Brush.Color = brushColor;
						}
						else
						{
							canvas.Brush.Color = color;
						}
						Borland.Vcl.Types.Unit.OffsetRect(ref rect, offsetX, offsetY);
						if (((TLMDHTMLBreakItem)item).FListItemN > 0)
						{
							int textX = x - ASrcPoint.X;
							int textY = top - ASrcPoint.Y;
							if (item.IsSuper)
							{
								textY -= item.GetHeight(ref foreSize) / 2;
							}
							else if (item.IsSub)
							{
								textY += item.GetHeight(ref foreSize) / 4;
							}
							// The baseline is top + line height − foreSize, as for text runs. x
							// then advances past the number so that the item's text follows it.
							canvas.TextOut(offsetX + textX, offsetY + textY + lineItem.FHeight - (int)Borland.Vcl.Windows.Unit.HiWord((uint)lineItem.FParams), Borland.Vcl.SysUtils.Unit.IntToStr(((TLMDHTMLBreakItem)item).FListItemN) + ".");
							x += canvas.TextWidth(Borland.Vcl.SysUtils.Unit.IntToStr(((TLMDHTMLBreakItem)item).FListItemN) + ".");
						}
						else
						{
							// The bullet ellipse is shifted 5 px left of the marker box.
							canvas.Ellipse(rect.Left - 5, rect.Top, rect.Right - 5, rect.Bottom);
						}
					}
				}
				else if (item.ItemType == TLMDHTMLItemType.hitChar)
				{
					// A selected run gets the highlight background, or ASelBkColor when overrides
					// are on. The sentinel colour value leaves the background clear instead of
					// filled.
					if (object.Equals(FData.FSelectedItem, item))
					{
						color = UseOverColors ? ASelBkColor : FData.FHighlightBgColor;
						if (color == (TColor)536870911)
						{
							canvas.Brush.Style = TBrushStyle.bsClear;
						}
						else
						{
							canvas.Brush.Color = color;
						}
					}
					else
					{
						color = (UseOverColors && item.FFntCnt == 0) ? ABkColor : item.FontBgColor;
						if (color == (TColor)536870911)
						{
							canvas.Brush.Style = TBrushStyle.bsClear;
						}
						else
						{
							canvas.Brush.Color = color;
						}
					}
					// The text colour is chosen in this order: the selection highlight first, then
					// the override or item colour. For links that are not selected, the data's
					// link style and link colour replace both.
					if (object.Equals(item, FData.FSelectedItem))
					{
						color = UseOverColors ? ASelColor : FData.FHighlightColor;
						canvas.Font.Color = (AAdjustFromColor != (TColor)536870911) ? Unit.AdjustColor(color, AAdjustFromColor) : color;
						canvas.Font.Style = item.FontStyle;
					}
					else
					{
						if (UseOverColors && item.FFntCnt == 0)
						{
							canvas.Font.Color = (AAdjustFromColor != (TColor)536870911) ? Unit.AdjustColor(AColor, AAdjustFromColor) : AColor;
						}
						else
						{
							canvas.Font.Color = (AAdjustFromColor != (TColor)536870911) ? Unit.AdjustColor(item.FontColor, AAdjustFromColor) : item.FontColor;
						}
						canvas.Font.Style = item.FontStyle;
						if (item.IsLink)
						{
							canvas.Font.Style = FData.FLinkStyle;
							TColor linkColor = FData.FLinkColor;
							canvas.Font.Color = (AAdjustFromColor != (TColor)536870911) ? Unit.AdjustColor(linkColor, AAdjustFromColor) : linkColor;
						}
					}
					canvas.Font.Name = item.FFontRef;
					// Sub- and superscript runs use FontHeight less twice
					// ZALNETORSign(FontHeight).
					if (item.IsSub || item.IsSuper)
					{
						canvas.Font.Height = item.FontHeight - 2 * ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSign(item.FontHeight);
					}
					else
					{
						canvas.Font.Height = item.FontHeight;
					}
					int itemX = x - ASrcPoint.X;
					int itemY = top - ASrcPoint.Y;
					// Superscript is raised by half of GetHeight and subscript is lowered by a
					// quarter, relative to the line baseline.
					if (item.IsSuper)
					{
						itemY -= item.GetHeight(ref foreSize) / 2;
					}
					else if (item.IsSub)
					{
						itemY += item.GetHeight(ref foreSize) / 4;
					}
					Borland.Vcl.Windows.Unit.TextOutW(canvas.Handle, offsetX + itemX, offsetY + itemY + lineItem.FHeight - (int)Borland.Vcl.Windows.Unit.HiWord((uint)lineItem.FParams), item.Text, item.Text?.Length ?? 0);
					x += item.FWidth;
				}
				else if (item.ItemType == TLMDHTMLItemType.hitIndent)
				{
					// Indent item. With bit 8 set (pos="abs") its width is an absolute x;
					// otherwise the width is added to x.
					x = ((item.FBoolState & 8) == 0) ? (x + item.FWidth) : item.FWidth;
				}
				else if (item.ItemType == TLMDHTMLItemType.hitBitmap)
				{
					// The picture is requested from the host on every paint and freed right after
					// drawing.
					picture = new TPicture();
					try
					{
						TriggerImageNeededEvent(item.Text, ref picture);
						if (picture.Graphic != null)
						{
							// Transparent bitmaps go through ZALNETORDrawTransparentBitmapEx with
							// the colour of their bottom-left pixel, shifted down by LineGap.
							// Other graphics are stretched to the item's width and height.
							if (picture.Graphic is TBitmap && item.Transparent)
							{
								ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTransparentBitmapEx(canvas.Handle, picture.Bitmap, offsetX + x - ASrcPoint.X, offsetY + top - ASrcPoint.Y + FData.LineGap, Borland.Vcl.Types.Unit.Rect(0, 0, item.FWidth, item.FHeight - FData.LineGap), picture.Bitmap.Canvas.get_Pixels(0, ((TGraphic)picture.Bitmap).Height - 1));
							}
							else
							{
								canvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(offsetX + x - ASrcPoint.X, offsetY + top + lineItem.FHeight - item.FHeight - ASrcPoint.Y + FData.LineGap, offsetX + x - ASrcPoint.X + item.FWidth, offsetY + top - ASrcPoint.Y + item.FHeight), picture.Graphic);
							}
						}
					}
					finally
					{
						picture.Free();
					}
					// Leaves a one-pixel gap after each image.
					x += item.FWidth + 1;
				}
				else if (item.ItemType == TLMDHTMLItemType.hitHR)
				{
					// The rule is a 2 px band at mid-line. With zero width it reaches to the wider
					// of the line and the area; otherwise it is the item's width long.
					if (item.FWidth == 0)
					{
						rect = Borland.Vcl.Types.Unit.Rect(x - ASrcPoint.X, top + (lineItem.FHeight >> 1) - ASrcPoint.Y, Math.Max((int)lineItem.FWidth, AR.Right - AR.Left + 1), top + (lineItem.FHeight >> 1) + 2 - ASrcPoint.Y);
					}
					else
					{
						rect = Borland.Vcl.Types.Unit.Rect(x - ASrcPoint.X, top + (lineItem.FHeight >> 1) - ASrcPoint.Y, x - ASrcPoint.X + item.FWidth, top + (lineItem.FHeight >> 1) + 2 - ASrcPoint.Y);
					}
					Borland.Vcl.Types.Unit.OffsetRect(ref rect, offsetX, offsetY);
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawFrame3D(canvas, ref rect, TLMDBevelStyle.bvRaised, (TColor)(-16777200), (TColor)(-16777201), 1);
				}
			}
			// Copies the finished buffer back over AR.
			if (DoubleBuffered)
			{
				Borland.Vcl.Windows.Unit.BitBlt(ACanvas.Handle, AR.Left, AR.Top, ((TGraphic)FBitmap).Width, ((TGraphic)FBitmap).Height, canvas.Handle, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
			}
			Borland.Vcl.Windows.Unit.SetTextAlign(canvas.Handle, textAlign);
		}

		/// <summary>
		/// href receives the item's FLinkRef only when the item under the point is a link.
		/// Otherwise href is emptied and false is returned.
		/// </summary>
		public bool IsCursorOverLink(TPoint Point, TPoint SrcPoint, TRect R, ref string href)
		{
			href = "";
			TLMDHTMLItem item = FindItemAt(Point, SrcPoint, R);
			bool result;
			if (item != null)
			{
				result = item.IsLink;
				if (result)
				{
					href = item.FLinkRef;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills FData from Text through PrepareToData, passing MaxWidth and AutoWrap through.
		/// </summary>
		public void PrepareText(string Text, int MaxWidth, bool AutoWrap)
		{
			PrepareToData(Text, MaxWidth, AutoWrap, FData);
		}

		/// <summary>
		/// Rebuilds the memory DC to match DC. The old object is selected back, a compatible DC
		/// replaces the old one, which is then deleted, and a 1×1 compatible bitmap becomes
		/// FBitmap's handle and is selected in. A zero DC is ignored.
		/// </summary>
		public void SetDC(uint DC)
		{
			if (DC != 0)
			{
				uint oldDC = FCanvas.Handle;
				Borland.Vcl.Windows.Unit.SelectObject(FCanvas.Handle, FSaveObj);
				FCanvas.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleDC(DC);
				Borland.Vcl.Windows.Unit.DeleteDC(oldDC);
				FBitmap.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(DC, 1, 1);
				FSaveObj = Borland.Vcl.Windows.Unit.SelectObject(FCanvas.Handle, FBitmap.Handle);
			}
		}

		/// <summary>
		/// Null restores FIntData. In either case the data is pointed back at this renderer.
		/// </summary>
		public void SetData(TLMDHTMLData NewData)
		{
			FData = NewData;
			if (FData == null)
			{
				FData = FIntData;
			}
			FData.FRender = this;
		}

		/// <summary>
		/// Stores whatever FindItemAt returns, so a miss clears the selection and a plain text run
		/// can become selected.
		/// </summary>
		public void SelectLinkAt(TPoint Point, TPoint SrcPoint, TRect R)
		{
			if (FData != null)
			{
				TLMDHTMLItem fSelectedItem = FindItemAt(Point, SrcPoint, R);
				FData.FSelectedItem = fSelectedItem;
			}
		}

		/// <summary>
		/// Moves the selection to the first link after the currently selected item. With no later
		/// link, the selection stays as it is.
		/// </summary>
		public void SelectNextLink()
		{
			if (FData != null)
			{
				int startIndex = FData.FArray.IndexOf(FData.FSelectedItem) + 1;
				int lastIndex = ((TLMDBuffer)FData.FArray).Count - 1;
				for (int i = startIndex; i <= lastIndex; i++)
				{
					TLMDHTMLItem item = FData.FArray[i + 1] as TLMDHTMLItem;
					if (item.IsLink)
					{
						FData.FSelectedItem = item;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Mirror of SelectNextLink, scanning backwards from the item before the selection.
		/// </summary>
		public void SelectPrevLink()
		{
			if (FData != null)
			{
				int index = FData.FArray.IndexOf(FData.FSelectedItem) - 1;
				while (index >= 0)
				{
					TLMDHTMLItem item = FData.FArray[index + 1] as TLMDHTMLItem;
					if (item.IsLink)
					{
						FData.FSelectedItem = item;
						break;
					}
					index--;
				}
			}
		}

		[Browsable(false)]
		public TLMDHTMLData Data
		{
			get
			{
				return FData;
			}
		}

		[Browsable(false)]
		public bool DoubleBuffered
		{
			get
			{
				return FDoubleBuffered;
			}
			set
			{
				FDoubleBuffered = value;
			}
		}

		/// <summary>
		/// The accessors and the event's add and remove are all Synchronized, so they share the
		/// instance lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TElHTMLImageNeededEvent get_OnImageNeeded()
		{
			return FOnImageNeeded;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnImageNeeded(TElHTMLImageNeededEvent Value)
		{
			FOnImageNeeded = Value;
		}

		/// <summary>
		/// Single-handler event. Adding replaces any handler already set, and removing clears it
		/// only when the same delegate is passed.
		/// </summary>
		[Browsable(false)]
		public event TElHTMLImageNeededEvent OnImageNeeded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnImageNeeded(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnImageNeeded() == value)
				{
					set_OnImageNeeded(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDHTMLImageNeededEvent get_OnImageNeededEx()
		{
			return FOnImageNeededEx;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnImageNeededEx(TLMDHTMLImageNeededEvent Value)
		{
			FOnImageNeededEx = Value;
		}

		/// <summary>
		/// Same single-handler behaviour for the Ex handler, which TriggerImageNeededEvent consults
		/// only when OnImageNeeded is unset.
		/// </summary>
		[Browsable(false)]
		public event TLMDHTMLImageNeededEvent OnImageNeededEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnImageNeededEx(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnImageNeededEx() == value)
				{
					set_OnImageNeededEx(null);
				}
			}
		}

		/// <summary>
		/// Returns the last item in the list that is not a link, searching from the end. It is null
		/// when every item is a link or the list is empty. Case 17 uses it to restore formatting
		/// when a link closes.
		/// </summary>
		private static TLMDHTMLItem LastNonLinkItem(TLMDList AArray)
		{
			TLMDHTMLItem result = null;
			for (int i = ((TLMDBuffer)AArray).Count - 1; i >= 0; i--)
			{
				if (!(AArray[i + 1] as TLMDHTMLItem).IsLink)
				{
					result = AArray[i + 1] as TLMDHTMLItem;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the last break item, searching from the end, or null when there is none.
		/// </summary>
		private static TLMDHTMLBreakItem LastBreakItem(TLMDList AArray)
		{
			TLMDHTMLBreakItem result = null;
			for (int i = ((TLMDBuffer)AArray).Count - 1; i >= 0; i--)
			{
				if (AArray[i + 1] is TLMDHTMLBreakItem)
				{
					result = AArray[i + 1] as TLMDHTMLBreakItem;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Copies font name, colour, background colour and height from Font onto Item;
		/// AssignItemToFont does the reverse.
		/// </summary>
		private static void AssignFontToItem(TLMDHTMLItem Item, ap Font)
		{
			Item.FFontRef = Font.FontName;
			Item.FontColor = Font.Color;
			Item.FontBgColor = Font.BgColor;
			Item.FontHeight = Font.Height;
		}

		private static void AssignItemToFont(TLMDHTMLItem Item, ap Font)
		{
			Font.FontName = Item.FFontRef;
			Font.Color = Item.FontColor;
			Font.BgColor = Item.FontBgColor;
			Font.Height = Item.FontHeight;
		}

		/// <summary>
		/// Advances LCurPos, which is 1-based into Text, to the '&gt;' of the next "--&gt;". When
		/// there is none, it stops on the last character.
		/// </summary>
		private static void SkipComment(ref TAssignDataVars b)
		{
			int length = b.Text?.Length ?? 0;
			while (b.LCurPos <= length)
			{
				if (b.Text[b.LCurPos - 1] == '-')
				{
					int pos = b.LCurPos;
					pos++;
					if (pos <= length && b.Text[pos - 1] == '-')
					{
						pos++;
						if (pos <= length && b.Text[pos - 1] == '>')
						{
							b.LCurPos = b.LCurPos + 2;
							return;
						}
						b.LCurPos = b.LCurPos + 1;
					}
					else
					{
						b.LCurPos = b.LCurPos + 1;
					}
				}
				else
				{
					b.LCurPos = b.LCurPos + 1;
				}
			}
			// The loop leaves LCurPos at length + 1, so it steps back onto the last character.
			b.LCurPos = b.LCurPos - 1;
		}

		/// <summary>
		/// Returns the index of the first entry whose name part equals Name, compared ordinally and
		/// so case-sensitively, or -1 if none does.
		/// </summary>
		private static int IndexOfName(TStringList SL, string Name)
		{
			int lastIndex = ((TStrings)SL).Count - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				if (string.CompareOrdinal(((TStrings)SL).get_Names(i), Name) == 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Reads attributes from LCurPos up to the first '&gt;' outside quotes, where it stops with
		/// LCurPos on that '&gt;'. A space outside quotes ends an attribute, and only attributes
		/// containing '=' are kept. Each is stored as its lower-cased name plus "=value", with the
		/// value trimmed and still quoted, so TStringList.Values can look it up. Example:
		/// ALIGN="Center" is stored as align="Center".
		/// </summary>
		private static void ParseAttributes(ref TAssignDataVars b, TStringList SL)
		{
			char c;
			bool inQuote = false;
			char quoteChar = '\0';
			string attribute = "";
			while (b.LCurPos <= (b.Text?.Length ?? 0))
			{
				c = b.Text[b.LCurPos - 1];
				// Quote mode starts on either quote character and ends only on the same character,
				// so the other kind of quote may appear inside.
				if (inQuote)
				{
					if (c == quoteChar)
					{
						inQuote = false;
					}
				}
				else if (c == '\'' || c == '"')
				{
					quoteChar = c;
					inQuote = true;
				}
				if (!inQuote && (c == ' ' || c == '>'))
				{
					if (ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORWideStrScan(attribute, '=', 1) > 0)
					{
						int equalsPos = attribute.IndexOf('=') + 1;
						string name = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWideTrim(attribute.Substring(0, equalsPos - 1));
						string value = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORWideTrim(attribute.Substring(equalsPos - 1));
						SL.Add(Borland.Vcl.SysUtils.Unit.LowerCase(name) + value);
					}
					attribute = "";
					if (c == '>')
					{
						return;
					}
				}
				else if (c != ' ' || attribute.Length == 0 || attribute[attribute.Length - 1] != ' ')
				{
					// Inside quotes, runs of spaces collapse to one.
					attribute += c.ToString();
				}
				b.LCurPos = b.LCurPos + 1;
			}
		}

		/// <summary>
		/// Moves LCurPos onto the next '&gt;' or, when there is none, onto the last character.
		/// </summary>
		private static void SkipToTagEnd(ref TAssignDataVars b)
		{
			while (b.LCurPos <= (b.Text?.Length ?? 0) && b.Text[b.LCurPos - 1] != '>')
			{
				b.LCurPos = b.LCurPos + 1;
			}
			if (b.LCurPos > (b.Text?.Length ?? 0))
			{
				b.LCurPos = b.Text?.Length ?? 0;
			}
		}

		/// <summary>
		/// Strips a leading quote, and also the trailing character when it matches that quote:
		/// "'abc'" gives abc and "\"abc" gives abc. Unquoted text is returned as it is, and empty
		/// or null gives "".
		/// </summary>
		private static string Unquote(string S)
		{
			int length = S?.Length ?? 0;
			string result;
			if (length == 0)
			{
				result = "";
			}
			else if (S[0] == '\'' || S[0] == '"')
			{
				result = S.Substring(1);
				if (S[length - 1] == S[0])
				{
					int newLength = length - 2;
					if (newLength > result.Length)
					{
						result = result.PadRight(newLength);
					}
					else
					{
						result = result.Substring(0, newLength);
					}
				}
			}
			else
			{
				result = S;
			}
			return result;
		}

		/// <summary>
		/// Handles one tag starting at the '&lt;' under LCurPos and, when the tag has a closing
		/// '&gt;', leaves LCurPos on it. The tag name is looked up in LMDHTMLTags, and the number
		/// found picks a handler; unknown names are ignored. The formatting handlers share one
		/// pattern. c.b says whether the pending CurPrp holds anything: if so it is committed to
		/// FArray, otherwise it is freed once a copy has been made. The copy, changed, becomes the
		/// new CurPrp.
		/// </summary>
		private static void ParseTag(TLMDHTMLRender Self, ref TAssignDataVars b)
		{
			TReadHTMLVars c = default(TReadHTMLVars);
			TPicture picture = null;
			b.LCurPos = b.LCurPos + 1;
			c.S = "";
			while (b.LCurPos <= (b.Text?.Length ?? 0) && b.Text[b.LCurPos - 1] != '>' && b.Text[b.LCurPos - 1] != ' ')
			{
				c.S = c.S + b.Text[b.LCurPos - 1].ToString();
				// A comment opener is recognised while the name is still being read, before any
				// space or '>'.
				if (c.S == "!--")
				{
					SkipComment(ref b);
					return;
				}
				b.LCurPos = b.LCurPos + 1;
			}
			// If the text ends inside the tag name, nothing is applied.
			if (b.LCurPos > (b.Text?.Length ?? 0))
			{
				b.LCurPos = b.Text?.Length ?? 0;
				return;
			}
			c.SL = null;
			try
			{
				if (b.Text[b.LCurPos - 1] == ' ')
				{
					c.SL = new TStringList();
					ParseAttributes(ref b, c.SL);
				}
				c.S = Borland.Vcl.SysUtils.Unit.LowerCase(c.S);
				// CurPrp is worth keeping when it is not a text run or when it has text; an empty
				// text run is dropped rather than committed.
				c.b = b.CurPrp.ItemType != TLMDHTMLItemType.hitChar || (b.CurPrp.Text?.Length ?? 0) > 0;
				TLMDStringHashNode node = Unit.LMDHTMLTags.FindNode(c.S);
				int tag;
				if (node != null)
				{
					tag = (byte)node.Data;
				}
				else
				{
					tag = -1;
				}
				// -1 for unknown tags, and any number without a case, matches nothing, so such
				// tags are skipped after their attributes have been read.
				switch (tag)
				{
					// These cases set or clear a flag bit (2 or 4) in FBoolState. The style cases
					// below add or remove font styles; case 4's value 3 carries both bits of cases
					// 2 and 3.
					case 0:
						ApplyBoolState(ref b, ref c, 2);
						break;
					case 1:
						ApplyBoolState(ref b, ref c, 4);
						break;
					case 2:
						ApplyFontStyle(Self, ref b, ref c, (TFontStyles)1);
						break;
					case 3:
						ApplyFontStyle(Self, ref b, ref c, (TFontStyles)2);
						break;
					case 4:
						ApplyFontStyle(Self, ref b, ref c, (TFontStyles)3);
						break;
					case 5:
						ApplyFontStyle(Self, ref b, ref c, (TFontStyles)8);
						break;
					case 6:
						ApplyFontStyle(Self, ref b, ref c, (TFontStyles)4);
						break;
					// Opens a bulleted list level. A pending break or paragraph item is not
					// committed. The last line is removed, from its break item to the end, when
					// three things hold: it is a break or paragraph line, it holds only blank text
					// runs, and the pending run is blank too. This keeps the list from starting
					// after an empty line.
					case 7:
					{
						if (b.CurPrp is TLMDHTMLBreakItem && (b.CurPrp.ItemType == TLMDHTMLItemType.hitBreak || b.CurPrp.ItemType == TLMDHTMLItemType.hitPara))
						{
							c.b = false;
						}
						else
						{
							TLMDHTMLBreakItem breakItem = LastBreakItem(b.CurData.FArray);
							if (breakItem != null && (breakItem.ItemType == TLMDHTMLItemType.hitBreak || breakItem.ItemType == TLMDHTMLItemType.hitPara) && b.CurPrp != null && b.CurPrp.ItemType == TLMDHTMLItemType.hitChar && string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(b.CurPrp.Text)))
							{
								c.b = false;
								int lastIndex = ((TLMDBuffer)b.CurData.FArray).Count - 1;
								for (int i = b.CurData.FArray.IndexOf(breakItem) + 1; i <= lastIndex; i++)
								{
									c.APrp = b.CurData.FArray[i + 1] as TLMDHTMLItem;
									if (c.APrp.ItemType != TLMDHTMLItemType.hitChar || !string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(c.APrp.Text)))
									{
										c.b = true;
										break;
									}
								}
								if (!c.b)
								{
									breakItem = LastBreakItem(b.CurData.FArray);
									int breakIndex = b.CurData.FArray.IndexOf(breakItem);
									while (((TLMDBuffer)b.CurData.FArray).Count > breakIndex)
									{
										b.CurData.FArray.Last();
										b.CurData.FArray.Delete();
									}
								}
								// After the trim, c.b is reset to the usual test on the pending
								// run.
								c.b = b.CurPrp.ItemType != TLMDHTMLItemType.hitChar || (b.CurPrp.Text?.Length ?? 0) > 0;
							}
						}
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						// LListLevel counts nesting depth. FCurListItem -1 makes the list items of
						// this level draw bullets.
						b.LListLevel = b.LListLevel + 1;
						Self.FCurListItem = -1;
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitUL;
						b.CurData.FArray.Add(b.CurPrp);
						// The hitUL item's GetWidth is added to the indent, and the following text
						// run takes the same indent, so the level's content is shifted right.
						b.CurPrp.FIndent += b.CurPrp.GetWidth();
						c.APrp.FIndent = b.CurPrp.FIndent;
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					}
					// Closes a bulleted level. The pending run is committed unless it is empty or
					// a break. The level drops by one and the indent by the GetWidth of a hitUL
					// item, the same measure the opening case added. A trailing break item is
					// dropped, and a new break item at the reduced indent starts the next line.
					case 8:
						if (c.b && b.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b || b.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurPrp.Free();
						}
						b.LListLevel = b.LListLevel - 1;
						c.APrp.FItemType = TLMDHTMLItemType.hitUL;
						c.APrp.FIndent -= c.APrp.GetWidth();
						// Last then Item reads the final item of the list, and Delete removes that
						// item.
						b.CurData.FArray.Last();
						if ((b.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Delete();
						}
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						b.CurData.FArray.Add(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					// Opens a numbered level the same way case 7 opens a bulleted one, except that
					// list items are numbered from 1.
					case 9:
					{
						if (b.CurPrp is TLMDHTMLBreakItem && (b.CurPrp.ItemType == TLMDHTMLItemType.hitBreak || b.CurPrp.ItemType == TLMDHTMLItemType.hitPara))
						{
							c.b = false;
						}
						else
						{
							TLMDHTMLBreakItem breakItem = LastBreakItem(b.CurData.FArray);
							if (breakItem != null && (breakItem.ItemType == TLMDHTMLItemType.hitBreak || breakItem.ItemType == TLMDHTMLItemType.hitPara) && b.CurPrp != null && b.CurPrp.ItemType == TLMDHTMLItemType.hitChar && string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(b.CurPrp.Text)))
							{
								c.b = false;
								int lastIndex = ((TLMDBuffer)b.CurData.FArray).Count - 1;
								for (int i = b.CurData.FArray.IndexOf(breakItem) + 1; i <= lastIndex; i++)
								{
									c.APrp = b.CurData.FArray[i + 1] as TLMDHTMLItem;
									if (c.APrp.ItemType != TLMDHTMLItemType.hitChar || !string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(c.APrp.Text)))
									{
										c.b = true;
										break;
									}
								}
								if (!c.b)
								{
									breakItem = LastBreakItem(b.CurData.FArray);
									int breakIndex = b.CurData.FArray.IndexOf(breakItem);
									while (((TLMDBuffer)b.CurData.FArray).Count > breakIndex)
									{
										b.CurData.FArray.Last();
										b.CurData.FArray.Delete();
									}
								}
								c.b = b.CurPrp.ItemType != TLMDHTMLItemType.hitChar || (b.CurPrp.Text?.Length ?? 0) > 0;
							}
						}
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.LListLevel = b.LListLevel + 1;
						Self.FCurListItem = 1;
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitOL;
						b.CurData.FArray.Add(b.CurPrp);
						b.CurPrp.FIndent += b.CurPrp.GetWidth();
						c.APrp.FIndent = b.CurPrp.FIndent;
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					}
					// Closes a numbered level as case 8 closes a bulleted one, and sets the
					// counter back to -1.
					case 10:
						if (c.b && b.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b || b.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurPrp.Free();
						}
						b.LListLevel = b.LListLevel - 1;
						c.APrp.FItemType = TLMDHTMLItemType.hitOL;
						c.APrp.FIndent -= c.APrp.GetWidth();
						b.CurData.FArray.Last();
						if ((b.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Delete();
						}
						Self.FCurListItem = -1;
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						b.CurData.FArray.Add(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					// List item. The pending run is committed, a trailing break item is dropped,
					// and a hitLI break item starts the item's line, carrying the current number
					// and nesting level.
					case 11:
						if (c.b && b.CurPrp.ItemType != TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b || b.CurPrp.ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurPrp.Free();
						}
						b.CurData.FArray.Last();
						if ((b.CurData.FArray.Item() as TLMDHTMLItem).ItemType == TLMDHTMLItemType.hitBreak)
						{
							b.CurData.FArray.Delete();
						}
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitLI;
						((TLMDHTMLBreakItem)b.CurPrp).FListItemN = Self.FCurListItem;
						((TLMDHTMLBreakItem)b.CurPrp).FListLevel = b.LListLevel;
						// Only numbered levels count up; bullets keep -1. Example: three items in
						// a numbered level get 1, 2 and 3.
						if (Self.FCurListItem > 0)
						{
							Self.FCurListItem++;
						}
						b.CurPrp.Assign(c.APrp);
						b.CurData.FArray.Add(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					// Paragraph. It adds a hitPara break item whose alignment and indent come from
					// its attributes; the "p" and "/p" names get the merging below.
					case 12:
					{
						if (c.S == "p" && ((TLMDBuffer)b.CurData.FArray).Count > 0)
						{
							TLMDHTMLItem lastItem = b.CurData.FArray.LastItem() as TLMDHTMLItem;
							// The paragraph item made by </p> carries the top bit. A following <p> clears the
							// bit and reuses that item instead of adding a second one.
							if (lastItem.ItemType == TLMDHTMLItemType.hitPara && (lastItem.FBoolState & int.MinValue) == int.MinValue)
							{
								lastItem.FBoolState &= int.MaxValue;
								return;
							}
						}
						else if (c.S == "/p" && ((TLMDBuffer)b.CurData.FArray).Count > 0)
						{
							TLMDHTMLItem lastItem = b.CurData.FArray.LastItem() as TLMDHTMLItem;
							// A "/p" that directly follows another "/p" adds nothing.
							if (lastItem.ItemType == TLMDHTMLItemType.hitPara && (lastItem.FBoolState & int.MinValue) == int.MinValue)
							{
								return;
							}
						}
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitPara;
						b.CurPrp.Assign(c.APrp);
						// Marks a paragraph made by "/p" so that the next tag can merge with it.
						if (c.S == "/p")
						{
							b.CurPrp.FBoolState |= int.MinValue;
						}
						((TLMDHTMLBreakItem)b.CurPrp).FParams = 0;
						// align="left", "center" or "right" sets FParams to 0, 1 or 2; any other
						// value leaves 0. indent is parsed as an integer and becomes 0 when it is
						// not numeric.
						if (c.SL != null)
						{
							c.S = Borland.Vcl.SysUtils.Unit.LowerCase(Unquote(c.SL.get_Values("align")));
							((TLMDHTMLBreakItem)b.CurPrp).FParams = 0;
							if (!string.IsNullOrEmpty(c.S))
							{
								if (c.S == "left")
								{
									((TLMDHTMLBreakItem)b.CurPrp).FParams = 0;
								}
								else if (c.S == "center")
								{
									((TLMDHTMLBreakItem)b.CurPrp).FParams = 1;
								}
								else if (c.S == "right")
								{
									((TLMDHTMLBreakItem)b.CurPrp).FParams = 2;
								}
							}
							c.S = Unquote(c.SL.get_Values("indent"));
							if ((c.S?.Length ?? 0) > 0)
							{
								((TLMDHTMLBreakItem)b.CurPrp).FIndent = Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0);
							}
						}
						// The next run is copied from the paragraph item and then turned back into
						// a text run.
						c.APrp.Assign(b.CurPrp);
						b.CurData.FArray.Add(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						b.CurPrp = c.APrp;
						break;
					}
					// Line break. The new break item takes the FParams of the last break item,
					// found before this one is added, so a break inside an aligned paragraph keeps
					// that alignment. CalcLineSize later overwrites the high word.
					case 13:
					{
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = new TLMDHTMLBreakItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						b.CurPrp.FItemType = TLMDHTMLItemType.hitBreak;
						TLMDHTMLBreakItem breakItem = LastBreakItem(b.CurData.FArray);
						if (breakItem == null)
						{
							((TLMDHTMLBreakItem)b.CurPrp).FParams = 0;
						}
						else
						{
							((TLMDHTMLBreakItem)b.CurPrp).FParams = breakItem.FParams;
						}
						b.CurData.FArray.Add(b.CurPrp);
						b.CurPrp = c.APrp;
						break;
					}
					// Spacer. It needs a non-empty width attribute and adds a hitIndent item of
					// that width, which is 0 when not numeric and stored as ushort. When pos="abs"
					// the item is marked absolute by bit 8, and a fresh text run follows.
					case 14:
						if (c.SL == null)
						{
							break;
						}
						c.S = Unquote(c.SL.get_Values("width"));
						if ((c.S?.Length ?? 0) <= 0)
						{
							break;
						}
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitIndent;
						c.APrp.Text = "";
						c.APrp.FWidth = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0);
						c.S = Borland.Vcl.SysUtils.Unit.LowerCase(Unquote(c.SL.get_Values("pos")));
						if (c.S == "abs")
						{
							c.APrp.FBoolState |= 8;
						}
						else
						{
							c.APrp.FBoolState &= ~8;
						}
						b.CurData.FArray.Add(c.APrp);
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = c.APrp;
						break;
					// Image. It needs a src attribute. The picture is fetched now only to size the
					// item: a missing width or height falls back to the picture's size, or to 0
					// when no usable picture comes back. Any transparent value other than "solid",
					// including none at all, marks the image transparent.
					case 15:
						if (c.SL == null)
						{
							break;
						}
						c.S = Unquote(c.SL.get_Values("src"));
						if ((c.S?.Length ?? 0) <= 0)
						{
							break;
						}
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitBitmap;
						c.APrp.Text = c.S;
						try
						{
							picture = new TPicture();
							Self.TriggerImageNeededEvent(c.S, ref picture);
							c.S = Unquote(c.SL.get_Values("transparent"));
							c.APrp.Transparent = c.S != "solid";
							c.S = Unquote(c.SL.get_Values("width"));
							if (picture.Graphic != null && !picture.Graphic.Empty)
							{
								c.APrp.FWidth = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, picture.Graphic.Width);
							}
							else
							{
								c.APrp.FWidth = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0);
							}
							c.S = Unquote(c.SL.get_Values("height"));
							if (picture.Graphic != null && !picture.Graphic.Empty)
							{
								c.APrp.FHeight = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, picture.Graphic.Height);
							}
							else
							{
								c.APrp.FHeight = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0);
							}
						}
						finally
						{
							picture.Free();
						}
						b.CurData.FArray.Add(c.APrp);
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitChar;
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = c.APrp;
						break;
					// Link start. The pending run is committed even when it is empty, and the new
					// run carries the href plus the data's link colour and link style.
					case 16:
						if (c.SL == null)
						{
							break;
						}
						c.S = Unquote(c.SL.get_Values("href"));
						b.CurData.FArray.Add(b.CurPrp);
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.IsLink = true;
						c.APrp.FLinkRef = c.S;
						c.APrp.FontColor = b.CurData.FLinkColor;
						c.APrp.FontStyle = b.CurData.FLinkStyle;
						b.CurPrp = c.APrp;
						break;
					// Link end. Style and colour come from the last non-link item in the list, or
					// from the data defaults when there is no such item.
					case 17:
					{
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FLinkRef = "";
						c.APrp.IsLink = false;
						TLMDHTMLItem lastItem = LastNonLinkItem(b.CurData.FArray);
						if (lastItem != null)
						{
							c.APrp.FontStyle = lastItem.FontStyle;
							c.APrp.FontColor = lastItem.FontColor;
						}
						else
						{
							c.APrp.FontStyle = b.CurData.DefaultStyle;
							c.APrp.FontColor = b.CurData.DefaultColor;
						}
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = c.APrp;
						break;
					}
					// Rule. A break item goes before and after the rule item, so the rule sits on
					// its own line.
					case 19:
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLBreakItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitBreak;
						b.CurData.FArray.Add(c.APrp);
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						b.CurData.FArray.Add(c.APrp);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						// CurPrp is copied from the item before that item's type becomes hitHR, so
						// the text after the rule stays an ordinary run.
						b.CurPrp = new TLMDHTMLItem(b.CurData);
						b.CurPrp.Assign(c.APrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitHR;
						if (c.SL != null)
						{
							c.S = Unquote(c.SL.get_Values("width"));
							c.APrp.FWidth = (ushort)Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0);
						}
						c.APrp = new TLMDHTMLBreakItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						c.APrp.FItemType = TLMDHTMLItemType.hitBreak;
						b.CurData.FArray.Add(c.APrp);
						break;
					// Closing font. It pops the saved font state, and FFntCnt drops by one when
					// the popped colours differ from the current ones, undoing the count that
					// ApplyFontAttributes added. With an empty stack the current font stays.
					case 20:
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						if (((TLMDBuffer)b.FStack).Count > 0)
						{
							if (((ap)b.FStack.Top()).Color != b.FCurFont.Color || ((ap)b.FStack.Top()).BgColor != b.FCurFont.BgColor)
							{
								c.APrp.FFntCnt--;
							}
							b.FCurFont = (ap)b.FStack.ExtractTop();
						}
						AssignFontToItem(c.APrp, b.FCurFont);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = c.APrp;
						if (c.SL != null)
						{
							SkipToTagEnd(ref b);
						}
						break;
					// Opening font. The current font state is pushed, then refreshed from CurPrp
					// and changed by the tag's attributes.
					case 21:
						if (c.b)
						{
							b.CurData.FArray.Add(b.CurPrp);
						}
						c.APrp = new TLMDHTMLItem(b.CurData);
						c.APrp.Assign(b.CurPrp);
						b.FStack.Push(b.FCurFont);
						AssignItemToFont(b.CurPrp, b.FCurFont);
						ApplyFontAttributes(ref b, ref c);
						AssignFontToItem(c.APrp, b.FCurFont);
						if (!c.b)
						{
							b.CurPrp.Free();
						}
						b.CurPrp = c.APrp;
						break;
				}
			}
			finally
			{
				// SL is freed on every path, including early returns.
				if (c.SL != null)
				{
					c.SL.Free();
				}
			}
		}

		/// <summary>
		/// Applies the face/name, size, color and bgcolor/background attributes to FCurFont. When a
		/// colour attribute is present it also raises the new run's FFntCnt, which keeps DrawTextEx
		/// override colours from replacing that run's colours.
		/// </summary>
		private static void ApplyFontAttributes(ref TAssignDataVars b, ref TReadHTMLVars c)
		{
			if (c.SL != null)
			{
				c.S = Unquote(c.SL.get_Values("face"));
				if (!string.IsNullOrEmpty(c.S))
				{
					b.FCurFont.FontName = c.S;
				}
				// name is read after face, so it wins when both are given.
				c.S = Unquote(c.SL.get_Values("name"));
				if (!string.IsNullOrEmpty(c.S))
				{
					b.FCurFont.FontName = c.S;
				}
				c.S = Unquote(c.SL.get_Values("size"));
				if ((c.S?.Length ?? 0) > 0)
				{
					// Relative size. The magnitude is |FDefaultHeight| plus the signed value
					// scaled from points to pixels, and the sign comes from ZALNETORSign of the
					// current height. Example: with default 13, "+2" at 96 ppi gives 13 +
					// MulDiv(2, 96, 72) = 13 + 3 = 16.
					if (c.S[0] == '+' || c.S[0] == '-')
					{
						b.FCurFont.Height = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSign(b.FCurFont.Height) * (Math.Abs(b.CurData.FDefaultHeight) + Borland.Vcl.Windows.Unit.MulDiv(Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, 0), Unit.ScreenPixelsPerInch, 72));
					}
					else
					{
						b.h = Borland.Vcl.SysUtils.Unit.StrToIntDef(c.S, b.CurData.FDefaultHeight);
						// An absolute size from 1 to 9 adds 5 px per step to the default
						// magnitude; size 3 with default 13 gives 28. Any other number is used
						// directly as the height, and so is the default height when the value is
						// not numeric.
						if (b.h > 0 && b.h < 10)
						{
							b.FCurFont.Height = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSign(b.FCurFont.Height) * (Math.Abs(b.CurData.FDefaultHeight) + b.h * 5);
						}
						else
						{
							b.FCurFont.Height = b.h;
						}
					}
				}
				c.S = Unquote(c.SL.get_Values("color"));
				if ((c.S?.Length ?? 0) > 0)
				{
					// A '#' value is read as hex, falling back to FDefaultColor when unreadable.
					// It is then shifted 8 bits left and passed through ZALNETORSwapInt32 to give
					// the TColor.
					if (c.S[0] == '#')
					{
						c.S = c.S.Remove(0, 1);
						b.FCurFont.Color = (TColor)ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSwapInt32(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiH2DDef(c.S, (int)b.CurData.FDefaultColor) << 8);
					}
					else
					{
						// Names get a "cl" prefix if they lack one, so "red" is looked up as
						// "clRed". Unknown names leave the colour unchanged.
						if (!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiContainsAt(c.S, 1, "cl"))
						{
							c.S = "cl" + c.S;
						}
						if (Borland.Vcl.Graphics.Unit.IdentToColor(c.S, ref c.c))
						{
							b.FCurFont.Color = (TColor)c.c;
						}
					}
				}
				c.S = Unquote(c.SL.get_Values("bgcolor"));
				// background is used only when bgcolor is absent or empty.
				if ((c.S?.Length ?? 0) == 0)
				{
					c.S = Unquote(c.SL.get_Values("background"));
				}
				if ((c.S?.Length ?? 0) > 0)
				{
					if (c.S[0] == '#')
					{
						c.S = c.S.Remove(0, 1);
						b.FCurFont.BgColor = (TColor)ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSwapInt32(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiH2DDef(c.S, (int)b.CurData.FDefaultBgColor) << 8);
					}
					else
					{
						if (!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiContainsAt(c.S, 1, "cl"))
						{
							c.S = "cl" + c.S;
						}
						if (Borland.Vcl.Graphics.Unit.IdentToColor(c.S, ref c.c))
						{
							b.FCurFont.BgColor = (TColor)c.c;
						}
					}
				}
				// The count is raised whenever a colour attribute is present and non-empty, even
				// if its value could not be read.
				if ((c.SL.get_Values("color")?.Length ?? 0) <= 0 && (c.SL.get_Values("bgcolor")?.Length ?? 0) <= 0 && (c.SL.get_Values("background")?.Length ?? 0) <= 0)
				{
					return;
				}
				c.APrp.FFntCnt++;
			}
		}

		/// <summary>
		/// Opening tags add Style to the new run. Closing tags, whose name starts with '/', remove
		/// it unless every bit of Style is already in FData's default style.
		/// </summary>
		private static void ApplyFontStyle(TLMDHTMLRender Self, ref TAssignDataVars b, ref TReadHTMLVars c, TFontStyles Style)
		{
			if (c.b)
			{
				b.CurData.FArray.Add(b.CurPrp);
			}
			c.APrp = new TLMDHTMLItem(b.CurData);
			c.APrp.Assign(b.CurPrp);
			if (c.S[0] != '/')
			{
				c.APrp.FontStyle = c.APrp.FontStyle | Style;
			}
			else if (((int)Style & ~(int)Self.FData.FDefaultStyle) != 0)
			{
				c.APrp.FontStyle = c.APrp.FontStyle & (TFontStyles)~(int)Style;
			}
			if (!c.b)
			{
				b.CurPrp.Free();
			}
			b.CurPrp = c.APrp;
			if (c.SL != null)
			{
				SkipToTagEnd(ref b);
			}
		}

		/// <summary>
		/// Same pattern as ApplyFontStyle, but for flag bits in FBoolState; closing always clears
		/// the bit.
		/// </summary>
		private static void ApplyBoolState(ref TAssignDataVars b, ref TReadHTMLVars c, int Style)
		{
			if (c.b)
			{
				b.CurData.FArray.Add(b.CurPrp);
			}
			c.APrp = new TLMDHTMLItem(b.CurData);
			c.APrp.Assign(b.CurPrp);
			if (c.S[0] != '/')
			{
				c.APrp.FBoolState |= Style;
			}
			else
			{
				c.APrp.FBoolState &= ~Style;
			}
			if (!c.b)
			{
				b.CurPrp.Free();
			}
			b.CurPrp = c.APrp;
			if (c.SL != null)
			{
				SkipToTagEnd(ref b);
			}
		}

		/// <summary>
		/// Width of the line being built: CurPrp's width, plus GetWidth of each item after the last
		/// break item, plus that break item's indent. With no break item, every item in the list
		/// counts and no indent is added.
		/// </summary>
		private static int CurrentLineWidth(ref TAssignDataVars b)
		{
			int width = b.CurPrp.FWidth;
			for (int i = ((TLMDBuffer)b.CurData.FArray).Count - 1; i >= 0; i--)
			{
				TLMDHTMLItem item = b.CurData.FArray[i + 1] as TLMDHTMLItem;
				if (item is TLMDHTMLBreakItem)
				{
					width += item.FIndent;
					break;
				}
				width += item.GetWidth();
			}
			return width;
		}

		/// <summary>
		/// Pops until ExtractTop yields null, which leaves the stack empty.
		/// </summary>
		private static void ClearFontStack(ref TAssignDataVars b)
		{
			object font = b.FStack.ExtractTop();
			while (font != null)
			{
				font = b.FStack.ExtractTop();
			}
		}

		/// <summary>
		/// Measures one line starting at the break item at StartI. Each item up to the next break
		/// item gets its width and height. The line height is that of the tallest item, and the
		/// line width is the sum of the widths plus the break item's indent. Both totals go onto
		/// the break item. Returns the index of the next break item, or Count at the end of the
		/// list.
		/// </summary>
		private static int CalcLineSize(ref TParseDataVars b, int StartI, ref int StartY)
		{
			TLMDHTMLItem item;
			int index = StartI;
			int lineHeight = 0;
			int foreSize = 0;
			int itemForeSize = 0;
			int lineWidth = 0;
			item = b.FCurData.FArray[StartI + 1] as TLMDHTMLItem;
			System.Diagnostics.Debug.Assert(item != null, "Assertion failure");
			do
			{
				// The break item itself is measured and counted here too; its own FWidth and
				// FHeight are overwritten with the line totals below.
				item.FWidth = (ushort)item.GetWidth();
				lineWidth += item.FWidth;
				item.FHeight = (ushort)item.GetHeight(ref itemForeSize);
				// An absolute indent restarts the width at its own value and drops what came
				// before it.
				if (item.ItemType == TLMDHTMLItemType.hitIndent && (item.FBoolState & 8) == 8)
				{
					lineWidth = item.FWidth;
				}
				if (item.ItemType == TLMDHTMLItemType.hitChar)
				{
					// These adjust the foreSize that GetHeight returned. Subscript grows by a
					// quarter of its height and raises foreSize by that quarter; superscript grows
					// by two thirds and lowers foreSize by half its height. Example: height 16 as
					// subscript gives 20 and +4; height 15 as superscript gives 25 and −7.
					if (item.IsSub)
					{
						itemForeSize += item.FHeight >> 2;
						item.FHeight = (ushort)(item.FHeight + (item.FHeight >> 2));
					}
					else if (item.IsSuper)
					{
						itemForeSize -= item.FHeight >> 1;
						item.FHeight = (ushort)(item.FHeight + (uint)(item.FHeight << 1) / 3u);
					}
				}
				// The line keeps the largest foreSize and the largest height among its items.
				foreSize = Math.Max(foreSize, itemForeSize);
				lineHeight = Math.Max(lineHeight, (int)item.FHeight);
				index++;
				// The loop stops at the end of the list as well as at the next break item.
				if (index == ((TLMDBuffer)b.FCurData.FArray).Count)
				{
					break;
				}
				item = b.FCurData.FArray[index + 1] as TLMDHTMLItem;
			}
			while (!(item is TLMDHTMLBreakItem));
			item = b.FCurData.FArray[StartI + 1] as TLMDHTMLItem;
			// foreSize goes into the high word of FParams, and the alignment in the low word is
			// kept. Example: foreSize 4 on a centred line gives 4 << 16 | 1 = 262145.
			item.FHeight = (ushort)lineHeight;
			item.FWidth = (ushort)(lineWidth + ((TLMDHTMLBreakItem)item).FIndent);
			((TLMDHTMLBreakItem)item).FParams = foreSize << 16 | ((TLMDHTMLBreakItem)item).FParams & 65535;
			// StartY adds up line heights without LineGap.
			StartY = StartY + lineHeight;
			return index;
		}
	}
}
