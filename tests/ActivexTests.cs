/*
 * Tests that the machine code is the uppercase MD5 of CPU info plus host name, and that the
 * activation check fails both when the table is missing and when it holds an unrelated code.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;
using Maticsoft.BLL;
using Maticsoft.Common;
using veldera;

namespace tests
{
    [TestClass]
    public class ActivexTests
    {
        [TestMethod]
        public void MachineCodeIsUpperMd5OfCpuAndName()
        {
            // The third argument ignores case, because the helper returns uppercase hex.
            Assert.AreEqual("900150983cd24fb0d6963f7d28e17f72", MD5.MD5CONVNET("abc"), true);
            Computer c = new Computer();
            Assert.AreEqual(MD5.MD5CONVNET(c.CpuID + c.ComputerName).ToUpper(), ActivexActiongetinfo.getActivexINfo());
        }

        [TestMethod]
        public void CheckRefusesWithoutTableAndWithOtherCode()
        {
            // Deleting the database first makes the first check run without the TableActiveX
            // table.
            File.Delete("veldera.db");
            Assert.IsFalse(checkActivex.getcheckActivex());
            sqlall SA = new sqlall();
            // The path climbs from the test output folder to the source tree, and the inserted
            // code is random hex, so it differs from this machine's code.
            SA.GetList(File.ReadAllText("../../../../src/TableActiveX.sql")
                + "INSERT INTO TableActiveX VALUES (datetime('now'), hex(randomblob(16)))");
            Assert.AreEqual(1, SA.GetList("SELECT * FROM TableActiveX").Tables[0].Rows.Count);
            Assert.IsFalse(checkActivex.getcheckActivex());
        }
    }
}
