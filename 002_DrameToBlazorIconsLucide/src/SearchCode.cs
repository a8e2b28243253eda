/*
 * Draws a magnifier holding a pair of angle brackets, one path per bracket, plus the handle and a
 * lens of radius 8 at (11,11).
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SearchCode : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        // Right bracket, from (13,13.5) out to (15,11) and back to (13,8.5); the third path mirrors
        // it about the lens centre.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "m13 13.5 2-2.5-2-2.5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Handle from (21,21) to (16.7,16.7), next to the lens rim at about 16.66.
        builder.AddAttribute(sequence++, "d", "m21 21-4.3-4.3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Left bracket, (9,8.5) to (7,11) to (9,13.5): the right bracket's points reflected about
        // x = 11.
        builder.AddAttribute(sequence++, "d", "M9 8.5 7 11l2 2.5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "11");
        builder.AddAttribute(sequence++, "cy", "11");
        builder.AddAttribute(sequence++, "r", "8");
        builder.CloseElement();
    }
}
