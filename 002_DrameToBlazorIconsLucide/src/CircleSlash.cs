using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Slash</summary>
public sealed class CircleSlash : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        
        // The diagonal from 9,15 to 15,9 passes through the centre 12,12 and stays inside the
        // circle.
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "9");
        builder.AddAttribute(sequence++, "x2", "15");
        builder.AddAttribute(sequence++, "y1", "15");
        builder.AddAttribute(sequence++, "y2", "9");
        builder.CloseElement();
    }
}
