namespace Elladex.Messaging;

/// <summary>
/// Tags a message with its type number, such as one from AgroMessageConstants.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class MessageTypeAttribute(int type) : Attribute
{
    public int Type { get; } = type;
}
