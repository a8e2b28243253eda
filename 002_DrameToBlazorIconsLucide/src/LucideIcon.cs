/*
 * Serves as a base for Blazor SVG icons with a fixed 24×24 canvas and no fill, where Color drives
 * the stroke and AddAttributes adds stroke width and rounded caps and joins.
 */
using DrameTo.Blazor.Icons.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.ComponentModel;
using System.Globalization;

namespace DrameTo.Blazor.Icons.Lucide;

/// <inheritdoc />
public abstract class LucideIcon : SvgIcon
{
    /// <inheritdoc />
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override string? Fill
    {
        // Reads always return "none", even after a value is set.
        get => "none";
        set => base.Fill = value;
    }
    
    /// <summary>
    /// Color
    /// </summary>
    [Parameter]
    public string? Color
    {
        // Color is only an alias for Stroke, so setting either changes both.
        get => Stroke;
        set => Stroke = value;
    }
    
    protected sealed override int Width => 24;
    
    protected sealed override int Height => 24;
    
    protected sealed override string ViewBox => "0 0 24 24";
    
    /// <summary>
    /// Stroke width
    /// </summary>
    [Parameter]
    public virtual double StrokeWidth { get; set; } = 2;

    /// <summary>
    /// Sequence is passed by reference, so the caller continues numbering after these three
    /// attributes.
    /// </summary>
    protected sealed override void AddAttributes(RenderTreeBuilder builder, ref int sequence)
    {
        // Invariant culture keeps 1.5 as "1.5" rather than "1,5" in comma-decimal locales.
        builder.AddAttribute(sequence++, "stroke-width", StrokeWidth.ToString(CultureInfo.InvariantCulture));
        builder.AddAttribute(sequence++, "stroke-linecap", "round");
        builder.AddAttribute(sequence++, "stroke-linejoin", "round");
    }
}
