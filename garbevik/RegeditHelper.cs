/*
 * Stores and reads the license for each product id, plus a machine-wide NumId, as string values
 * under HKEY_LOCAL_MACHINE, using RegeditEx for the path and access. Each method rebuilds the
 * value name and passes it to GetDefPath, so matching read, write and delete calls reach the same
 * location. ShieldHelper reads, clears and creates these values.
 */
using bstcs.Util;

namespace garbevik
{
    public class RegeditHelper
    {
        /// <summary>
        /// 保存授权码至注册表
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <param name="strLicense"></param>
        /// <returns></returns>
        public static bool WriteLicense(int nSoftId, string strLicense)
        {
            // For nSoftId 12 the value name is license_key_12, the same string that the Format
            // calls below build.
            string subKeyName = "license_key_" + nSoftId;

            string defPath = RegeditEx.GetDefPath(subKeyName);

            return RegeditEx.SetStr(RegeditEx.HKEY_LOCAL_MACHINE_STR, defPath, subKeyName, strLicense);
        }

        /// <summary>
        /// 读取授权码信息
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <returns></returns>
        public static string ReadLicense(int nSoftId)
        {
            string subKeyName = string.Format("license_key_{0}", nSoftId);

            string defPath = RegeditEx.GetDefPath(subKeyName);

            return RegeditEx.GetStr(RegeditEx.HKEY_LOCAL_MACHINE_STR, defPath, subKeyName);
        }

        /// <summary>
        /// 删除授权信息
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <returns></returns>
        public static bool DelLicense(int nSoftId)
        {
            string subKeyName = string.Format("license_key_{0}", nSoftId);

            string defPath = RegeditEx.GetDefPath(subKeyName);

            RegeditEx.DelSubValue(RegeditEx.HKEY_LOCAL_MACHINE_STR, defPath, subKeyName);

            // Returns true whatever DelSubValue does.
            return true;
        }

        /// <summary>
        /// 生成软件全新的NumId,翻盘读写都是用这个
        /// </summary>
        /// <returns></returns>
        public static string WriteNumId()
        {
            string strSubKeyName = "numid_key";
            string strDefPath = RegeditEx.GetDefPath(strSubKeyName);

            // The NumId joins three random capital letters, a number from RandInt called with the
            // bounds 100000 and 999999, and the current date text, for example ABC_123456_
            // followed by the date part.
            string strRandPart = RandomEx.RandStr(3, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
            int nNumPart = RandomEx.RandInt(100000, 1000000 - 1);
            string strDatePart = DateTimeEx.GetCurrDateV2();
            string strNumId = string.Format("{0}_{1}_{2}", strRandPart, nNumPart, strDatePart);

            // The result of SetStr is not checked; the new id is returned either way.
            RegeditEx.SetStr(RegeditEx.HKEY_LOCAL_MACHINE_STR, strDefPath, strSubKeyName, strNumId);

            return strNumId;
        }

        /// <summary>
        /// 读取软件全系统唯一标识NumId
        /// </summary>
        /// <returns></returns>
        public static string ReadNumId()
        {
            string strSubKeyName = "numid_key";
            string strDefPath = RegeditEx.GetDefPath(strSubKeyName);

            string strValue = RegeditEx.GetStr(RegeditEx.HKEY_LOCAL_MACHINE_STR, strDefPath, strSubKeyName);
            return strValue;
        }
    }
}
