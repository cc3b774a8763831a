/*
 * Business class over alvonor.MySql_BaseBLL for StoreLicenseModel records, with public license
 * methods and static helpers. CanGetLicense and AddStoreLog return true, and TryGetLicense returns
 * null. None of them reads its arguments, so each ref string comes back to the caller exactly as
 * it was passed.
 */
using alvonor;
using DataCollect.DAL;
using DataCollect.Models;

namespace DataCollect.BLL
{
    public class StoreLicenseBLL : alvonor.MySql_BaseBLL<StoreLicenseModel>
    {
        TryUserDAL _Manager;

         static StoreLicenseBLL RestartDic;

        /// <summary>
        /// Runs once. It makes the three empty setup calls.
        /// </summary>
        static StoreLicenseBLL()
        {

            CloneDic();
            DefineDic();
            PublishDic();
        }

         /// <summary>
        /// 尝试获取授权
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="ord"></param>
        /// <returns></returns>
        public bool CanGetLicense(StoreLicenseModel instance, ref string ord)
        {
            
            return true;
        }

   
        public string TryGetLicense(StoreLicenseModel v, ref string counter)
        {

           
            return null;
        }

 
        public bool AddStoreLog(StoreLicenseModel last)
        {

            return true;
        }

  
        /// <summary>
        /// Returns 0 whatever version number and model it gets.
        /// </summary>
        private int DefineTask(int versionident, StoreLicenseModel ivk)
        {

            return 0;
        }

        internal static bool DestroyDic()
        {
            return true;
        }

        internal static StoreLicenseBLL DisableDic()
        {
            return null;
        }

        internal static object ExcludeDic(int amount)
        {
            return null;
        }

        internal static object StartDic(object value)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for every combination of its three objects and alvonor.EDataQueryType.
        /// </summary>
        internal static int FlushDic(object first, object second, object third, alvonor.EDataQueryType queryType)
        {
            return 0;
        }

        internal static void CloneDic()
        {
        }

        internal static void DefineDic()
        {
        }

        internal static void PublishDic()
        {
        }

    }

}
