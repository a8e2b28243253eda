/*
 * Adds one closed cloud outline to the render tree as a single path.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;

/// <summary>
/// <para>
/// <see href="https://lucide.dev/icons/cloud"/>
/// </para>
/// </summary>
public sealed class Cloud : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence)
    {
        builder.OpenElement(sequence++, "path");
        // Runs from (9,19) along a radius-7 arc to (15.71,10), then h1.79 to (17.5,10). A
        // radius-4.5 arc returns to (17.5,19), and Z closes it.
        builder.AddAttribute(sequence++, "d", "M17.5 19H9a7 7 0 1 1 6.71-9h1.79a4.5 4.5 0 1 1 0 9Z");
        builder.CloseElement();
    }
}
