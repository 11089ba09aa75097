/*
 * Loads a Unity Resources text asset whose bytes hold a byte array in the .NET binary
 * serialization format. It strips that framing and returns the raw bytes, or parses them as a
 * protobuf message. Both public methods return null when the asset is missing and throw
 * SerializationException when the record layout does not match.
 */
using System.IO;
using System.Runtime.Serialization;
using Google.Protobuf;
using UnityEngine;

public static class ResourcesUtils
{
    // Layout of a binary-serialized byte array: stream header, then a single primitive array record.
    private const int SerializationHeaderLength = 17;
    private const byte ArraySinglePrimitiveRecord = 15;
    private const byte BytePrimitiveType = 2;

    public static byte[] ReadBinaryFile(string path)
    {
        var readAsset = Resources.Load<TextAsset>(path);
        if (readAsset == null)
            return null;

        byte[] data;

        using (var stream = new MemoryStream(readAsset.bytes))
        {
            data = ReadSerializedByteArray(stream);
            
            stream.Close();
            stream.Dispose();
        }
        
        return data;
    }
    
    public static T ReadBinaryObject<T>(string path, MessageParser<T> parser) where T : class, IMessage<T>
    {
        var readAsset = Resources.Load<TextAsset>(path);
        if (readAsset == null)
            return null;

        byte[] data;

        using (var stream = new MemoryStream(readAsset.bytes))
        {
            data = ReadSerializedByteArray(stream);
            
            stream.Close();
            stream.Dispose();
        }

        return parser.ParseFrom(data);
    }

    private static byte[] ReadSerializedByteArray(Stream stream)
    {
        var reader = new BinaryReader(stream);
        // The fixed-length header is skipped without being checked.
        reader.ReadBytes(SerializationHeaderLength);

        if (reader.ReadByte() != ArraySinglePrimitiveRecord)
            throw new SerializationException("Resource does not hold a serialized byte array.");

        // The first Int32 is discarded and the second gives the payload length, so the payload
        // starts 27 bytes in (17 + 1 + 4 + 4 + 1).
        reader.ReadInt32();
        var length = reader.ReadInt32();

        if (reader.ReadByte() != BytePrimitiveType)
            throw new SerializationException("Resource does not hold a serialized byte array.");

        // BinaryReader.ReadBytes returns fewer bytes, without an exception, if the stream ends
        // early.
        return reader.ReadBytes(length);
    }
}
