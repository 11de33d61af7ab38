/*
 * Request packet held as separate byte lists for start marker, instruction header, address,
 * length, data and CRC. The constructor creates all six lists empty so callers can append without
 * null checks. Clone copies each list into a new one, so changing the clone's bytes leaves the
 * original intact. It throws if any list was set to null after construction.
 */
using System.Collections.Generic;
using System.Linq;

namespace Models.CommModels
{
    public class RequestPackageModel:BasePackageModel
    {
        public RequestPackageModel()
        {
            this.StartBytes = new List<byte>();
            this.InstructionHeader=new List<byte>();
            this.AddressBytes=new List<byte>();
            this.LengthBytes =new List<byte>();
            this.DataBytes=new List<byte>();
            this.CrcBytes = new List<byte>();
        }
        public List<byte> DataBytes { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public List<byte> AddressBytes { get; set; }
        public RequestPackageModel Clone()
        {
            return new RequestPackageModel()
            {
                StartBytes = this.StartBytes.Select(x => x).ToList(),
                InstructionHeader = this.InstructionHeader.Select(x => x).ToList(),
                AddressBytes = this.AddressBytes.Select(x => x).ToList(),
                LengthBytes = this.LengthBytes.Select(x => x).ToList(),
                DataBytes = this.DataBytes.Select(x => x).ToList(),
                CrcBytes = this.CrcBytes.Select(x => x).ToList()
            };
        }
    }
}
