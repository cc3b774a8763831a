using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using garbevik;
using Newtonsoft.Json.Linq;

namespace alvonor.WCF
{
    /// <summary>
    /// The kinds of client log sent to the portal.
    /// </summary>
    public enum SendType
    {
        RUN
    }

    /// <summary>
    /// The portal's answer: a code below 0 is a refusal; Json holds the whole answer.
    /// </summary>
    public class Net51RespHead
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Json { get; set; }
    }

    /// <summary>
    /// The client's calls to the portal server named by WCFClientSetting.PortalDataConf, as JSON posts.
    /// </summary>
    public class WcfCenter
    {
        public static WcfCenter GenerateAffiliateAsync { get; } = new WcfCenter();

        public Task<Net51RespHead> QueryClientInfoAsync()
        {
            return PostAsync("QueryClientInfo", new JObject());
        }

        public Task<Net51RespHead> UploadClientLogsAsync(SendType type, string appId, int state, string message, int count, string extra)
        {
            return PostAsync("UploadClientLogs", new JObject
            {
                ["type"] = type.ToString(),
                ["appId"] = appId,
                ["state"] = state,
                ["message"] = message,
                ["count"] = count,
                ["extra"] = extra
            });
        }

        /// <summary>
        /// Posts one call; an unreachable server or an unreadable answer comes back as code -1.
        /// </summary>
        public async Task<Net51RespHead> PostAsync(string action, JObject body)
        {
            var conf = WCFClientSetting.GetRef().PortalDataConf;
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string json = await client.UploadStringTaskAsync($"http://{conf.ServerIp}:{conf.ServerPort}/{action}", body.ToString());
                    JObject answer = JObject.Parse(json);
                    return new Net51RespHead { Code = (int)answer["code"], Msg = answer["msg"] + "", Json = json };
                }
            }
            catch (Exception ex)
            {
                return new Net51RespHead { Code = -1, Msg = ex.Message, Json = "" };
            }
        }
    }
}
