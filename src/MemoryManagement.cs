using System;

namespace DalreLor
{
    class MemoryManagement
    {
        /// <summary>
        /// Collects the garbage left by a sync or a hidden window.
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
