/*
 * Adds a clock face to the render tree: a circle and one path whose two strokes are the hands.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/clock-4"/>
/// </para>
/// </summary>
public sealed class Clock4 : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        // Circle of radius 10 centred at (12,12). Each builder call takes the next sequence number
        // from the shared counter.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Moves to (12,6), draws down to the centre (12,12), then 4 right and 2 down to end at
        // (16,14).
        builder.AddAttribute(sequence++, "d", "M12 6v6l4 2");
        builder.CloseElement();
    }
}
