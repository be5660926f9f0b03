/*
 * Holds one device record: its network settings and identity fields, a parallel set of
 * Var-prefixed string fields, and the capture adapter it is tied to. Equality and hashing depend
 * on Id alone, so records sharing an Id count as the same device in sets and dictionaries even
 * when their other fields differ.
 */
using System;
using PcapDotNet.Core;

namespace SuperviseSnmpUtility
{
    class Device : IEquatable<Device>
    {
        public int Id { get; set; }
        public string Mac { get; set; }
        public string Ip { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }
        public char Dhcp { get; set; }
        public string Location { get; set; }
        public int MakeJumpToApp { get; set; }
        public string SerNumber { get; set; }
        public string Hardware { get; set; }
        public string Firmware { get; set; }
        public string VarMac { get; set; }
        public string VarIp { get; set; }
        public string VarMask { get; set; }
        public string VarGateway { get; set; }
        public char VarDhcp { get; set; }
        public string VarLocation { get; set; }
        public string VarPing { get; set; }
        public string VarSerNumber { get; set; }
        public LivePacketDevice Adapter { get; set; }

        public override string ToString()
        {
            return "Id: " + Id + " SourceMac: " + Mac + " SourceIp: " + Ip + " SourceMask: " + Mask + " SourceGateway: "
                   + Gateway + " SourceDhcp: " + Dhcp + " SourceLocation: " + Location + " SourcePing: " + MakeJumpToApp +
                   " SourceSerNumber: " + SerNumber + " SourceHardware: " + Hardware + " SourceFirmware: " + Firmware +" VarMac: " +
                   VarMac + " VarIp: " + VarIp + " VarMask: " + VarMask + " VarGateway: " + VarGateway + " VarDhcp: " + VarDhcp +
                   " VarLocation: " + VarLocation + " VarPing: " + VarPing + " VarSerialNumber: " + VarSerNumber + " Adapter: " + Adapter;
        }

        /// <summary>
        /// Returns false for null or a non-Device object, otherwise defers to the typed overload so
        /// both Equals paths give the same answer.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            Device objAsDevice = obj as Device;
            if (objAsDevice == null) return false;
            else return Equals(objAsDevice);
        }

        /// <summary>
        /// Returning Id keeps hashing consistent with Id-only equality; a device with Id 5 hashes
        /// to 5. If equality ever compares more fields, this must change with it.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Compares Id only; every other field, including Adapter, is ignored.
        /// </summary>
        public bool Equals(Device other)
        {
            if (other == null) return false;
            return (this.Id.Equals(other.Id));
        }
    }
}
