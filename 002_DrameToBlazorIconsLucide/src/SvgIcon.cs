using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Core;

/// <summary>
/// Base of every icon: renders one &lt;svg&gt; element with the size, viewBox, fill and stroke
/// that the icon gives, then the icon's own attributes and shapes.
/// </summary>
public abstract class SvgIcon : ComponentBase
{
    /// <summary>
    /// Fill
    /// </summary>
    [Parameter]
    public virtual string? Fill { get; set; }
    
    /// <summary>
    /// Stroke; currentColor draws in the surrounding text colour.
    /// </summary>
    [Parameter]
    public string? Stroke { get; set; } = "currentColor";
    
    protected abstract int Width { get; }
    
    protected abstract int Height { get; }
    
    protected abstract string ViewBox { get; }
    
    protected virtual void AddAttributes(RenderTreeBuilder builder, ref int sequence)
    {
    }
    
    protected abstract void AddContent(RenderTreeBuilder builder, ref int sequence);
    
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var sequence = 0;
        builder.OpenElement(sequence++, "svg");
        builder.AddAttribute(sequence++, "xmlns", "http://www.w3.org/2000/svg");
        builder.AddAttribute(sequence++, "width", Width.ToString(CultureInfo.InvariantCulture));
        builder.AddAttribute(sequence++, "height", Height.ToString(CultureInfo.InvariantCulture));
        builder.AddAttribute(sequence++, "viewBox", ViewBox);
        builder.AddAttribute(sequence++, "fill", Fill);
        builder.AddAttribute(sequence++, "stroke", Stroke);
        AddAttributes(builder, ref sequence);
        AddContent(builder, ref sequence);
        builder.CloseElement();
    }
}
