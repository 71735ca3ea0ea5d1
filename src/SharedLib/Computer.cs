/*
 * Reads the physical address of the first network adapter that is up and not loopback. The address
 * comes as uppercase hex with no separators, which is 12 characters for a 6-byte address.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace SharedLib
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// 第一个已启用且非回环网卡的MAC地址；读取失败时为"unknow"
        /// </summary>
        public string MacAddress
        {
            get
            {
                try
                {
                    NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                        n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                    string sMac = nic == null ? "" : nic.GetPhysicalAddress().ToString();
                    // No matching adapter, an empty address or any exception all give "unknow"
                    // rather than an empty string.
                    return sMac == "" ? "unknow" : sMac;
                }
                catch (System.Exception)
                {
                    return "unknow";
                }
            }
        }
    }
}
