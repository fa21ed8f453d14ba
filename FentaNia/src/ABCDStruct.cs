/// <summary>
/// Holds four unsigned 32-bit words as public fields A, B, C and D.
/// </summary>
internal struct ABCDStruct
{
    public uint A;
    public uint B;
    public uint C;
    public uint D;
}
