using System;
using System.Text;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.LMDXML;
using ZALNETOR.Vcl.LMDZLib;
using ZALNETOR.Vcl.ZALNETORArray;
using ZALNETOR.Vcl.ZALNETORBinaryTree;
using ZALNETOR.Vcl.ZALNETORHashTable;
using ZALNETOR.Vcl.ZALNETORObjectList;
using ZALNETOR.Vcl.ZALNETORRegExpr;
using ZALNETOR.Vcl.ZALNETORUnicodeEncodings;

namespace RuntimeExample
{
    /// <summary>Part 006's library units: XML, regular expressions, zlib, containers, Unicode encodings, binary tree.</summary>
    public static partial class Jobs
    {
        /// <summary>Compresses data with LMDZLib (Debian's zlib underneath) and uncompresses it back.</summary>
        public static void ZLib()
        {
            // 20 characters × 200 repeats = 4000 bytes. Text this repetitive compresses to a small
            // fraction of its size.
            byte[] data = Encoding.ASCII.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("the quick brown fox ", 200)));
            var packed = new TMemoryStream();
            var compress = new TLMDCompressionStream(TLMDCompressionLevel.clMax, packed);
            compress.WriteBuffer(data, data.Length);
            Console.WriteLine("compressed " + data.Length + " bytes, rate " + compress.CompressionRate.ToString("0.0") + "%");
            // zlib holds back output until the stream is finished, so packed.Size is read only
            // after Free.
            compress.Free();
            Console.WriteLine("compressed size " + packed.Size);
            // Rewind, or the decompression stream would start at the end of the packed data.
            packed.Position = 0;
            var expand = new TLMDDecompressionStream(packed);
            // ReadBuffer asks for exactly the original length, 4000 bytes.
            byte[] back = new byte[data.Length];
            expand.ReadBuffer(back, back.Length);
            expand.Free();
            Console.WriteLine("uncompressed back equal: " + (Encoding.ASCII.GetString(back) == Encoding.ASCII.GetString(data)));
            var plain = new TMemoryStream();
            plain.WriteBuffer(data, data.Length);
            plain.Position = 0;
            // Plain text is not a zlib stream, so either the constructor or ReadBuffer throws.
            // Both sit inside the try.
            try { new TLMDDecompressionStream(plain).ReadBuffer(back, back.Length); } catch (Exception e) { Console.WriteLine("uncompressing plain text: " + e.Message); }
        }

        /// <summary>The binary tree holding items on both sides of a node.</summary>
        public static void BinaryTree()
        {
            var root = new TLMDBinaryTreeNode();
            root.AddData("left", TLMDBinaryTreeAddType.adtLeft);
            root.AddData("right", TLMDBinaryTreeAddType.adtRight);
            Console.WriteLine("binary tree: " + root.LeftNode.Data + " / " + root.RightNode.Data + ", root is leaf " + root.IsLeaf);
        }

        /// <summary>
        /// This reads the whole stream from position 0 whatever its current position, and leaves
        /// Position at the end.
        /// </summary>
        private static byte[] StreamBytes(TMemoryStream s)
        {
            byte[] b = new byte[s.Size];
            s.Position = 0;
            s.ReadBuffer(b, b.Length);
            return b;
        }

        /// <summary>Parses an XML document, changes it and writes it back as text and in binary form.</summary>
        public static void Xml()
        {
            ILMDXmlDocument doc = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORLoadXmlDocumentFromXML(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><config><server host=\"alpha\" port=\"80\"/><server host=\"beta\" port=\"81\"/></config>");
            // The path is relative to the document element and matches both server elements.
            ILMDXmlNodeList servers = doc.DocumentElement.SelectNodes("server");
            Console.WriteLine("parsed: " + servers.Count + " servers, first " + servers[0].GetAttr("host", "") + ":" + servers[0].GetIntAttr("port", 0));
            servers[1].SetIntAttr("port", 8081);
            // The "&" must come out escaped as "&amp;" in the saved text, as XML requires.
            doc.DocumentElement.AppendElement("note").AppendText("edited & saved");
            var text = new TMemoryStream();
            doc.Save(text);
            // Save may write a UTF-8 byte order mark, which decodes to U+FEFF. It is trimmed so
            // the text starts at "<?xml".
            Console.WriteLine("as text:\n" + Encoding.UTF8.GetString(StreamBytes(text)).TrimStart('\uFEFF'));
            var binary = new TMemoryStream();
            doc.SaveBinary(binary, 0);
            // Rewind before loading, or the loader would find nothing to read.
            binary.Position = 0;
            ILMDXmlDocument back = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORLoadXmlDocument(binary);
            // Port 8081 and the note in the reloaded document show the edit survived the binary
            // round trip.
            Console.WriteLine("binary form: " + binary.Size + " bytes; read back, beta's port is "
                + back.DocumentElement.SelectNodes("server")[1].GetAttr("port", "") + ", note \"" + back.DocumentElement.SelectSingleNode("note").Text + "\"");
            // XML attribute values must be quoted, so this text is not well-formed and loading
            // throws.
            try { ZALNETOR.Vcl.LMDXML.Unit.ZALNETORLoadXmlDocumentFromXML("<config><server host=alpha/></config>"); } catch (Exception e) { Console.WriteLine("unquoted attribute: " + e.Message); }
        }

        /// <summary>Matches, replaces and splits with a regular expression, and reports a bad pattern.</summary>
        public static void RegExpr()
        {
            var re = new TLMDRegExp();
            // In the C# literal, "\\w" is the regex \w. Group 1 is the user and group 2 the domain
            // name before ".com".
            re.Expression = "(\\w+)@(\\w+)\\.com";
            re.InputText = "write to bob@site.com or ann@home.com";
            // Exec finds the first match, and ExecNext continues after the previous one. The loop
            // stops when no match is left.
            for (bool found = re.Exec(); found; found = re.ExecNext())
                Console.WriteLine("match at " + re[0] + ": " + re.get_Match(0) + " (user " + re.get_Match(1) + ")");
            // Each digit run is wrapped, giving "a[1] b[22] c[333]".
            Console.WriteLine("replace: " + ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORReplaceRegExpr("(\\d+)", "a1 b22 c333", "[$1]", true));
            var parts = new TStringList();
            // The separator swallows spaces on either side, so the result is red, green, blue.
            ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORSplitRegExpr("\\s*;\\s*", "red ; green;blue", parts);
            Console.WriteLine("split: " + parts.CommaText);
            try
            {
                // The error surfaces on assigning Expression, the only statement in this try. The
                // unclosed group is what fails.
                re.Expression = "a(b";
            }
            catch (ELMDRegExprError e)
            {
                Console.WriteLine("bad pattern \"a(b\": error " + e.ErrorCode + " at position " + e.CompilerErrorPos + ": " + e.Message);
            }
        }

        /// <summary>Each container holding, finding and removing items, and reporting an index out of bounds.</summary>
        public static void Containers()
        {
            var array = new TLMDArray();
            array.Add("one"); array.Add("two"); array.Add("three");
            // Removal is by value. "three" moves up to index 1 and the count becomes 2.
            array.Remove("two");
            Console.WriteLine("array: count " + array.Count + ", index of three " + array.IndexOf("three"));
            // Only two items are left, so index 7 is out of range.
            try { array.Delete(7); } catch (Exception e) { Console.WriteLine("array index 7: " + e.GetType().Name + ": " + e.Message); }

            var list = new TLMDObjectList();
            // Delete(0) drops "a", leaving "b" alone at index 0.
            list.Add("a"); list.Add("b"); list.Delete(0);
            Console.WriteLine("object list: count " + list.Count + ", [0] " + list[0]);
            // One item remains, so index 4 is out of range.
            try { object x = list[4]; } catch (Exception e) { Console.WriteLine("object list index 4: " + e.GetType().Name + ": " + e.Message); }

            var table = new TLMDStringHashTable(false);
            table.Add("red", "#f00"); table.Add("green", "#0f0"); table.Add("blue", "#00f");
            table.Remove("green");
            // "green" was removed, so HasKey reports false while "red" still finds "#f00".
            Console.WriteLine("hash table: red " + table.Find("red") + ", has green " + table.HasKey("green"));

            var root = new TLMDBinaryTreeNode();
            root.AddData("left", TLMDBinaryTreeAddType.adtLeft);
            root.AddData("right", TLMDBinaryTreeAddType.adtRight);
            Console.WriteLine("binary tree: " + root.LeftNode.Data + " / " + root.RightNode.Data + ", root is leaf " + root.IsLeaf);
        }

        /// <summary>Converts text between the Unicode encodings and detects one from its byte order mark.</summary>
        public static void Encodings()
        {
            // ü, ß and € are outside ASCII. In UTF-8 they take 2, 2 and 3 bytes, so the 7
            // characters need 11 bytes, while UTF-16 needs 14. Any byte order mark comes on top of
            // that.
            char[] text = "Grüße €".ToCharArray();
            foreach (string name in new[] { "utf-8", "utf-16", "unicodeFFFE" })
            {
                TLMDEncoding enc = TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, name);
                byte[] bytes = null;
                // bytes goes in null and is filled by WriteBuffer, and n is the number of bytes
                // written.
                int n = enc.WriteBuffer(text, ref bytes, true);
                // Detection works only on what WriteBuffer put in bytes. A byte order mark can be
                // found only if one was written.
                TLMDEncodingDetect found = TLMDEncoding.TryDetectEncoding(TLMDEncoding.dn.kr, bytes, 0, bytes.Length);
                char[] back = null;
                enc.ReadBuffer(ref back, bytes);
                Console.WriteLine(enc.Description + ": " + n + " bytes, detected code page " + (found.Detected ? found.CodePage.ToString() : "none") + ", back \"" + new string(back) + "\"");
            }
        }
    }
}
