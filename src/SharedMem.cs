using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace WatermarkPDFPro
{
    //
    // The shared memory that the launcher (the proxy) creates before it starts the program.
    //
    public class SharedMem : IDisposable
    {
        private MemoryMappedFile m_map;

        //
        // Whether the proxy has been run: its shared memory exists under that name.
        //
        public bool IsProxyRunning(string name)
        {
            try
            {
                m_map = MemoryMappedFile.OpenExisting(name);
                return true;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (m_map != null)
            {
                m_map.Dispose();
                m_map = null;
            }
        }
    }
}
