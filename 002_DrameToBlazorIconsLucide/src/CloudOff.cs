/*
 * Adds a broken cloud outline split into two arcs and a diagonal slash to the render tree. The
 * slash is appended last, so it paints over the cloud strokes.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud-off"/>
/// </para>
/// </summary>
public sealed class CloudOff : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // First piece: from (10.94,5.274) along a radius-7 arc to (15.71,10), then h1.79 to
        // (17.5,10), ending at (21.722,16.057).
        builder.AddAttribute(sequence++, "d", "M10.94 5.274A7 7 0 0 1 15.71 10h1.79a4.5 4.5 0 0 1 4.222 6.057");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Second piece: from (18.796,18.81) to (17.5,19), H9 to (9,19), then an arc to
        // (5.79,5.78). The gaps between the pieces leave room for the slash.
        builder.AddAttribute(sequence++, "d", "M18.796 18.81A4.5 4.5 0 0 1 17.5 19H9A7 7 0 0 1 5.79 5.78");
        builder.CloseElement();
        builder.OpenElement(sequence++, "path");
        // Moves to (2,2). The second pair is an implicit relative lineto, so the slash runs to
        // (22,22).
        builder.AddAttribute(sequence++, "d", "m2 2 20 20");
        builder.CloseElement();
    }
}
