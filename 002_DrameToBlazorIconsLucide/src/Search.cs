/*
 * Draws a magnifier: a lens of radius 8 at (11,11) and a diagonal handle stroke.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Search : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Runs from (21,21) to (16.66,16.66); 11 + 8/√2 ≈ 16.66, so the handle meets the lens rim
        // exactly.
        builder.AddAttribute(sequence++, "d", "m21 21-4.34-4.34");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "11");
        builder.AddAttribute(sequence++, "cy", "11");
        builder.AddAttribute(sequence++, "r", "8");
        builder.CloseElement();
    }
}
