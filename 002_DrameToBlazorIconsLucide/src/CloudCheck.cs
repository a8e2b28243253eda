/*
 * Adds a check mark and an open cloud outline to the render tree as two paths.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud-check"/>
/// </para>
/// </summary>
public sealed class CloudCheck : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Lowercase m makes the first pair (17,15) absolute. The extra pair is an implicit
        // relative lineto to (11.5,20.5), and L ends at (9,18).
        builder.AddAttribute(sequence++, "d", "m17 15-5.5 5.5L9 18");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Open outline from (5.516,16.07) to (21.001,15.327), leaving its lower edge undrawn so
        // the check can sit there.
        builder.AddAttribute(sequence++, "d", "M5.516 16.07A7 7 0 1 1 15.71 8h1.79a4.5 4.5 0 0 1 3.501 7.327");
        builder.CloseElement();
    }
}
