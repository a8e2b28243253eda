/*
 * Draws a scooter from two open paths and two wheels of radius 2.5 centred at x 4.5 and x 19.5 on
 * y 17.5, advancing the caller's sequence counter once per element and attribute.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class Scooter : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Handlebar then stem: from (21,4) left 3.5 to (17.5,4), then down to (19.5,15.05), just
        // inside the top of the right wheel, whose rim is at y 15.
        builder.AddAttribute(sequence++, "d", "M21 4h-3.5l2 11.05");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M6.95 17h5.142c.523 0 .95-.406 1.063-.916a6.5 6.5 0 0 1 5.345-5.009");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "19.5");
        builder.AddAttribute(sequence++, "cy", "17.5");
        builder.AddAttribute(sequence++, "r", "2.5");
        builder.CloseElement();
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "4.5");
        builder.AddAttribute(sequence++, "cy", "17.5");
        builder.AddAttribute(sequence++, "r", "2.5");
        builder.CloseElement();
    }
}
