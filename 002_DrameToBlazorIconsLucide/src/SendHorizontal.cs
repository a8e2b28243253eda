/*
 * Draws a right-pointing paper plane: a closed outline and a centre line.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

public sealed class SendHorizontal : LucideIcon
{
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M3.714 3.048a.498.498 0 0 0-.683.627l2.843 7.627a2 2 0 0 1 0 1.396l-2.842 7.627a.498.498 0 0 0 .682.627l18-8.5a.5.5 0 0 0 0-.904z");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // The relative h16 ends the stroke at x 22, along the plane's midline at y 12.
        builder.AddAttribute(sequence++, "d", "M6 12h16");
        builder.CloseElement();
    }
}
