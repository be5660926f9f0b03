// Stand-in for PcapDotNet's capture adapter, which wraps the WinPcap driver and is served by no
// registry here. Device only holds and prints it, so it has no members.
namespace PcapDotNet.Core
{
    public class LivePacketDevice
    {
    }
}
