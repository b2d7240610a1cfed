// Stand-in for a packet of the native video-adapter server (a ZenvaTro.GenericPacket), which these
// machines do not have: it carries a copy of the given bytes in unmanaged memory, as the native
// packet carries its data, with the timestamp and type it was made with.
using System;
using System.Runtime.InteropServices;
using ZenvaTro;

namespace Stubs
{
    public sealed class StandInPacket : GenericPacket
    {
        readonly IntPtr data;
        readonly uint size;
        readonly long timestamp;
        readonly PACKET_TYPE type;

        public StandInPacket(byte[] bytes, long timestamp, PACKET_TYPE type)
        {
            data = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, data, bytes.Length);
            size = (uint)bytes.Length;
            this.timestamp = timestamp;
            this.type = type;
        }

        ~StandInPacket() => Marshal.FreeHGlobal(data);

        public IntPtr GetData() => data;

        public uint GetSize() => size;

        public long GetTimestamp() => timestamp;

        PACKET_TYPE IPacket.GetType() => type;
    }
}
