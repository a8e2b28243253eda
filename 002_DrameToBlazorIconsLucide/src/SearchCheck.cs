/*
 * Draws a magnifier with a check mark inside the lens, emitting three elements and advancing the
 * shared sequence counter once per element and attribute.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SearchCheck : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Tick from (8,11) down to (10,13), then up to (14,9), sitting around the lens centre
        // (11,11).
        builder.AddAttribute(sequence++, "d", "m8 11 2 2 4-4");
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
