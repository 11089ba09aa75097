/*
 * Turns serialized protocol, host and port into a server address. Run sends a literal IP host to a
 * DNSResolver built on a thread-pool thread and keeps any other host as it is. Callers poll
 * IsCompleted before reading Address.
 */
using System;
using System.Net;
using System.Threading;
using CoreImpl.Networks;
using UnityEngine;

[Serializable]
public class AddressResolver
{
    public DNSResolver DNSResolver { get { return _dnsResolver; } }

    public bool IsCompleted
    {
        get
        {
            // A null resolver reads as done for a host name, and as pending for an IP host whose
            // thread-pool work has not yet run.
            return _dnsResolver?.IsCompleted ?? _isHostName;
        }
    }

    [SerializeField]
    private string protocol;
    [SerializeField]
    private string host;
    [SerializeField]
    private string port;
    
    private DNSResolver _dnsResolver;
    private bool _isHostName;

    public void Run()
    {
        _isHostName = false;

        IPAddress address;
        if (IPAddress.TryParse(host, out address))
        {
            ThreadPool.QueueUserWorkItem(ResolveDNS, address);
        }
        else
        {
            _isHostName = true;
        }
    }

    private void ResolveDNS(object address)
    {
        _dnsResolver = new DNSResolver((IPAddress)address);
    }

    public string Address
    {
        get
        {
            // Host names keep the scheme and the port.
            if (_isHostName)
            {
                return protocol + "://" + host + ":" + port;
            }
            
            // This path needs the resolver, so read Address only after IsCompleted is true; IPv6
            // is preferred and written in brackets.
            if (_dnsResolver.AddressIpv6 != null)
            {
                return protocol + "://[" + _dnsResolver.AddressIpv6 + "]:" + port;
            }

            return protocol + "://" + _dnsResolver.AddressIpv4 + ":" + port;
        }
    }
}
