/*
 * Draws a radius-3 circle above a closed trapezoid-like outline, adding both elements to the
 * render tree.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Weight : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "5");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Starts at (6.5,8) and ends at (17.48,8) before Z closes back to the start, so the top
        // edge lies at y 8, where the circle at (12,5) with radius 3 touches it.
        builder.AddAttribute(sequence++, "d", "M6.5 8a2 2 0 0 0-1.905 1.46L2.1 18.5A2 2 0 0 0 4 21h16a2 2 0 0 0 1.925-2.54L19.4 9.5A2 2 0 0 0 17.48 8Z");
        builder.CloseElement();
    }
}
