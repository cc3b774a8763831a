/*
 * Finds the machine's outbound IPv4 address and picks a representative MAC address from the
 * IP-enabled network adapters reported by WMI. GetAllMacs scores each adapter: it uses GetIp to
 * rank the adapter carrying outbound traffic first and ranks adapters described as Loopback,
 * isatap or Bluetooth last, then sorts by score. GetMac takes the first entry, and GetAllMacsStr
 * formats the whole list. Exceptions are printed through DebugInfo rather than thrown, so callers
 * get an empty or partial result instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using bstcs.Util;

namespace garbevik
{
    public struct SNetCard
    {
        public string card_name;
        public string mac;
        public string ip;
        public int order_num;
    }

    public class MacHelperEx
    {
        public static string GetIp()
        {
            string strHostName = string.Empty;
            try
            {
                using Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Connecting a UDP socket sends no packet; it only makes the system choose the
                // local address of the route to that destination, which is then read back.
                sock.Connect(IPAddress.Parse("8.8.8.8"), 80);
                strHostName = (sock.LocalEndPoint as IPEndPoint).Address.ToString();
            }
            catch (Exception ex)
            {
                DebugInfo.TracePrint(ex);
            }
            return strHostName;
        }

        public static string GetMac()
        {
            return GetBestMac(GetAllMacs());
        }

        public static List<SNetCard> GetAllMacs()
        {
            List<SNetCard> card_lst = new List<SNetCard>();
            try
            {
                // Read once before the loop so each adapter's first IP can be compared with it; if
                // GetIp failed, this is empty and no adapter gets the top score.
                string strInetIp = MacHelperEx.GetIp();

                using ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                using ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (Convert.ToBoolean(mo["IPEnabled"]))
                    {
                        string mac = null;
                        string ip = string.Empty;
                        int order_num = 0;

                        mac = mo["MacAddress"].ToString();
                        mac = mac.Replace(':', '-');
                        ip = ((System.Array)mo.Properties["IPAddress"].Value).GetValue(0).ToString();

                        string strCardName = mo.Properties["Description"].Value.ToString();

                        // Scoring example: a Bluetooth adapter gets -1, the adapter whose IP
                        // equals the outbound address gets 100, and any other gets 0. The outbound
                        // match wins even if its description also matches the pattern.
                        if (ip == strInetIp)
                        {
                            order_num = 100;
                        }
                        else if (RegexEx.IsMatched(strCardName, @"Loopback|isatap|Bluetooth"))
                        {
                            order_num = -1;
                        }

                        SNetCard card = new SNetCard
                        {
                            mac = mac,
                            ip = ip,
                            order_num = order_num
                        };

                        card_lst.Add(card);
                    }
                    mo.Dispose();
                }

                // OrderByDescending keeps ties in WMI order, so the adapters above sort as 100, 0,
                // -1. An exception inside the loop skips this step and returns the entries
                // gathered so far, unsorted.
                card_lst = card_lst.OrderByDescending(card => card.order_num).ToList();

                foreach (SNetCard card in card_lst)
                {
                    Console.WriteLine("======================================");
                    Console.WriteLine(string.Format("{0}, {1}, {2}", card.mac, card.ip, card.order_num));
                }
            }
            catch (Exception ex)
            {
                DebugInfo.TracePrint(ex);
            }
            return card_lst;
        }

        /// <summary>
        /// 获取最好的Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetBestMac(List<SNetCard> card_lst)
        {
            // An empty list gives an empty string; otherwise the result is the MAC of the first,
            // highest-scored entry.
            if (card_lst.Count() == 0)
                return ""; 
            return card_lst.First().mac;
        }


        /// <summary>
        /// 获取所有的Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetAllMacsStr(List<SNetCard> card_lst)
        {
            if (card_lst.Count() == 0)
                return string.Empty;

            var card_set = card_lst.Select(card => new { mac = card.mac, ip = card.ip });
            List<string> fmt_arr = new List<string>();

            foreach (var rec in card_set)
            {
                // Each card becomes MAC[IP], and the cards are joined by a comma and a space; for
                // example, two cards give "M1[I1], M2[I2]".
                string fmt = string.Format("{0}[{1}]", rec.mac, rec.ip);
                fmt_arr.Add(fmt);
            }

            return string.Join(", ", fmt_arr.ToArray());
        }

    }
}
