// Stand-in for the launcher (the proxy), another program that starts WatermarkPDFPro: it creates the
// shared memory WATERMARKPDFPRODLG and runs WatermarkPDFPro.exe with its one command-line argument.
// The program runs in this process, where Mono lets it see the named shared memory.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace Launcher
{
    static class Program
    {
        static int Main(string[] args)
        {
            using (MemoryMappedFile.CreateNew("WATERMARKPDFPRODLG", 1024))
            {
                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WatermarkPDFPro.exe");
                return AppDomain.CurrentDomain.ExecuteAssembly(exe, args);
            }
        }
    }
}
