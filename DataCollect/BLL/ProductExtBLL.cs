using DataCollect.Models;
using DataCollect.DAL;

namespace DataCollect.BLL
{
	public class ProductExtBLL : alvonor.MySql_BaseBLL<ProductExtModel>
	{
		/// <summary>
		/// Never assigned in the code here, so it stays null.
		/// </summary>
		internal static ProductExtBLL UpdateDic;

		/// <summary>
		/// Runs once per AppDomain. It makes the two empty setup calls.
		/// </summary>
		static ProductExtBLL()
		{

			CreateDic();
			IncludeDic();
		}

		/// <summary>
		/// 获取产品扩展信息
		/// </summary>
		/// <param name="nSoftId"></param>
		/// <returns></returns>
		public ProductExtModel GetProductExt(int nSoftId)
		{
			return null;
		}

		internal static object PostDic(int amount)
		{
			return null;
		}

		internal static object GetDic(object value)
		{
			return null;
		}

		internal static bool LogoutDic()
		{
			return true;
		}

		internal static ProductExtBLL CollectDic()
		{
			return null;
		}

		internal static void CreateDic()
		{
		}

		internal static void ConnectDic()
		{
		}

		internal static void IncludeDic()
		{
		}
	}
}
