using System;
using System.Text;
using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.LMDXML;
using ZALNETOR.Vcl.ZALNETORArray;
using ZALNETOR.Vcl.ZALNETORHashTable;
using ZALNETOR.Vcl.ZALNETORObjectList;
using ZALNETOR.Vcl.ZALNETORRegExpr;
using ZALNETOR.Vcl.ZALNETORUnicodeEncodings;
using RegExprUnit = ZALNETOR.Vcl.ZALNETORRegExpr.Unit;
using XmlUnit = ZALNETOR.Vcl.LMDXML.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 006's library units: XML, regular expressions, containers and encodings.
    /// </summary>
    public class Part006LibJobsTests
    {
        private static byte[] Bytes(TMemoryStream s)
        {
            byte[] b = new byte[s.Size];
            s.Position = 0;
            s.ReadBuffer(b, b.Length);
            return b;
        }

        [Fact]
        public void Xml_ParseChangeAndWriteBackAsTextAndBinary()
        {
            ILMDXmlDocument doc = XmlUnit.ZALNETORLoadXmlDocumentFromXML(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><root><item name=\"a\">one &amp; two</item><item name=\"b\"/></root>");
            ILMDXmlNodeList items = doc.DocumentElement.SelectNodes("item");
            Assert.Equal(2, items.Count);
            Assert.Equal("one & two", items[0].Text);
            doc.DocumentElement.RemoveChild(items[1]);
            doc.DocumentElement.AppendElement("added").SetIntAttr("n", 7);

            var text = new TMemoryStream();
            doc.Save(text);
            string xml = Encoding.UTF8.GetString(Bytes(text)).TrimStart('\uFEFF');
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", xml);
            Assert.Contains("<item name=\"a\">one &amp; two</item>", xml);
            Assert.Contains("<added n=\"7\"/>", xml);
            Assert.DoesNotContain("name=\"b\"", xml);

            var binary = new TMemoryStream();
            doc.SaveBinary(binary, 0);
            binary.Position = 0;
            ILMDXmlDocument back = XmlUnit.ZALNETORLoadXmlDocument(binary);
            Assert.Equal(1, back.DocumentElement.SelectNodes("item").Count);
            Assert.Equal(7, back.DocumentElement.SelectSingleNode("added").GetIntAttr("n", 0));
        }

        /// <summary>The binary writer's double, currency and date variants read back whole, and the value after them too.</summary>
        [Fact]
        public void Xml_BinaryVariantsOfEightByteTypesReadBackWhole()
        {
            var asm = typeof(XmlUnit).Assembly;
            var stream = new TMemoryStream();
            object writer = Activator.CreateInstance(asm.GetType("ZALNETOR.Vcl.LMDXML.TLMDStmXmlWriter"), stream, 0u, 65536);
            object[] values = { 0.1, 1e300, (Borland.Delphi.System.Currency)12.3456m, new Borland.Delphi.System.TDateTime(45000.75), 7 };
            foreach (object v in values)
                writer.GetType().GetMethod("WriteVariant").Invoke(writer, new[] { v });
            stream.Position = 14; // past the signature, at the options word the reader starts from
            object reader = Activator.CreateInstance(asm.GetType("ZALNETOR.Vcl.LMDXML.TLMDStmXmlReader"), stream, 65536);
            foreach (object v in values)
            {
                var args = new object[1];
                reader.GetType().GetMethod("ReadVariant").Invoke(reader, args);
                Assert.Equal(v, args[0]);
            }
        }

        [Fact]
        public void RegExpr_MatchesReplacesAndSplits()
        {
            var re = new TLMDRegExp();
            re.Expression = "(\\w+)@(\\w+)\\.com";
            re.InputText = "mail bob@site.com now";
            Assert.True(re.Exec());
            Assert.Equal("bob@site.com", re.get_Match(0));
            Assert.Equal("site", re.get_Match(2));
            Assert.Equal(6, re[0]);

            Assert.Equal("a<1> b<22>", RegExprUnit.ZALNETORReplaceRegExpr("(\\d+)", "a1 b22", "<$1>", true));
            var parts = new TStringList();
            RegExprUnit.ZALNETORSplitRegExpr("\\s*,\\s*", "x , y,z", parts);
            Assert.Equal("x,y,z", parts.CommaText);
        }

        [Fact]
        public void RegExpr_BadPatternRaisesWithCodeAndPosition()
        {
            var re = new TLMDRegExp();
            var e = Assert.Throws<ELMDRegExprError>(() => re.Expression = "a(b");
            Assert.Equal(103, e.ErrorCode);
            Assert.Equal(4, e.CompilerErrorPos);
        }

        [Fact]
        public void RegExpr_CodesModeReadsBracedCodes()
        {
            var re = new TLMDRegExp();
            re.ModifierS = false;
            re.ModifierC = true;
            re.CodesResolver += name => name == "a" ? 'x' : name == "b" ? 'y' : -1;
            re.Expression = "{a}+ b";
            re.InputText = "zxxy";
            Assert.True(re.Exec());
            Assert.Equal(2, re[0]);
            Assert.Equal(3, re.get_MatchLen(0));
        }

        [Fact]
        public void Array_HoldsFindsRemovesAndRejectsABadIndex()
        {
            var a = new TLMDArray();
            a.Add("x"); a.Add("y"); a.Add("z");
            Assert.Equal(1, a.IndexOf("y"));
            a.Remove("y");
            Assert.Equal(2, a.Count);
            Assert.Equal("z", a[1]);
            Assert.ThrowsAny<Exception>(() => a.Delete(5));
        }

        [Fact]
        public void Array_DeletesTheItemBeforeTheLastOfAFullArray()
        {
            var a = new TLMDArray();
            a.Add("a"); a.Add("b"); a.Add("c"); a.Add("d");
            a.Delete(2);
            Assert.Equal(3, a.Count);
            Assert.Equal("d", a[2]);
        }

        [Fact]
        public void ObjectList_HoldsFindsRemovesAndRejectsABadIndex()
        {
            var l = new TLMDObjectList();
            l.Add("a"); l.Add("b");
            Assert.Equal(1, l.IndexOf("b"));
            l.Delete(0);
            Assert.Equal("b", l[0]);
            Assert.ThrowsAny<Exception>(() => { var x = l[3]; });
        }

        [Fact]
        public void ObjectList_DeletesARangeInTheMiddleOfAFullList()
        {
            var l = new TLMDObjectList();
            l.Capacity = 4;
            l.Add("a"); l.Add("b"); l.Add("c"); l.Add("d");
            l.DeleteRange(1, 2);
            Assert.Equal(2, l.Count);
            Assert.Equal("a", l[0]);
            Assert.Equal("d", l[1]);
        }

        [Fact]
        public void StringHashTable_HoldsFindsAndRemoves()
        {
            var h = new TLMDStringHashTable(false);
            foreach (var k in new[] { "one", "two", "three", "four", "five", "six" })
                h.Add(k, k.ToUpper());
            Assert.Equal("TWO", h.Find("two"));
            Assert.True(h.Remove("two"));
            Assert.False(h.HasKey("two"));
            Assert.Equal("SIX", h.Find("six"));
        }

        [Fact]
        public void Encodings_ConvertAndDetect()
        {
            TLMDEncoding utf8 = TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, "utf-8");
            char[] text = "Grüße €".ToCharArray();
            byte[] bytes = null;
            Assert.Equal(14, utf8.WriteBuffer(text, ref bytes, true));
            TLMDEncodingDetect found = TLMDEncoding.TryDetectEncoding(TLMDEncoding.dn.kr, bytes, 0, bytes.Length);
            Assert.True(found.Detected);
            Assert.Equal(65001, found.CodePage);
            char[] back = null;
            utf8.ReadBuffer(ref back, bytes);
            Assert.Equal("Grüße €", new string(back));
        }

        [Fact]
        public void RegExpr_QuantifiersAnchorsAndNextMatch()
        {
            var re = new TLMDRegExp();
            re.Expression = "b+?";
            re.InputText = "abbb";
            Assert.True(re.Exec());
            Assert.Equal("b", re.get_Match(0));
            re.Expression = "^a|c$";
            re.InputText = "bac";
            Assert.True(re.Exec());
            Assert.Equal(3, re[0]);
            re.Expression = "\\d+";
            re.InputText = "1 22 333";
            Assert.True(re.Exec());
            Assert.True(re.ExecNext());
            Assert.Equal("22", re.get_Match(0));
        }

        /// <summary>A back-reference of two digits names that group; its second digit is not read again as a char.</summary>
        [Fact]
        public void RegExpr_TwoDigitBackReferenceTakesBothDigits()
        {
            var re = new TLMDRegExp();
            re.Expression = "(a)(b)(c)(d)(e)(f)(g)(h)(i)(j)\\10";
            re.InputText = "abcdefghijj";
            Assert.True(re.Exec());
            Assert.Equal(11, re.get_MatchLen(0));
        }

        /// <summary>A back-reference to a group the pattern lacks matches as one to a group that has not matched, with no exception.</summary>
        [Fact]
        public void RegExpr_BackReferenceToAMissingGroupActsAsUnmatched()
        {
            var re = new TLMDRegExp();
            re.Expression = "(a)\\2";
            re.InputText = "aa";
            Assert.False(re.Exec());
            re.ModifierI = true;
            re.Expression = "(a)\\2";
            Assert.False(re.Exec());
            re.Expression = "(a)\\2*b";
            re.InputText = "ab";
            Assert.True(re.Exec());
        }

        /// <summary>A plain group after a non-capturing group at the same level still captures.</summary>
        [Fact]
        public void RegExpr_GroupAfterANonCapturingGroupCaptures()
        {
            var re = new TLMDRegExp();
            re.Expression = "(?:a)(b)";
            re.InputText = "ab";
            Assert.True(re.Exec());
            Assert.Equal("b", re.get_Match(1));
        }

        [Fact]
        public void Xml_MissingAttributeOrChildRaisesAndReferencesDecode()
        {
            ILMDXmlDocument doc = XmlUnit.ZALNETORLoadXmlDocumentFromXML("<r a=\"&lt;&#65;&#x42;&gt;\"><c/></r>");
            ILMDXmlElement r = doc.DocumentElement;
            Assert.Equal("<AB>", r.GetAttr("a", ""));
            Assert.ThrowsAny<Exception>(() => r.NeedAttr("missing"));
            Assert.ThrowsAny<Exception>(() => r.NeedChild("missing"));
            Assert.ThrowsAny<Exception>(() => XmlUnit.ZALNETORLoadXmlDocumentFromXML("<r><c></r>"));
        }

        [Fact]
        public void Encodings_NoByteOrderMarkIsNotDetected()
        {
            byte[] plain = Encoding.ASCII.GetBytes("abc");
            Assert.False(TLMDEncoding.TryDetectEncoding(TLMDEncoding.dn.kr, plain, 0, plain.Length).Detected);
        }

        /// <summary>A longer byte order mark still matching wins over a shorter one it begins with (UTF-32 LE's FF FE 00 00 over UTF-16 LE's FF FE).</summary>
        [Fact]
        public void Encodings_ByteOrderMarksDetectedLongestFirst()
        {
            Func<byte[], int> codePage = b => TLMDEncoding.TryDetectEncoding(TLMDEncoding.dn.kr, b, 0, b.Length).CodePage;
            Assert.Equal(12000, codePage(new byte[] { 0xFF, 0xFE, 0, 0, 0x41, 0, 0, 0 }));
            Assert.Equal(1200, codePage(new byte[] { 0xFF, 0xFE, 0x41, 0 }));
            Assert.Equal(1201, codePage(new byte[] { 0xFE, 0xFF, 0, 0x41 }));
            Assert.Equal(12001, codePage(new byte[] { 0, 0, 0xFE, 0xFF, 0, 0, 0, 0x41 }));
        }
    }
}
