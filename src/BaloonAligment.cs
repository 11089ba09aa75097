/// <summary>
/// How a named balloon lines up with its element; Standard puts it above, centred.
/// </summary>
public enum BaloonAligment
{
    Standard
}
