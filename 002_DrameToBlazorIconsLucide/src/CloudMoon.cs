/*
 * Adds a small closed cloud and a crescent moon behind it to the render tree as two paths.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud-moon"/>
/// </para>
/// </summary>
public sealed class CloudMoon : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // From (13,16), an arc goes to (13,22) and H7 goes to (7,22). A radius-5 arc reaches
        // (11.9,16), and z closes back to (13,16).
        builder.AddAttribute(sequence++, "d", "M13 16a3 3 0 0 1 0 6H7a5 5 0 1 1 4.9-6z");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Open crescent outline that starts at (18.376,14.512) and stops before reaching the
        // cloud.
        builder.AddAttribute(sequence++, "d", "M18.376 14.512a6 6 0 0 0 3.461-4.127c.148-.625-.659-.97-1.248-.714a4 4 0 0 1-5.259-5.26c.255-.589-.09-1.395-.716-1.248a6 6 0 0 0-4.594 5.36");
        builder.CloseElement();
    }
}
