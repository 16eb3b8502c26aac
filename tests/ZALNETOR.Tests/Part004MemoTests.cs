using System;
using System.Linq;
using System.Reflection;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.ZALNETORMemo;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's memo lines, set and read through its Lines as a program does.</summary>
    public class Part004MemoTests
    {
        static TLMDMemo LaidOutMemo()
        {
            var form = new TForm(null);
            var memo = new TLMDMemo(form);
            memo.Parent = form;
            memo.HandleNeeded();
            memo.SetBounds(10, 10, 200, 100); // laid out once its window exists, as on a shown form
            memo.IgnoreLastEmptyLine = true;
            return memo;
        }

        /// <summary>Lines set through Lines' Text, Assign and Add give the count and each line back, a last line of one character too.</summary>
        [Fact]
        public void LinesSetThroughTextAssignAndAddReadBack()
        {
            var memo = LaidOutMemo();
            memo.get_Lines().Text = "one\r\nx";
            Assert.Equal(2, memo.get_Lines().Count);
            Assert.Equal("one", memo.get_Lines()[0]);
            Assert.Equal("x", memo.get_Lines()[1]);

            var list = new TStringList();
            list.Add("ab");
            list.Add("c");
            memo.get_Lines().Assign(list);
            Assert.Equal(2, memo.get_Lines().Count);
            Assert.Equal("ab", memo.get_Lines()[0]);
            Assert.Equal("c", memo.get_Lines()[1]);

            memo.get_Lines().Clear();
            memo.get_Lines().Add("a");
            memo.get_Lines().Add("b");
            Assert.Equal("a\r\nb", memo.Text);
            Assert.Equal(2, memo.get_Lines().Count);
            Assert.Equal("a", memo.get_Lines()[0]);
            Assert.Equal("b", memo.get_Lines()[1]);
        }

        /// <summary>Add answers the index of the line it added, where the line reads back.</summary>
        [Fact]
        public void AddAnswersTheIndexOfTheNewLine()
        {
            var memo = LaidOutMemo();
            memo.get_Lines().Text = "a\r\nb";
            int at = memo.get_Lines().Add("c");
            Assert.Equal(2, at);
            Assert.Equal("c", memo.get_Lines()[at]);
        }

        /// <summary>Insert puts a line before the given one: before a sole line of one character, and before the empty row after a last line break.</summary>
        [Fact]
        public void InsertPutsTheLineBeforeTheGivenOne()
        {
            var memo = LaidOutMemo();
            memo.get_Lines().Text = "a";
            memo.get_Lines().Insert(0, "m");
            Assert.Equal("m\r\na", memo.Text);
            memo.get_Lines().Text = "a\r\nb\r\n";
            memo.get_Lines().Insert(2, "c");
            Assert.Equal("a\r\nb\r\nc\r\n", memo.Text);
        }

        /// <summary>Deleting the first line takes all of it, a sole line too; on the memo left empty it does nothing.</summary>
        [Fact]
        public void DeleteOfTheFirstLineTakesAllOfIt()
        {
            var memo = LaidOutMemo();
            memo.get_Lines().Text = "abc";
            memo.get_Lines().Delete(0);
            Assert.Equal("", memo.Text);
            memo.get_Lines().Delete(0);
            Assert.Equal("", memo.Text);
        }

        /// <summary>EM_LINEFROMCHAR answers row 0 on a memo with no width for text, in place of looping for ever.</summary>
        [Fact]
        public void LineFromCharAnswersOnAMemoWithNoTextWidth()
        {
            var memo = LaidOutMemo();
            memo.SetBounds(10, 10, 0, 100);
            memo.Text = "ab\r\ncd";
            IntPtr row = new IntPtr(-1);
            var t = new System.Threading.Thread(() => row = memo.Perform(0xC9, 4, 0)) { IsBackground = true };
            t.Start();
            Assert.True(t.Join(5000));
            Assert.Equal(0, row.ToInt32());
        }

        /// <summary>EM_LINEFROMCHAR at the end of the text answers the last row, and on an empty memo row 0, with no read past the text.</summary>
        [Fact]
        public void LineFromCharAtTheEndOfTheTextAnswersTheLastRow()
        {
            var memo = LaidOutMemo();
            Assert.Equal(0, memo.Perform(0xC9, 0, 0).ToInt32());
            memo.Text = "ab\r\ncd";
            Assert.Equal(1, memo.Perform(0xC9, 6, 0).ToInt32());
        }

        /// <summary>A memo narrower than one char lays its text out a char a row, in place of looping for ever on the first char.</summary>
        [Fact]
        public void AMemoNarrowerThanACharTakesACharARow()
        {
            var memo = LaidOutMemo();
            memo.SetBounds(10, 10, 21, 100);
            int rows = 0, row = 0;
            var t = new System.Threading.Thread(() => { memo.Text = "abc"; rows = memo.Perform(0xBA, 0, 0).ToInt32(); row = memo.Perform(0xC9, 2, 0).ToInt32(); }) { IsBackground = true };
            t.Start();
            Assert.True(t.Join(5000));
            Assert.Equal(3, rows);
            Assert.Equal(1, row);
        }

        /// <summary>Rows wrap at the width with WordWrap on, as drawn, and not with it off: the line count and the row of the last char follow.</summary>
        [Fact]
        public void RowsWrapOnlyWithWordWrap()
        {
            var memo = LaidOutMemo();
            memo.Text = string.Concat(System.Linq.Enumerable.Repeat("word ", 40));
            Assert.True(memo.Perform(0xBA, 0, 0).ToInt32() > 1);
            Assert.True(memo.Perform(0xC9, 199, 0).ToInt32() > 0);
            memo.WordWrap = false;
            Assert.Equal(1, memo.Perform(0xBA, 0, 0).ToInt32());
            Assert.Equal(0, memo.Perform(0xC9, 199, 0).ToInt32());
        }

        /// <summary>A page down past the drawn rows (EM_SCROLL, five rows) starts the view at the start of the sixth line, and a scroll past the end of the text does not throw.</summary>
        [Fact]
        public void ScrollingPastTheDrawnRowsStartsTheViewAtARow()
        {
            var memo = LaidOutMemo();
            memo.Text = string.Join("\r\n", Enumerable.Range(10, 20).Select(n => "li" + n));
            memo.Perform(0xB5, 3, 0);
            Assert.Equal(31, typeof(TLMDCustomMemo).GetField("FFirstCharOut", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(memo));
            memo.Perform(0xB6, 0, 100);
        }
    }
}
