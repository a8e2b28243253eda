/*
 * Draws two rounded 8-by-8 squares at opposite corners, (2,2) and (14,14), joined by two corner
 * connectors, with one sequence number per element and attribute.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SendToBack : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "14");
        builder.AddAttribute(sequence++, "y", "14");
        builder.AddAttribute(sequence++, "width", "8");
        builder.AddAttribute(sequence++, "height", "8");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "2");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "width", "8");
        builder.AddAttribute(sequence++, "height", "8");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // From (7,14) down to (7,15), a quarter turn of radius 2 to (9,17), then right to (10,17):
        // an L in the lower-left gap between the squares.
        builder.AddAttribute(sequence++, "d", "M7 14v1a2 2 0 0 0 2 2h1");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Its mirror across the diagonal: (14,7) to (15,7), round to (17,9), down to (17,10).
        builder.AddAttribute(sequence++, "d", "M14 7h1a2 2 0 0 1 2 2v1");
        builder.CloseElement();
    }
}
