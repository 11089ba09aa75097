using System.IO.Hashing;

/// <summary>
/// Checksum of a config as received, kept in the balance CRC map and sent back to the server.
/// </summary>
public static class CrcGenerateUtils
{
    /// <summary>
    /// CRC-32 (the IEEE polynomial, as zip uses) of the bytes.
    /// </summary>
    public static uint Compute(byte[] data)
    {
        return Crc32.HashToUInt32(data);
    }
}
