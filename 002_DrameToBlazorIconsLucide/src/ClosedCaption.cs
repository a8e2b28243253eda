/*
 * Adds two open arcs and a rounded rectangle to the render tree. The elements are appended in
 * order and share the caller's sequence counter.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/closed-caption"/>
/// </para>
/// </summary>
public sealed class ClosedCaption : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Radius-3 arc with the large-arc flag set, from (10,9.17) down to (10,14.83). It bulges
        // to the left.
        builder.AddAttribute(sequence++, "d", "M10 9.17a3 3 0 1 0 0 5.66");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // The same arc moved 7 units right, running from (17,9.17) to (17,14.83).
        builder.AddAttribute(sequence++, "d", "M17 9.17a3 3 0 1 0 0 5.66");
        builder.CloseElement();
        builder.OpenElement(sequence++, "rect");
        // Spans x 2 to 22 and y 5 to 19. With no ry given, SVG also uses rx=2 for the vertical
        // corner radius.
        builder.AddAttribute(sequence++, "x", "2");
        builder.AddAttribute(sequence++, "y", "5");
        builder.AddAttribute(sequence++, "width", "20");
        builder.AddAttribute(sequence++, "height", "14");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
    }
}
