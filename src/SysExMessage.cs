using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Wraps a system-exclusive message. The first byte must be 0xF0 (240) or 0xF7 (247). The bytes are
/// copied in, so later changes to the caller's array do not affect this message.
/// </summary>
public sealed class SysExMessage : IEnumerable, IBytePayload
{
    private byte[] data;
    public SysExMessage(byte[] message)
    {
        // Throws on an empty array. A null array throws NullReferenceException when its length is
        // read.
        if (message.Length < 1)
        {
            throw new ArgumentException(StringTable.aln(916893491), StringTable.aln(916893657));
        }
        if (message[0] != 240 && message[0] != 247)
        {
            throw new ArgumentException(StringTable.aln(916893678), StringTable.aln(916893657));
        }
        this.data = new byte[message.Length];
        message.CopyTo(this.data, 0);
    }
    /// <summary>
    /// Throws if the buffer cannot hold Length() bytes starting at offset.
    /// </summary>
    public void CopyTo(byte[] buffer, int offset)
    {
        this.data.CopyTo(buffer, offset);
    }
    public override bool Equals(object obj)
    {
        if (!(obj is SysExMessage))
        {
            return false;
        }
        SysExMessage other = (SysExMessage)obj;
        bool equal = true;
        if (this.Length() != other.Length())
        {
            equal = false;
        }
        // Stops at the first differing byte, and skips the loop when the lengths differ.
        for (int i = 0; i < this.Length() && equal; i++)
        {
            if (this.GetByte(i) != other.GetByte(i))
            {
                equal = false;
            }
        }
        return equal;
    }
    /// <summary>
    /// Returns a copy, so callers cannot change the stored bytes.
    /// </summary>
    public byte[] GetBytes()
    {
        byte[] copy = new byte[this.data.Length];
        this.data.CopyTo(copy, 0);
        return copy;
    }
    public IEnumerator GetEnumerator()
    {
        return this.data.GetEnumerator();
    }
    /// <summary>
    /// Kept consistent with Equals: messages with equal bytes give equal hashes. unchecked lets the
    /// multiply wrap around instead of throwing under checked builds.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = 17;
        foreach (byte value in this.data)
        {
            hash = unchecked(hash * 31 + value);
        }
        return hash;
    }
    public byte GetByte(int index)
    {
        if (index < 0 || index >= this.Length())
        {
            throw new ArgumentOutOfRangeException(StringTable.aln(916893570), index, StringTable.aln(916893590));
        }
        return this.data[index];
    }
    public int Length()
    {
        return this.data.Length;
    }

    public MessageType Type
    {
        get { return MessageType.SysEx; }
    }

    public int Status
    {
        get { return this.data[0]; }
    }
    public DeviceKind GetDeviceKind()
    {
        // Casts the status byte, which is always 240 or 247.
        return (DeviceKind)this.data[0];
    }
}
