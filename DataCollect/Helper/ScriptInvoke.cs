using System;
using System.Net;

namespace DataCollect.Helper
{
    /// <summary>
    /// Runs the client's named helper functions.
    /// </summary>
    public class ScriptInvoke
    {
        /// <summary>
        /// BSTCEF_RESOLVE(url): "1" when the url's host name resolves, otherwise "0".
        /// </summary>
        public object InvokeFunc(string name, object[] args)
        {
            switch (name)
            {
                case "BSTCEF_RESOLVE":
                    try
                    {
                        return Dns.GetHostAddresses(new Uri(args[0] + "").Host).Length > 0 ? "1" : "0";
                    }
                    catch (Exception)
                    {
                        return "0";
                    }
                default:
                    throw new NotSupportedException(name);
            }
        }
    }
}
