using System;
using DataCollect.Data;
using garbevik;

namespace DataCollect.CCL
{
    /// <summary>
    /// The client's node at the licence server: its session token and the time its licence ends.
    /// </summary>
    public class AppCcl
    {
        public class ClientNode
        {
            public string Token { get; set; } = "";
            public DateTime? ExpireTime { get; set; }
        }

        public static ClientNode m_node = new ClientNode();

        /// <summary>
        /// Reads the client settings and points the portal connection at the server they name.
        /// </summary>
        public static void Init()
        {
            DataConf.Load();
            var portal = WCFClientSetting.GetRef().PortalDataConf;
            portal.ServerIp = DataConf.TPInfo("portal_ip");
            portal.ServerPort = int.Parse(DataConf.TPInfo("portal_port"));
        }

        /// <summary>
        /// True once a known licence end time has passed.
        /// </summary>
        public static bool TimeExpire()
        {
            return m_node.ExpireTime.HasValue && m_node.ExpireTime.Value < DateTime.Now;
        }
    }
}
