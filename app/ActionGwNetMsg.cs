/*
 * Wraps three asynchronous service calls in static methods. Each method awaits the service's
 * NewWork and then returns a value that does not depend on that call's result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using bstcs.Util;

namespace app
{
	public class ActionGwNetMsg
	{
		public class GwNameSpace
		{
			public const string Name_action_id = "action_id";
			public const string Name_body_left = "body_left";
		}


        public static async Task<BigParam> AllocateReq(int column_info, string counter, BigParam util)
		{
			string strActionName = "";
			BigParam bigParam = null;

			// 执行动作
            int testResponse = await AllocateReqService.NewWork(column_info, counter);
            // bigParam is never assigned after its declaration, so callers get null whatever
            // NewWork returned.
            return bigParam;
		}

        public static async Task<BigParam> ConsumeReq(BigParam value)
		{
            BigParam msgResult = null;

            // 执行动作
            await ConsumeReqService.NewWork((int)value.value.column_info, (int)value.value.maxCount);
            // The returned BigParam is newly constructed and carries nothing from the service
            // call.
            msgResult = new BigParam();
           
            return msgResult;
		}

		public static async Task<JObject> GwReqV2(string asset, JObject counter)
		{
            string strActionName = "GwReqV2";
            JObject jsnInput = null;

            // 执行动作
            bool testResponse = await GwReqV2Service.NewWork(asset, counter);
            // jsnInput is still null here, so the bool from NewWork is not passed on.
            return jsnInput;
		}

       
    }
}
