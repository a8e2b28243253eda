/*
 * Adds an open cloud outline and a circular arrow to the render tree, using three paths that share
 * the caller's sequence counter.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud-backup"/>
/// </para>
/// </summary>
public sealed class CloudBackup : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Left open: the outline starts at (21,15.251) and ends at (3,13.607), leaving a gap at
        // the bottom.
        builder.AddAttribute(sequence++, "d", "M21 15.251A4.5 4.5 0 0 0 17.5 8h-1.79A7 7 0 1 0 3 13.607");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Arrowhead corner: from (7,11) down to (7,15), then right to (11,15).
        builder.AddAttribute(sequence++, "d", "M7 11v4h4");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Arcs from (8,19) to (17,16), then to (12.5,11.5), then to (9.09,12.91). The absolute L
        // ends at (7,15), meeting the arrowhead corner.
        builder.AddAttribute(sequence++, "d", "M8 19a5 5 0 0 0 9-3 4.5 4.5 0 0 0-4.5-4.5 4.82 4.82 0 0 0-3.41 1.41L7 15");
        builder.CloseElement();
    }
}
