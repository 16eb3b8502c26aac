using System.Collections.Generic;
using Borland.Vcl.Menus;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007, forms side: the most-recently-used list keeps its entries in a menu.</summary>
    public class Part007MRUListTests
    {
        private static List<string> Captions(TMenuItem menu)
        {
            var result = new List<string>();
            for (int i = 0; i < menu.Count; i++) result.Add(menu[i].Caption);
            return result;
        }

        /// <summary>Job: recent files appear after the anchor item; a click reports the file and moves it to the top.</summary>
        [Fact]
        public void RecentFilesAppearInTheMenuAndAClickMovesOneToTheTop()
        {
            var file = new TMenuItem(null);
            var open = new TMenuItem(null) { Caption = "Open" };
            file.Add(open);
            var list = new TLMDBaseMRUList(new Borland.Vcl.Forms.TForm(null));
            list.MenuItem = open;
            list.Add("/docs/a.txt");
            list.Add("/docs/b.txt");
            Assert.Equal(new[] { "Open", "-", "&1 /docs/b.txt", "&2 /docs/a.txt" }, Captions(file));

            string clicked = null;
            list.OnClick += delegate(object Sender, string aValue, ref bool Remove) { clicked = aValue; };
            file[3].OnClick(file[3]);
            Assert.Equal("/docs/a.txt", clicked);
            Assert.Equal(new[] { "Open", "-", "&1 /docs/a.txt", "&2 /docs/b.txt" }, Captions(file));
        }

        /// <summary>The list keeps at most MaxEntries; re-adding an entry moves it instead of repeating it.</summary>
        [Fact]
        public void ListIsCutToMaxEntriesWithoutRepeats()
        {
            var list = new TLMDBaseMRUList(new Borland.Vcl.Forms.TForm(null));
            list.MaxEntries = 2;
            list.Add("a");
            list.Add("b");
            list.Add("a");
            list.Add("c");
            Assert.Equal(new[] { "c", "a" }, new[] { list.Items[0], list.Items[1] });
            Assert.Equal(2, list.Items.Count);
        }

        /// <summary>Submenu style without moSubIfEmpty: the submenu disabled while the list was empty is enabled again once entries come.</summary>
        [Fact]
        public void SubmenuDisabledWhileEmptyIsEnabledWhenEntriesAreAdded()
        {
            var file = new TMenuItem(null);
            var recent = new TMenuItem(null) { Caption = "Recent" };
            file.Add(recent);
            var list = new TLMDBaseMRUList(new Borland.Vcl.Forms.TForm(null));
            list.Options = TLMDMRUListOptions.moShowAccel;
            list.Style = TLMDMRUListStyle.msCreateSubMenu;
            list.MenuItem = recent;
            Assert.False(recent.Enabled);
            list.Add("/docs/a.txt");
            Assert.True(recent.Enabled);
            Assert.Equal(new[] { "&1 /docs/a.txt" }, Captions(recent));
        }
    }
}
