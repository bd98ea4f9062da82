using System;

/// <summary>
/// A report that cannot be loaded; the message names what was asked for.
/// </summary>
public sealed class AppException : Exception
{
    public AppException(string message) : base(message)
    {
    }
}
