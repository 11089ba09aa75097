/*
 * Resolves a host address once, in the constructor, and keeps the results split into IPv6 and IPv4
 * lists that the properties then read.
 */
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using Core.Logging;

namespace CoreImpl.Networks
{
    public class DNSResolver
    {
        private List<IPAddress> ipv6Addresses = new List<IPAddress>();
        private List<IPAddress> ipv4Addresses = new List<IPAddress>();
        private ILog log = Core.Logging.LogManager.CreateLogger(("Gizmo.DNSResolver."));

        public DNSResolver(IPAddress hostAddress)
        {
            this.IsCompleted = false;
            ipv6Addresses.Clear();
            ipv4Addresses.Clear();
            // Dns.GetHostEntry blocks until the lookup ends and throws when it fails, so the
            // constructor either returns with the lists filled or produces no instance.
            IPHostEntry hostInfo = Dns.GetHostEntry(hostAddress);

            // Addresses keep the order the lookup returned them in; addresses of any other family
            // go into neither list.
            foreach (IPAddress address in hostInfo.AddressList)
            {
                if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    log.Debug(address);
                    ipv6Addresses.Add(address);
                }

                if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    log.Debug(address);
                    ipv4Addresses.Add(address);
                }
            }

            log.Debug("IPV6_" + AddressIpv6);
            log.Debug("IPV4_" + AddressIpv4);
            this.IsCompleted = true;
        }

        public IPAddress AddressIpv6
        {
            get
            {
                // The first IPv6 address in lookup order, or null when the lookup returned none.
                return ipv6Addresses.Count > 0 ? ipv6Addresses[0] : null;
            }
        }

        public IPAddress AddressIpv4
        {
            get
            {
                return ipv4Addresses.Count > 0 ? ipv4Addresses[0] : null;
            }
        }

        public List<IPAddress> AllIpv6Addresses
        {
            get
            {
                // Returns the list itself, so changes a caller makes to it also change what
                // AddressIpv6 returns.
                return ipv6Addresses;
            }
        }

        public List<IPAddress> AllIpv4Addresses
        {
            get
            {
                return ipv4Addresses;
            }
        }

        /// <summary>
        /// Set only in the constructor; because the lookup is synchronous, every instance a caller
        /// can hold already reads true.
        /// </summary>
        public bool IsCompleted { get; }
    }
}
