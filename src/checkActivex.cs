/*
 * Checks activation by wrapping the machine code in fixed text, hashing it again, and comparing
 * the result with the activation code in the newest TableActiveX row; any exception yields false.
 */
using Maticsoft.Common;
using Maticsoft.BLL;
using System;

namespace veldera
{
    public class checkActivex
    {
        public static bool getcheckActivex()
        {
            try
            {
                string A1 = ActivexActiongetinfo.getActivexINfo();
                string A2 = "SALT_PREFIX_PLACEHOLDER" + A1 + "SALT_SUFFIX_PLACEHOLDER";
                string B = MD5.MD5CONVNET(A2).ToUpper();
                sqlall SA = new  sqlall ();
                string SQLstruse = @"SELECT * FROM TableActiveX order by 时间 desc";
                // Only the first row, the newest by 时间, is read, so an empty table throws and the
                // check returns false.
                string C = SA.GetList(SQLstruse).Tables [0].Rows[0]["激活码"].ToString();
                if (C.Trim() == B.Trim())
                    return true;
                else
                    return false; 
            }
            catch
            {
                return false; 
            }
        }
    }
}
