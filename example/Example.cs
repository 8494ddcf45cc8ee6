using System;

namespace BriroDor.Storage
{
    /// <summary>
    /// Opens each file named on the command line and prints the result.
    /// </summary>
    public static class Example
    {
        public static void Main(string[] args)
        {
            foreach (string name in args)
                Console.WriteLine(name + ": " + (StgErrors)Ole32.StgOpenStorage(name, null, 0, IntPtr.Zero, 0, out _));
        }
    }
}
