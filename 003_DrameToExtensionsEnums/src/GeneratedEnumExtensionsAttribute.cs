namespace DrameTo.Extensions.Enums
{
    /// <summary>
    /// Marks an enum to have generated extension methods emitted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class GeneratedEnumExtensionsAttribute : Attribute { }
}
