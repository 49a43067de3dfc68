// Replacement for DamienG's Crc32 (DamienG.Security.Cryptography): hands on to System.IO.Hashing's CRC-32 of the
// text's UTF-8 bytes.
using System.Text;

namespace DamienG.Security.Cryptography {
	public static class Crc32 {
		public static uint Compute(string text) { return System.IO.Hashing.Crc32.HashToUInt32(Encoding.UTF8.GetBytes(text)); }
	}
}
