using System;
using System.Text;
using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.LMDZLib;
using ZALNETOR.Vcl.ZALNETORBinaryTree;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 006's library units: zlib streams (over Debian's zlib) and the binary tree.
    /// </summary>
    public class Part006LibZLibTests
    {
        [Fact]
        public void ZLib_CompressesAndUncompressesBack()
        {
            byte[] data = Encoding.ASCII.GetBytes(new string('z', 4000) + "tail");
            var packed = new TMemoryStream();
            var compress = new TLMDCompressionStream(TLMDCompressionLevel.clMax, packed);
            compress.WriteBuffer(data, data.Length);
            // Free flushes the compressor's pending output into packed; the size check and the
            // read-back only see complete data after it.
            compress.Free();
            // 4000 repeats of one letter collapse to a few dozen bytes.
            Assert.True(packed.Size < 100);

            // Rewind so decompression starts at the first compressed byte.
            packed.Position = 0;
            var expand = new TLMDDecompressionStream(packed);
            byte[] back = new byte[data.Length];
            expand.ReadBuffer(back, back.Length);
            Assert.Equal(data, back);
            expand.Free();
        }

        [Fact]
        public void ZLib_DecompressionRefusesWritesAndBackwardSeeks()
        {
            var packed = new TMemoryStream();
            var compress = new TLMDCompressionStream(TLMDCompressionLevel.clDefault, packed);
            compress.WriteBuffer(new byte[] { 1, 2, 3 }, 3);
            compress.Free();
            packed.Position = 0;
            var expand = new TLMDDecompressionStream(packed);
            // A decompression stream is read-only and moves forward only, so both calls must
            // throw.
            Assert.ThrowsAny<Exception>(() => expand.WriteBuffer(new byte[] { 1 }, 1));
            Assert.ThrowsAny<Exception>(() => expand.Seek(-1, TSeekOrigin.soCurrent));
        }

        [Fact]
        public void BinaryTree_HoldsItemsOnBothSides()
        {
            var root = new TLMDBinaryTreeNode();
            var left = (TLMDBinaryTreeNode)root.AddData("l", TLMDBinaryTreeAddType.adtLeft);
            root.AddData("r", TLMDBinaryTreeAddType.adtRight);
            Assert.Equal("l", root.LeftNode.Data);
            Assert.Equal("r", root.RightNode.Data);
            // The root has two children; the left node has none, so it is a leaf.
            Assert.False(root.IsLeaf);
            Assert.True(left.IsLeaf);
        }
    }
}
