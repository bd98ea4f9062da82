/// <summary>
/// A message's bytes, read without changing them.
/// </summary>
public interface IBytePayload
{
    int Length();
    byte GetByte(int index);
    byte[] GetBytes();
    void CopyTo(byte[] buffer, int offset);
}
