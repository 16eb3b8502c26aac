using System;
using System.Text;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.LMDZLib;
using ZALNETOR.Vcl.ZALNETORBinaryTree;

namespace RuntimeExample
{
    /// <summary>Part 006's library units (those in the build so far: zlib streams, binary tree).</summary>
    public static partial class Jobs
    {
        /// <summary>Compresses data with LMDZLib (Debian's zlib underneath) and uncompresses it back.</summary>
        public static void ZLib()
        {
            byte[] data = Encoding.ASCII.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("the quick brown fox ", 200)));
            var packed = new TMemoryStream();
            var compress = new TLMDCompressionStream(TLMDCompressionLevel.clMax, packed);
            compress.WriteBuffer(data, data.Length);
            Console.WriteLine("compressed " + data.Length + " bytes, rate " + compress.CompressionRate.ToString("0.0") + "%");
            compress.Free();
            Console.WriteLine("compressed size " + packed.Size);
            packed.Position = 0;
            var expand = new TLMDDecompressionStream(packed);
            byte[] back = new byte[data.Length];
            expand.ReadBuffer(back, back.Length);
            expand.Free();
            Console.WriteLine("uncompressed back equal: " + (Encoding.ASCII.GetString(back) == Encoding.ASCII.GetString(data)));
        }

        /// <summary>The binary tree holding items on both sides of a node.</summary>
        public static void BinaryTree()
        {
            var root = new TLMDBinaryTreeNode();
            root.AddData("left", TLMDBinaryTreeAddType.adtLeft);
            root.AddData("right", TLMDBinaryTreeAddType.adtRight);
            Console.WriteLine("binary tree: " + root.LeftNode.Data + " / " + root.RightNode.Data + ", root is leaf " + root.IsLeaf);
        }
    }
}
