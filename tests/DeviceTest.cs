/*
 * Tests pinning Device identity and text form: devices sharing an Id must be equal under both
 * Equals overloads, hash alike and collapse into one HashSet entry, while another Id, null or a
 * non-Device never match.
 */
using System.Collections.Generic;
using Xunit;

namespace SuperviseSnmpUtility
{
    public class DeviceTest
    {
        [Fact]
        public void SameIdIsOneDevice()
        {
            Device a = new Device { Id = 7, Ip = "10.0.0.1", Location = "Hall" };
            Device b = new Device { Id = 7, Ip = "10.0.0.2", Location = "Roof" };
            // The object cast selects the Equals(object) overload; the next line calls the typed
            // one.
            Assert.True(a.Equals((object)b));
            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.Single(new HashSet<Device> { a, b });

            Assert.False(a.Equals(new Device { Id = 8 }));
            Assert.False(a.Equals((object)null));
            Assert.False(a.Equals((Device)null));
            Assert.False(a.Equals("7"));
        }

        [Fact]
        public void ToStringLabelsEveryField()
        {
            Device d = new Device
            {
                Id = 1, Mac = "m", Ip = "i", Mask = "k", Gateway = "g", Dhcp = 'Y', Location = "l", MakeJumpToApp = 2,
                SerNumber = "s", Hardware = "h", Firmware = "f", VarMac = "vm", VarIp = "vi", VarMask = "vk",
                VarGateway = "vg", VarDhcp = 'N', VarLocation = "vl", VarPing = "vp", VarSerNumber = "vs"
            };
            // Mac through SerNumber print under Source labels, MakeJumpToApp as SourcePing and
            // VarSerNumber as VarSerialNumber; Adapter is unset, so nothing follows its label.
            Assert.Equal("Id: 1 SourceMac: m SourceIp: i SourceMask: k SourceGateway: g SourceDhcp: Y SourceLocation: l"
                         + " SourcePing: 2 SourceSerNumber: s SourceHardware: h SourceFirmware: f VarMac: vm VarIp: vi"
                         + " VarMask: vk VarGateway: vg VarDhcp: N VarLocation: vl VarPing: vp VarSerialNumber: vs Adapter: ",
                         d.ToString());
        }
    }
}
