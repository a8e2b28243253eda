/*
 * Draws a magnifier whose lens is crossed by one diagonal stroke.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SearchSlash : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // From (13.5,8.5) to (8.5,13.5): a 5-by-5 diagonal centred on the lens centre (11,11),
        // well inside the radius of 8.
        builder.AddAttribute(sequence++, "d", "m13.5 8.5-5 5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "11");
        builder.AddAttribute(sequence++, "cy", "11");
        builder.AddAttribute(sequence++, "r", "8");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Handle from (21,21) to (16.7,16.7), at the lens rim.
        builder.AddAttribute(sequence++, "d", "m21 21-4.3-4.3");
        builder.CloseElement();
    }
}
