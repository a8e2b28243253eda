/*
 * Draws the closed outline, a wave across it and the circle above it, in that order, adding each
 * element and its attributes to the render tree.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class WeightTilde : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M6.5 8a2 2 0 0 0-1.906 1.46L2.1 18.5A2 2 0 0 0 4 21h16a2 2 0 0 0 1.925-2.54L19.4 9.5A2 2 0 0 0 17.48 8z");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // From (7.999,15) two radius-2.5 arcs with opposite sweep flags each move 4 units right,
        // ending at (11.999,15) and (15.999,15), one bulging up and one down to form the wave.
        builder.AddAttribute(sequence++, "d", "M7.999 15a2.5 2.5 0 0 1 4 0 2.5 2.5 0 0 0 4 0");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "5");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
    }
}
