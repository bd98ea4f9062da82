/// <summary>
/// The kind of device a message is for, read from its status byte.
/// </summary>
public enum DeviceKind
{
}
