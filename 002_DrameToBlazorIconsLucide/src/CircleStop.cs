using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Stop</summary>
public sealed class CircleStop : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        
        // A 6-unit square from 9 to 15 is centred on 12,12, and rx=1 rounds its corners.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "x", "9");
        builder.AddAttribute(sequence++, "y", "9");
        builder.AddAttribute(sequence++, "width", "6");
        builder.AddAttribute(sequence++, "height", "6");
        builder.AddAttribute(sequence++, "rx", "1");
        builder.CloseElement();
    }
}
