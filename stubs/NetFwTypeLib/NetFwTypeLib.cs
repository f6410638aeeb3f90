// Stand-in for the Windows Firewall COM type library NetFwTypeLib (HNetCfg.FwMgr): the interfaces
// and members LxViewer's Program.NetFwAddApps uses, so it compiles. Nothing calls NetFwAddApps;
// the program adds itself to the firewall through LXCamera.AddAppToFirewallException.
using System.Collections;

namespace NetFwTypeLib
{
    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwAuthorizedApplications : IEnumerable
    {
        void Add(INetFwAuthorizedApplication app);
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        bool Enabled { get; set; }
    }
}
