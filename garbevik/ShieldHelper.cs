/*
 * Chooses the license text the program uses, checks whether it has the trial or the full format,
 * and keeps the machine NumId. ReadLicense prefers a license.lic file in the working directory.
 * Otherwise it reads the registry value through RegeditHelper, deleting that value first when a
 * lock.dellic file exists. CheckLicFormat tests the trial format and then the full format, each by
 * length and fixed marker characters.
 */
using System;
using System.IO;
using Cross.Models;
using bstcs.Util;

namespace garbevik
{
    public class ShieldHelper
    {
        /// <summary>
        /// Null, empty and any text starting with test all count as trial use, so a missing license
        /// is treated as a trial rather than an error.
        /// </summary>
        public static bool IsTryUse(string strLicense)
        {
            if (string.IsNullOrEmpty(strLicense))
            {
                return true;
            }

            if (strLicense.StartsWith("test") == true)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 生成软件全新的NumId
        /// </summary>
        /// <returns></returns>     
        public static string CheckNumId()
        {
            string strNumId = string.Empty;


            strNumId = RegeditHelper.ReadNumId();
            // A new id is written only when the stored one reads as empty, so after the first run
            // the same NumId is returned each time.
            if (strNumId == string.Empty)
            {
                strNumId = RegeditHelper.WriteNumId();
            }

            return strNumId;
        }

        /// <summary>
        /// 读取授权码信息
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <returns></returns>
        public static string ReadLicense(int nSoftId)
        {
            string strLicense = string.Empty;

            //读试用版授权
            string strLicDir = "license.lic";
            if (File.Exists(strLicDir))
            {
                strLicense = File.ReadAllText(strLicDir);
                // Surrounding spaces, tabs and line breaks are removed, so a trailing newline in
                // the file does not affect the length checks.
                strLicense = strLicense.Trim(" \t\f\v\n\r".ToCharArray());
                return strLicense;
            }

            // This runs before the registry read below, so when the marker file exists that read
            // happens after the value has been deleted.
            if (File.Exists("lock.dellic"))
            {
                RegeditHelper.DelLicense(nSoftId);
            }


            //读授权码(正式版授权)
            if (strLicense == string.Empty)
            {
                strLicense = RegeditHelper.ReadLicense(nSoftId);
                strLicense = strLicense.Trim(" \t\f\v\n\r".ToCharArray());
                return strLicense;
            }
                     
            return "";
        }

        /// <summary>
        /// 检查试用授权码格式,正式授权码格式
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <param name="strLicense"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        public static bool CheckLicFormat(int nSoftId, string strLicense, out string strError)
        {
            //检查试用授权码格式
            strError = string.Empty;
            // If both checks fail, strError holds the message from CheckLicense_V2, which
            // overwrites the trial message.
            if (CheckLicense_Try(strLicense, out strError))
            {                
                return true;
            }

            if (CheckLicense_V2(strLicense, out strError))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 检测是不是试用授权码
        /// </summary>
        /// <param name="strLicense"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        private static bool CheckLicense_Try(string strLicense, out string strError)
        {
            strError = string.Empty;
            // Trial format: exactly 36 characters, starting with test, with WLT at indexes 30 to
            // 32. The length test comes first, so Substring(30, 3) never runs past the end; a null
            // license throws at Length.
            if (strLicense.Length != 36)
            {
                strError = "试用码不正确，请输入正确的试用码（Error: 001）！";
                return false;
            }

            if (strLicense.StartsWith("test") == false)
            {
                strError = "试用码不正确，请输入正确的试用码（Error: 002）！";
                return false;
            }

            if (strLicense.Substring(30, 3) != "WLT")
            {
                strError = "试用码不正确，请输入正确的试用码（Error: 003）！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 新版授权码验证
        /// </summary>
        /// <param name="strLicense"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        private static bool CheckLicense_V2(string strLicense, out string strError)
        {
            strError = string.Empty;
            if (strLicense.Length != 46)
            {
                strError = string.Format("授权码不合法，请输入正确的授权码（Error: 002）！, len={0}", strLicense.Length);
                 
                return false;
            }

            // Full format: exactly 46 characters, with W at index 30, L at 35 and T at 40; other
            // positions are not checked.
            char ch0 = strLicense[30];
            char ch1 = strLicense[35];
            char ch2 = strLicense[40];

            if (!((ch0 == 'W') && (ch1 == 'L') && (ch2 == 'T')))
            {
                strError = "授权码不合法，请输入正确的授权码（Error: 003）！";
                return false;
            }
            return true;
        }


    }
}
