/*
 * Derives a per-machine code: the CPU ID and computer name are joined, hashed with MD5.MD5CONVNET
 * and uppercased.
 */
using Maticsoft.Common;
using Maticsoft.BLL;
using System;

namespace veldera
{
    class ActivexActiongetinfo
    {
        public static string getActivexINfo()
        {
            Computer Getcode = new Computer();
            string A1 = Getcode.CpuID.ToString();
            string A2 = Getcode.ComputerName.ToString();
            string A3 = A1 + A2;
            // Uppercasing lets callers compare it directly with their own uppercased hashes.
            string A4 = MD5.MD5CONVNET(A3).ToUpper();
            return A4;            
        }
    }
}
