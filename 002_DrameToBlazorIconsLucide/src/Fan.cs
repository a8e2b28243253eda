/*
 * Adds two path elements, each with a single d attribute, as an icon's inner content, advancing
 * the caller's sequence counter by four.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Fan : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M10.827 16.379a6.082 6.082 0 0 1-8.618-7.002l5.412 1.45a6.082 6.082 0 0 1 7.002-8.618l-1.45 5.412a6.082 6.082 0 0 1 8.618 7.002l-5.412-1.45a6.082 6.082 0 0 1-7.002 8.618l1.45-5.412Z");
        builder.CloseElement();

        builder.OpenElement(sequence++, "path");
        // Starts at (12, 12) and draws only 0.01 units vertically, so it marks that single point.
        builder.AddAttribute(sequence++, "d", "M12 12v.01");
        builder.CloseElement();
    }
}
