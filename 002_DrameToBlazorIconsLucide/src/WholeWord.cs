/*
 * Draws two small circles, each with a vertical stroke beside it, and a bracket beneath them,
 * adding every element and its attributes to the render tree in order.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class WholeWord : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "7");
        builder.AddAttribute(sequence++, "cy", "12");
        // Centre (7,12) with radius 3 spans x 4 to 10, so the next path at x 10 touches its right
        // edge.
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M10 9v6");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "17");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // This line at x 14, from y 7 to 15, touches the left edge of the circle at (17,12), which
        // spans x 14 to 20.
        builder.AddAttribute(sequence++, "d", "M14 7v8");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Traced: (22,17) down to (22,18), a curve to (21,19), a line to (3,19), a curve to
        // (2,18), then up to (2,17).
        builder.AddAttribute(sequence++, "d", "M22 17v1c0 .5-.5 1-1 1H3c-.5 0-1-.5-1-1v-1");
        builder.CloseElement();
    }
}
