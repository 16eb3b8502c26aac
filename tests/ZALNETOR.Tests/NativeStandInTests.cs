using System;
using System.IO;
using System.Linq;
using Xunit;
using ZALNETOR.Vcl.ZALNETORSysInfo;

namespace ZALNETOR.Tests
{
    /// <summary>The native stand-ins (stubs/native/) for the Windows DLLs the project imports itself.</summary>
    public class NativeStandInTests
    {
        [Fact]
        public void SysInfoMemoryReadsThisMachine()
        {
            var info = new TLMDSysInfo(null);
            // The expected total comes from /proc/meminfo in kilobytes, so the values read back
            // must be in kilobytes too; this needs a Linux /proc.
            long memTotalKb = long.Parse(File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"))
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
            Assert.Equal(memTotalKb, info.get_MemPhysTotal());
            Assert.InRange(info.get_MemPhysFree(), 1, memTotalKb);
            // Page total covers physical memory plus swap, so it can never be below it.
            Assert.True(info.get_MemPageTotal() >= memTotalKb);
        }
    }
}
