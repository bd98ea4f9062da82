public enum MessageType
{
    SysEx
}
