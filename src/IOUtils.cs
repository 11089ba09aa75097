/*
 * Thin file helpers. Reads take a full path and return null for a missing file. Writes take a
 * directory and a file name, create the directory if needed and overwrite any existing file.
 */
using System.IO;

public static class IOUtils
{
    public static string ReadTextFile(string path)
    {
        if (!File.Exists(path))
            return null;

        return File.ReadAllText(path);
    }

    public static void WriteTextFile(string path, string fileName, string text)
    {
        if (!Directory.Exists(path))
            Directory.CreateDirectory(path);

        var fullFileName = Path.Combine(path, fileName);

        using (var writer = new StreamWriter(fullFileName))
            writer.Write(text);
    }

    public static byte[] ReadBinaryFile(string path)
    {
        if (!File.Exists(path))
            return null;

        return File.ReadAllBytes(path);
    }

    public static void WriteBinaryFile(string path, string fileName, byte[] data)
    {
        if (!Directory.Exists(path))
            Directory.CreateDirectory(path);

        var fullFileName = Path.Combine(path, fileName);

        // FileMode.Create truncates an existing file, and BinaryWriter writes the array without a
        // length prefix, so ReadBinaryFile gets back exactly these bytes.
        using (var writer = new BinaryWriter(File.Open(fullFileName, FileMode.Create)))
            writer.Write(data);
    }
}
