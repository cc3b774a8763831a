/*
 * Holds a version as a main number, a sub number and a date text, and converts between that and
 * strings of the form V<main>.<sub>.<date>. ParseVersion checks the shape with IsStdVersionStr
 * before splitting and clears all fields on failure. ToVersionStr builds the same form back, and
 * Compare orders two versions field by field.
 */
using System;
using System.Linq;
using bstcs.Util;

namespace garbevik
{
    public class SoftVersion
    {
        public int MainVer { get; set; }
        public int SubVer { get; set; }
        public string DateVer { get; set; }

        public SoftVersion() { }
        public SoftVersion(int nMainVer, int nSubVer, string strDateVer)
        {
            MainVer = nMainVer;
            SubVer = nSubVer;
            DateVer = strDateVer;
        }

        /// <summary>
        /// An invalid string leaves the object at 0, 0 and an empty date, because ParseVersion
        /// clears it.
        /// </summary>
        public SoftVersion(string strVersion)
        {
            ParseVersion(strVersion);
        }
        
        public bool SetVersion(int nMainVer, int nSubVer, string strDateVer)
        {
            MainVer = nMainVer;
            SubVer = nSubVer;
            DateVer = strDateVer;

            return true;
        }

        /// <summary>
        /// Main numbers decide first, then sub numbers, then the date text through string.Compare.
        /// For V1.2.X against V1.3.A, the sub numbers give -1 before the dates are looked at. The
        /// date step can return any negative or positive value, so callers should test only the
        /// sign.
        /// </summary>
        public static int Compare(SoftVersion ver1, SoftVersion ver2)
        {
            // 第一版本号高
            if (ver1.MainVer > ver2.MainVer)
                return 1;

            // 第一版本号低
            if(ver1.MainVer < ver2.MainVer)
                return -1;

            // 第二版本号高
            if (ver1.SubVer > ver2.SubVer)
                return 1;

            // 第二版本号低
            if (ver1.SubVer < ver2.SubVer)
                return -1;

            return string.Compare(ver1.DateVer, ver2.DateVer);
        }

        public void Clear()
        {
            MainVer = 0;
            SubVer = 0;
            DateVer = "";
        }

        // -------------------------------------------------------------------
        
        public bool ParseVersion(string strVerName)
        {
            if(IsStdVersionStr(strVerName).IsTrue())
            {
                // V1.2.20150916
                var verl = strVerName.Substring(1).CutBy(".").ToList();
                MainVer = Convert.ToInt32(verl[0]);
                SubVer = Convert.ToInt32(verl[1]);
                DateVer = verl[2];
                return true;
            }
            else
            {
                Clear();
                return false;
            }
        }

        //============================================================================================

        public static bool IsStdVersionStr(string strVerName)
        {
            // Each failed check throws ThrowFieldObject, which is caught below to return false.
            // For example, V1.2 fails for having only two parts after the V, while V1.2.X passes.
            bool ret = false;
            try
            {
                if (string.IsNullOrEmpty(strVerName))
                {
                    throw new ThrowFieldObject("版本号名称为空。");
                }

                if (strVerName.Length < 3)
                {
                    throw new ThrowFieldObject("版本名格式不正确。");
                }

                if (strVerName[0] != 'V')
                {
                    throw new ThrowFieldObject("版本号首字符不是V。");
                }

                if (strVerName.IndexOf('.') == -1)
                {
                    throw new ThrowFieldObject("版本名格式不正确。");
                }


                // The leading V is dropped before splitting on dots, so exactly three parts must
                // remain.
                strVerName = strVerName.Substring(1);
                if (strVerName.CutBy(".").Length != 3)
                {
                    throw new ThrowFieldObject("版本名格式不正确3。");
                }
                ret = true;
            }
            catch(ThrowFieldObject)
            {
                ret = false;
            }

            return ret;
        }

        public string ToVersionStr()
        {
            // Example: 1, 2 and X give V1.2.X, which ParseVersion reads back into the same fields.
            return string.Format("V{0}.{1}.{2}", MainVer, SubVer, DateVer);
        }
    }
}
