using System;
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
        [DllImportAttribute("Ole32.dll", EntryPoint = "StgOpenStorage"), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public static extern Int32 StgOpenStorage([InAttribute(), MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string wcsName, [MarshalAs(UnmanagedType.Interface), InAttribute()] IStorage pstgPriority, Int32 grfMode, IntPtr snbExclude, [InAttribute()] int reserved, [MarshalAs(UnmanagedType.Interface), OutAttribute()] out IStorage storage);
    }

    /// <summary>
    /// The COM interface of a storage object that ole32.dll hands out.
    /// </summary>
    [ComImport, Guid("0000000B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorage
    {
    }
}
