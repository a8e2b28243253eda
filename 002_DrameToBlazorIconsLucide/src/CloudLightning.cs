/*
 * Adds an open cloud outline and a lightning bolt to the render tree as two paths.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud-lightning"/>
/// </para>
/// </summary>
public sealed class CloudLightning : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Open outline from (6,16.326) ending at (18,16.973). The bottom edge is left undrawn so
        // the bolt can pass through.
        builder.AddAttribute(sequence++, "d", "M6 16.326A7 7 0 1 1 15.71 8h1.79a4.5 4.5 0 0 1 .5 8.973");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Bolt zigzag: from (13,12) to (10,17), h4 to (14,17), then to (11,22).
        builder.AddAttribute(sequence++, "d", "m13 12-3 5h4l-3 5");
        builder.CloseElement();
    }
}
