/// <summary>
/// The kind of session the settings describe.
/// </summary>
public enum SessionKind
{
    Standard
}
