/*
 * Draws a server rack as two stacked 20-by-8 rounded panels at y 2 and y 14, each with a small
 * indicator mark at x 6 on its vertical centre, advancing the shared sequence counter once per
 * element and attribute.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Server : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "20");
        builder.AddAttribute(sequence++, "height", "8");
        builder.AddAttribute(sequence++, "x", "2");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.AddAttribute(sequence++, "ry", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "20");
        builder.AddAttribute(sequence++, "height", "8");
        builder.AddAttribute(sequence++, "x", "2");
        builder.AddAttribute(sequence++, "y", "14");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.AddAttribute(sequence++, "ry", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "line");
        // The segment runs only from x 6 to 6.01, so it has almost no length and shows mainly as
        // the stroke's end caps, a dot centred on the upper panel at y 2 + 8/2 = 6.
        builder.AddAttribute(sequence++, "x1", "6");
        builder.AddAttribute(sequence++, "x2", "6.01");
        builder.AddAttribute(sequence++, "y1", "6");
        builder.AddAttribute(sequence++, "y2", "6");
        builder.CloseElement();
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "6");
        builder.AddAttribute(sequence++, "x2", "6.01");
        // Same dot for the lower panel, at y 14 + 8/2 = 18.
        builder.AddAttribute(sequence++, "y1", "18");
        builder.AddAttribute(sequence++, "y2", "18");
        builder.CloseElement();
    }
}
