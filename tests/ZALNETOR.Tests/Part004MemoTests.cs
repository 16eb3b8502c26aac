using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Xunit;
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
    }
}
