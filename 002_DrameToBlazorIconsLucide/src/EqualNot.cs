/*
 * Adds an icon's inner SVG content as three line elements, each positioned only by literal
 * endpoint attributes: two horizontal strokes and one diagonal across them.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class EqualNot : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        // Horizontal line at y = 9 running from x = 5 to x = 19; the second line repeats this at y
        // = 15.
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "5");
        builder.AddAttribute(sequence++, "x2", "19");
        builder.AddAttribute(sequence++, "y1", "9");
        builder.AddAttribute(sequence++, "y2", "9");
        builder.CloseElement();

        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "5");
        builder.AddAttribute(sequence++, "x2", "19");
        builder.AddAttribute(sequence++, "y1", "15");
        builder.AddAttribute(sequence++, "y2", "15");
        builder.CloseElement();

        // Diagonal from (19, 5) to (5, 19); at five sequence values per line, the counter advances
        // fifteen in total.
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "19");
        builder.AddAttribute(sequence++, "x2", "5");
        builder.AddAttribute(sequence++, "y1", "5");
        builder.AddAttribute(sequence++, "y2", "19");
        builder.CloseElement();
    }
}
