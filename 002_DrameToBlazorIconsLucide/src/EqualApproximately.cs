/*
 * Emits an icon's inner SVG content as two path elements, each carrying only a d attribute, into
 * the render tree.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class EqualApproximately : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        // Each builder call takes the next value through the ref parameter, so the caller's
        // counter ends four higher.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M5 15a6.5 6.5 0 0 1 7 0 6.5 6.5 0 0 0 7 0");
        builder.CloseElement();

        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M5 9a6.5 6.5 0 0 1 7 0 6.5 6.5 0 0 0 7 0");
        builder.CloseElement();
    }
}
