/*
 * Checks that Ole32.StgOpenStorage, reached through one helper, returns S_OK and a storage for a
 * temporary file holding eight written bytes, and distinct error codes for a missing path and an
 * empty name.
 */
using System;
using System.IO;
using Xunit;

namespace BriroDor.Storage
{
    /// <summary>
    /// Opens storages as a caller would.
    /// </summary>
    public class Ole32Tests
    {
        /// <summary>
        /// Casts the raw return to StgErrors so each assertion compares enum members, keeping every
        /// other argument null or zero.
        /// </summary>
        static StgErrors Open(string name, out IStorage storage)
        {
            return (StgErrors)Ole32.StgOpenStorage(name, null, 0, IntPtr.Zero, 0, out storage);
        }

        [Fact]
        public void OpensCompoundFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 });
            Assert.Equal(StgErrors.S_OK, Open(path, out IStorage storage));
            Assert.NotNull(storage);
            File.Delete(path);
        }

        [Fact]
        public void ReportsMissingFileAndBadName()
        {
            Assert.Equal(StgErrors.STG_E_FILENOTFOUND, Open("/no/such.doc", out _));
            Assert.Equal(StgErrors.STG_E_INVALIDNAME, Open("", out _));
        }
    }
}
