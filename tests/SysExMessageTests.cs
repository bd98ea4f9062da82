using System;
using Xunit;

public sealed class SysExMessageTests
{
	[Fact]
	public void KeepsACopyOfItsBytesAndEqualsAMessageWithTheSameBytes()
	{
		byte[] bytes = { 0xF0, 0x41, 0x10, 0xF7 };
		SysExMessage message = new SysExMessage(bytes);
		bytes[1] = 0;
		Assert.Equal(0x41, message.GetByte(1));
		SysExMessage same = new SysExMessage(new byte[] { 0xF0, 0x41, 0x10, 0xF7 });
		Assert.True(message.Equals(same));
		Assert.Equal(message.GetHashCode(), same.GetHashCode());
		Assert.False(message.Equals(new SysExMessage(new byte[] { 0xF0, 0x41, 0x11, 0xF7 })));
	}

	[Fact]
	public void RefusesAFirstByteThatIsNotF0OrF7()
	{
		Assert.Throws<ArgumentException>(() => new SysExMessage(new byte[] { 0x90, 0x40 }));
	}
}
