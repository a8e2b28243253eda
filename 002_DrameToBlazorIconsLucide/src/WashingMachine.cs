/*
 * Draws this icon as two short paths, a tall rounded rectangle, a circle and a curved path, adding
 * each element with its attributes to the render tree in turn.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class WashingMachine : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M3 6h3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M17 6h.01");
        builder.CloseElement();
        // Attributes go straight after OpenElement and before CloseElement, as the builder
        // requires; this body spans x 3 to 21 and y 2 to 22 with corners of radius 2.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "18");
        builder.AddAttribute(sequence++, "height", "20");
        builder.AddAttribute(sequence++, "x", "3");
        builder.AddAttribute(sequence++, "y", "2");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "13");
        builder.AddAttribute(sequence++, "r", "5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Two radius-2.5 arcs with opposite sweep flags run from (12,18) to (12,13) and on to
        // (12,8), an S-curve along the vertical diameter of the radius-5 circle at (12,13), whose
        // top and bottom are y 8 and 18.
        builder.AddAttribute(sequence++, "d", "M12 18a2.5 2.5 0 0 0 0-5 2.5 2.5 0 0 1 0-5");
        builder.CloseElement();
    }
}
