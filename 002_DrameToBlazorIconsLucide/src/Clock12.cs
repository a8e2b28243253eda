/*
 * Adds a clock face to the render tree: a circle and a single path for the hand.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/clock-12"/>
/// </para>
/// </summary>
public sealed class Clock12 : LucideIcon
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
        // Has just one segment, from (12,6) to the centre (12,12). There is no second stroke, so
        // only one upward line shows.
        builder.AddAttribute(sequence++, "d", "M12 6v6");
        builder.CloseElement();
    }
}
