// Stand-in for the DynamicInterop package (not served by any registry here): only the two members
// that the program calls. Loading a Windows DLL has no meaning for the R session that REngine
// starts, so these only keep what they are given.
using System;

namespace DynamicInterop
{
    public static class NativeFunction
    {
        // Opens a scope for native calls; closing it does nothing here.
        public static IDisposable Enable()
        {
            return new Scope();
        }

        class Scope : IDisposable
        {
            public void Dispose() { }
        }
    }

    public static class NativeDll
    {
        static string dllDirectory;

        public static bool SetDllDirectory(string path)
        {
            dllDirectory = path;
            return true;
        }
    }
}
