/*
 * Draws four radius-2 circles at (12,4), (4,12), (20,12) and (12,20) and three straight paths that
 * join them, adding each element and its attributes to the render tree.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Waypoints : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // The start (10.586,5.414) is 1.414 units across and down from (12,4), so it lies on that
        // circle's edge (1.414 squared twice is about 4, radius 2); the relative move of
        // (-5.172,5.172) ends at (5.414,10.586), on the edge of the circle at (4,12).
        builder.AddAttribute(sequence++, "d", "m10.586 5.414-5.172 5.172");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // By the same offsets, it runs from the edge of the circle at (20,12) to the edge of the
        // one at (12,20).
        builder.AddAttribute(sequence++, "d", "m18.586 13.414-5.172 5.172");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Runs from (6,12) to (18,12), the inner edges of the circles at (4,12) and (20,12) given
        // radius 2.
        builder.AddAttribute(sequence++, "d", "M6 12h12");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "20");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "4");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "20");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "4");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
    }
}
