using garbevik;
using Cross.Models;
using DataCollect.DAL;
using DataCollect.Models;

namespace DataCollect.BLL
{
    public class VerNegoBLL : alvonor.MySql_BaseBLL<VerNegoModel>
    {

		/// <summary>
		/// Never assigned here, so it stays null.
		/// </summary>
		internal static VerNegoBLL OrderDic;

		/// <summary>
		/// Runs once. PatchList, RevertDic and InitList are empty.
		/// </summary>
		static VerNegoBLL()
		{

			PatchList();
			RevertDic();
			InitList();
		}




		void RemoveTask(ref ProductModel init)
		{
        }

        /// <summary>
        /// Sets retProductModel to null and returns e_Sucess for every request. Callers must check
        /// retProductModel for null.
        /// </summary>
        public EVerNegoResult VerNegoReq(VerNegoModel verNego, out ProductModel retProductModel)
		{
            retProductModel = null;
            return EVerNegoResult.e_Sucess;
        }

		internal static object InsertDic(object value)
		{
			return null;
		}

		internal static bool InvokeDic(object first, object second)
		{
			return true;
		}

		internal static object ChangeDic(int amount)
		{
			return null;
		}

		internal static bool AddDic()
		{
			return true;
		}

		internal static VerNegoBLL RegisterDic()
		{
			return null;
		}

		internal static void RevertDic()
		{
		}

		internal static void ForgotList()
		{
		}

		internal static void PatchList()
		{
		}

		internal static void InitList()
		{
		}
	}
}
