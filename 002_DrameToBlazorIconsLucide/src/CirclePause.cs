using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Pause</summary>
public sealed class CirclePause : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // An r=10 circle centred at 12,12 leaves a 2-unit margin in the 24-unit box.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        
        // The two bars at x=10 and x=14 sit 2 units either side of the centre and span y 9 to 15.
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "10");
        builder.AddAttribute(sequence++, "x2", "10");
        builder.AddAttribute(sequence++, "y1", "15");
        builder.AddAttribute(sequence++, "y2", "9");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "line");
        builder.AddAttribute(sequence++, "x1", "14");
        builder.AddAttribute(sequence++, "x2", "14");
        builder.AddAttribute(sequence++, "y1", "15");
        builder.AddAttribute(sequence++, "y2", "9");
        builder.CloseElement();
    }
}
