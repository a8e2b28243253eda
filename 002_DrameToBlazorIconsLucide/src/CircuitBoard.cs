using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circuit Board</summary>
public sealed class CircuitBoard : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // This 18-unit square spans 3 to 21 with corners rounded by rx=2.
        builder.OpenElement(sequence++, "rect");
        builder.AddAttribute(sequence++, "width", "18");
        builder.AddAttribute(sequence++, "height", "18");
        builder.AddAttribute(sequence++, "x", "3");
        builder.AddAttribute(sequence++, "y", "3");
        builder.AddAttribute(sequence++, "rx", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M11 9h4a2 2 0 0 0 2-2V3");
        builder.CloseElement();
        
        // The r=2 circles at 9,9 and 15,15 lie on the diagonal through the centre.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "9");
        builder.AddAttribute(sequence++, "cy", "9");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M7 21v-4a2 2 0 0 1 2-2h4");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "15");
        builder.AddAttribute(sequence++, "cy", "15");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
    }
}
