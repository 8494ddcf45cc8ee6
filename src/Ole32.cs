using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriroDor.Storage
{
    /// <summary>
    /// For structured storages we need the functionality provided by ole32.dll.
    /// </summary>
    public class Ole32
    {
        /// <summary>
        /// This function opens an existing storage object.
        /// </summary>
        [DllImport("Ole32.dll", EntryPoint = "StgOpenStorage"), MethodImpl(MethodImplOptions.NoInlining)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern Int32 StgOpenStorage([In, MarshalAs(UnmanagedType.LPWStr)] string wcsName, [MarshalAs(UnmanagedType.Interface), In] IStorage pstgPriority, Int32 grfMode, IntPtr snbExclude, [In] int reserved, [MarshalAs(UnmanagedType.Interface), Out] out IStorage storage);
    }

    /// <summary>
    /// The COM interface of a storage object that ole32.dll hands out.
    /// </summary>
    [ComImport, Guid("0000000B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorage
    {
    }
}
