/*
 * Keeps the address rules for incoming peers, handling IPv4 addresses as host-order uints. Allow
 * and deny lists of inclusive ranges are loaded from an XML file, and a per-address record counts
 * references and flags addresses exempt from checks. Load passes allow and deny elements through
 * ReadAllowOrDeny into AddAllow and AddDeny, passes ignore elements to SetIgnoreCheck, and then
 * sorts both lists. IsAllow and IsDeny are separate queries, so the caller decides how to combine
 * them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.IO;
using System.Diagnostics;

namespace LorleTor
{
    public class IPRule
    {
        /// <summary>
        /// Keyed by host-order address. An entry is created on the first AddPeerRefNum or
        /// SetIgnoreCheck and is never removed here, even when its count drops to zero.
        /// </summary>
        Dictionary<uint, PeerIP> peerIps = new Dictionary<uint, PeerIP>();
        List<IPRange> allow = new List<IPRange>();
        List<IPRange> deny = new List<IPRange>();

        public static bool IsPrivateIPAddress(uint ipAddress)
        {
            // 127.0.0.1
            if (2130706433 == ipAddress)
                return true;

            // 10.0.0.0/8 - 10.255.255.255  
            // 172.16.0.0/12 - 172.31.255.255  
            // 192.168.0.0/16 - 192.168.255.255  
            if (ipAddress >= 167772160 && ipAddress <= 184549375)
                return true;
            if (ipAddress >= 2886729728 && ipAddress <= 2887778303)
                return true;
            if (ipAddress >= 3232235520 && ipAddress <= 3232301055)
                return true;

            return false;
        }

        public static bool ConvertIPAddress(string str, out uint ipaddress)
        {
            ipaddress = 0;
            IPAddress ip;
            if (!IPAddress.TryParse(str, out ip))
                return false;
            try
            {
                ipaddress = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ip.GetAddressBytes(), 0));
            }
            catch (Exception) { }
            return true;
        }

        public void SetIgnoreCheck(uint ip, bool ignore)
        {
            PeerIP peerIp;
            if (peerIps.TryGetValue(ip, out peerIp))
            {
                peerIp.ignoreCheck = ignore;
                // PeerIP is a struct, so the modified copy has to be written back or the change is
                // lost.
                peerIps[ip] = peerIp;
            }
            else
            {
                // For a new address peerIp holds the default value. The count starts at zero, so
                // marking an address does not count as a reference.
                peerIp.count = 0;
                peerIp.ignoreCheck = ignore;
                peerIps.Add(ip, peerIp);
            }
        }

        public bool IsIgnoreCheck(uint ip)
        {
            PeerIP peerIp;
            if (peerIps.TryGetValue(ip, out peerIp))
            {
                return peerIp.ignoreCheck;
            }
            return false;
        }

        public uint GetPeerRefNum(uint ip)
        {
            PeerIP peerIp;
            if (peerIps.TryGetValue(ip, out peerIp))
            {
                return peerIp.count;
            }
            return 0;
        }

        public void AddPeerRefNum(uint ip)
        {
            PeerIP peerIp;
            if (peerIps.TryGetValue(ip, out peerIp))
            {
                peerIp.count++;
                peerIps[ip] = peerIp;
            }
            else
            {
                peerIp.count = 1;
                peerIp.ignoreCheck = false;
                peerIps.Add(ip, peerIp);
            }
        }

        public void RemovePeerRefNum(uint ip)
        {
            PeerIP peerIp;
            if (peerIps.TryGetValue(ip, out peerIp))
            {
                // Callers must pair this with an earlier AddPeerRefNum for the same address; the
                // asserts only fire in debug builds.
                Debug.Assert(peerIp.count != 0, "");
                peerIp.count--;
                peerIps[ip] = peerIp;
            }
            else
            {
                Debug.Assert(false);
            }
        }

        public void AddAllow(uint from, uint to)
        {
            // Reversed bounds are swapped so that every stored range has From <= To, which
            // CompareTo relies on.
            if (from > to)
            {
                uint temp = from;
                from = to;
                to = temp;
            }
            allow.Add(new IPRange(from, to));
        }

        public void AddDeny(uint from, uint to)
        {
            if (from > to)
            {
                uint temp = from;
                from = to;
                to = temp;
            }
            deny.Add(new IPRange(from, to));
        }

        public bool IsAllow(uint ip)
        {
            // An empty allow list lets every address through, whereas an empty deny list blocks
            // none.
            if (allow.Count == 0)
                return true;
            IPRange probe = new IPRange(ip);
            // The probe is a one-address range, so CompareTo returns 0 exactly when the address
            // lies inside r, bounds included. The search is linear and does not depend on the list
            // being sorted.
            return allow.Exists(r => r.CompareTo(probe) == 0);
        }

        public bool IsDeny(uint ip)
        {
            if (deny.Count == 0)
                return false;
            IPRange probe = new IPRange(ip);
            return deny.Exists(r => r.CompareTo(probe) == 0);
        }

        public void SortAllow()
        {
            if (allow.Count > 1)
                allow.Sort();
        }

        public void SortDeny()
        {
            if (deny.Count > 1)
                deny.Sort();
        }

        public void Load(string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xmlDoc.XmlResolver = null;
            // A missing file leaves the rules as they were. Any other error is logged, and rules
            // added before it stay in place unsorted. Calling Load again appends to the existing
            // lists.
            try
            {
                xmlDoc.Load(fileName);
                ReadAllowOrDeny(xmlDoc, "allow", AddAllow);
                ReadAllowOrDeny(xmlDoc, "deny", AddDeny);
                ReadIgnoreCheck(xmlDoc);
                SortAllow();
                SortDeny();
            }
            catch (FileNotFoundException) { }
            catch (Exception e)
            {
                WellaviaDebug.LogError(e.Message);
            }
        }

        void ReadAllowOrDeny(XmlDocument xmlDoc, string name, Action<uint, uint> func)
        {
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(name);
            foreach (XmlNode node in nodeList)
            {
                XmlAttributeCollection attributes = node.Attributes;
                XmlNode n = attributes.GetNamedItem("from");
                if (n == null)
                {
                    WellaviaDebug.LogWarning("Cannot get attribute 'from'");
                    continue;
                }
                uint from;
                if (!ConvertIPAddress(n.Value,out from))
                {
                    WellaviaDebug.LogWarning("Convert attribute 'from' failed");
                    continue;
                }
                uint to;
                n = attributes.GetNamedItem("to");
                if (n == null)
                {
                    // An element without 'to' describes a single address. A bad 'from' or 'to'
                    // skips only that element.
                    to = from;
                }
                else
                {
                    if (!ConvertIPAddress(n.Value,out to))
                    {
                        WellaviaDebug.LogWarning("Convert attribute 'to' failed");
                        continue;
                    }
                }
                func(from, to);
            }
        }

        void ReadIgnoreCheck(XmlDocument xmlDoc)
        {
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("ignore");
            foreach (XmlNode node in nodeList)
            {
                XmlAttributeCollection attributes = node.Attributes;
                XmlNode n = attributes.GetNamedItem("ip");
                if (n == null)
                {
                    WellaviaDebug.LogWarning("Cannot get attribute 'ip'");
                    continue;
                }
                uint ip;
                if (!ConvertIPAddress(n.Value, out ip))
                {
                    WellaviaDebug.LogWarning("Convert attribute 'ip' failed");
                    continue;
                }
                SetIgnoreCheck(ip, true);
            }
        }

        internal struct PeerIP
        {
            public uint count;
            public bool ignoreCheck;
        }

        internal class IPRange : IComparable
        {
            public uint From { get; private set; }
            public uint To { get; private set; }

            public IPRange(uint ip)
            {
                this.From = this.To = ip;
            }

            public IPRange(uint from, uint to)
            {
                this.From = from;
                this.To = to;
            }

            public int CompareTo(object obj)
            {
                IPRange ip = (IPRange)obj;
                if (this.To < ip.From)
                    return -1;
                if (this.From > ip.To)
                    return 1;
                return 0;
            }
        }
    }
}
