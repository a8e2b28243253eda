/*
 * Draws two concentric circles and two stand lines, adding each element with its attributes to the
 * render tree.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Webcam : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "10");
        // Outer ring centred at (12,10) with radius 8, so its lowest point is y 18; the next
        // circle shares the centre with radius 3.
        builder.AddAttribute(sequence++, "r", "8");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "10");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Base line from (7,22) to (17,22).
        builder.AddAttribute(sequence++, "d", "M7 22h10");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Rises from (12,22) to (12,18), meeting the bottom of the outer circle.
        builder.AddAttribute(sequence++, "d", "M12 22v-4");
        builder.CloseElement();
    }
}
