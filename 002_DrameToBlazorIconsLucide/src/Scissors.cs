/*
 * Draws a pair of scissors as SVG children: two rings of radius 3 at (6,6) and (6,18) plus three
 * straight strokes for the blades, using one sequence number per element and per attribute.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Scissors : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "6");
        builder.AddAttribute(sequence++, "cy", "6");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Starts at (8.12,8.12), which is 6 + 3/√2 ≈ 6 + 2.12, so the stroke leaves the upper
        // ring's rim along its 45° diagonal; 15.88 in the next path is 18 − 2.12, the same point
        // on the lower ring.
        builder.AddAttribute(sequence++, "d", "M8.12 8.12 12 12");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M20 4 8.12 15.88");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "6");
        builder.AddAttribute(sequence++, "cy", "18");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M14.8 14.8 20 20");
        builder.CloseElement();
    }
}
