/*
 * Draws a magnifier with an X in the lens, built from two crossing diagonals, the lens circle and
 * the handle, in that order.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SearchX : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "m13.5 8.5-5 5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Mirror of the first stroke: (8.5,8.5) to (13.5,13.5), so the two cross at the lens
        // centre (11,11).
        builder.AddAttribute(sequence++, "d", "m8.5 8.5 5 5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "11");
        builder.AddAttribute(sequence++, "cy", "11");
        builder.AddAttribute(sequence++, "r", "8");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "m21 21-4.3-4.3");
        builder.CloseElement();
    }
}
