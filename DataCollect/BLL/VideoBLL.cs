/*
 * Business class over alvonor.MySql_BaseBLL for VideoModel. GetHelpVideo returns null for any
 * taskmin, so callers must handle a null string. The static helpers return null or true, or do
 * nothing.
 */
using DataCollect.DAL;
using DataCollect.Models;

using garbevik;
using MySql.Data.MySqlClient;
using System.Data.Common;
using Cross.Models;

namespace DataCollect.BLL
{
    public class VideoBLL : alvonor.MySql_BaseBLL<VideoModel>
    {

         internal static VideoBLL NewList;

		/// <summary>
		/// Runs once. It makes the three empty list setup calls.
		/// </summary>
		static VideoBLL()
		{

			ResolveList();
			VisitList();
			AssetList();
		}
        #region
        /// <summary>
        /// 公共帮助视频
        /// </summary>
        /// <returns></returns>
        public string GetHelpVideo(int taskmin)
        {
            return null;
        }
        #endregion

		/// <summary>
		/// The amount argument has no effect, and null comes back for any value.
		/// </summary>
		internal static object MoveList(int amount)
		{
			return null;
		}

		internal static object CallList(object value)
		{
			return null;
		}

		internal static bool CalculateList()
		{
			return true;
		}

		internal static VideoBLL CountList()
		{
			return null;
		}

		internal static void VisitList()
		{
		}

		internal static void CompareList()
		{
		}

		internal static void ResolveList()
		{
		}

		internal static void AssetList()
		{
		}
	}
}
