using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle User</summary>
public sealed class CircleUser : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // The outer r=10 circle comes first. The head at 12,10 with r=3 sits above the centre.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "10");
        builder.AddAttribute(sequence++, "r", "3");
        builder.CloseElement();
        
        // The path is added last, after both circles.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M7 20.662V19a2 2 0 0 1 2-2h6a2 2 0 0 1 2 2v1.662");
        builder.CloseElement();
    }
}
