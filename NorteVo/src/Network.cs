/*
 * Reports this machine's network identity: the external IP from an HTTP request to a configured
 * URL, the first IPv4 address from DNS, the full host entry, and the MAC address of an active
 * Ethernet adapter.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NorteVo
{
    public class Network
    {
        public static string GetExternalIP()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.ExternalIPUrl);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    return sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                return "0.0.0.0";
            }
        }

        public static string GetInternalIP()
        {
            // Returns null when no network is available, as GetHostInfo also does.
            if (!NetworkInterface.GetIsNetworkAvailable())
                return null;
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            // Only IPv4 addresses count; the result is null if the host has none.
            return host.AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork)?.ToString();
        }
        public static IPHostEntry GetHostInfo()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
                return null;
            return Dns.GetHostEntry(Dns.GetHostName());
        }

        public static string GetMacAddress()
        {
            string macAddresses = null;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Each matching adapter overwrites the previous value, so the last active Ethernet
                // adapter wins, and the result is null if there is none. Bytes are written as two
                // uppercase hex digits joined by colons.
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet && nic.OperationalStatus == OperationalStatus.Up)
                {
                    macAddresses = string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(z => z.ToString("X2")).ToArray());
                }
            }

            return macAddresses;
        }
    }
}
