// Stand-in for WindowsFirewallHelper, a wrapper of the Windows firewall, which is not served and has no counterpart here.
// Only the members that CodeTool.Firewall calls; rules are kept in memory for the life of the process.
using System;
using System.Collections.Generic;

namespace WindowsFirewallHelper
{
    [Flags]
    public enum FirewallProfiles { Domain = 1, Private = 2, Public = 4 }

    public enum FirewallAction { Block, Allow }

    public enum FirewallProtocol { TCP, UDP }

    public class FirewallRule
    {
        public string Name { get; set; }
        public FirewallProfiles Profiles { get; set; }
        public FirewallAction Action { get; set; }
        public ushort LocalPort { get; set; }
        public FirewallProtocol Protocol { get; set; }
    }

    public class FirewallManager
    {
        public static FirewallManager Instance { get; } = new FirewallManager();

        public List<FirewallRule> Rules { get; } = new List<FirewallRule>();

        public FirewallRule CreatePortRule(FirewallProfiles profiles, string name, FirewallAction action, ushort port, FirewallProtocol protocol)
        {
            return new FirewallRule { Name = name, Profiles = profiles, Action = action, LocalPort = port, Protocol = protocol };
        }
    }
}
