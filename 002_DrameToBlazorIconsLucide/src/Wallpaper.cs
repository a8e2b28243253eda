/*
 * Builds this icon from three paths, a circle and a rounded rectangle, adding each element and its
 * attributes in a fixed order, so each call that starts from the same counter value numbers its
 * frames the same way.
 */
namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Wallpaper : LucideIcon
{
    protected override void AddContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M12 17v4");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M8 21h8");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // The first m acts as an absolute move to (9,17); the next pair is a relative line to
        // (15.1,10.9), the arc ends 2.81 right and 0.01 down at (17.91,10.91), and L draws to
        // (22,15).
        builder.AddAttribute(sequence++, "d", "m9 17 6.1-6.1a2 2 0 0 1 2.81.01L22 15");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "8");
        builder.AddAttribute(sequence++, "cy", "9");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "2");
        builder.AddAttribute(sequence++, "y", "3");
        builder.AddAttribute(sequence++, "width", "20");
        builder.AddAttribute(sequence++, "height", "14");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
    }
}
