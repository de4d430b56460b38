/*
 * Collects machine-identifying text from the Linux CPU info file and the host name.
 */
using System;
using System.IO;
using System.Linq;

namespace Maticsoft.Common
{
    public class Computer
    {
        /// <summary>
        /// Reads only up to the first blank line, so just the first processor block counts, and
        /// joins the matching lines with no separator.
        /// </summary>
        public string CpuID = string.Concat(File.ReadLines("/proc/cpuinfo").TakeWhile(l => l != "")
            .Where(l => l.StartsWith("CPU ") || l.StartsWith("model")));
        public string ComputerName = Environment.MachineName;
    }
}
