using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Pile</summary>
public sealed class CirclePile : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // Six r=2 circles form rows centred on x=12: one at y=5, two at y=12 (x 8 and 16), three
        // at y=19.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "19");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "5");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "16");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        // This circle at x=20 reaches x=22, matching the x=4 circle's 2 on the other side.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "20");
        builder.AddAttribute(sequence++, "cy", "19");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "4");
        builder.AddAttribute(sequence++, "cy", "19");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "8");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "2");
        builder.CloseElement();
    }
}
