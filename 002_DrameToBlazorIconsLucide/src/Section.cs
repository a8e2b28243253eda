/*
 * Draws a section sign as two S-shaped paths built from elliptical arcs and cubic curves.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Section : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Upper loop: a 4-by-3 arc from (16,5) over to (8,5), a curve down to (16,12), then an arc
        // back to (8,12).
        builder.AddAttribute(sequence++, "d", "M16 5a4 3 0 0 0-8 0c0 4 8 3 8 7a4 3 0 0 1-8 0");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M8 19a4 3 0 0 0 8 0c0-4-8-3-8-7a4 3 0 0 1 8 0");
        builder.CloseElement();
    }
}
