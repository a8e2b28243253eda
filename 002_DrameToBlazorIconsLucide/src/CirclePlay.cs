using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Play</summary>
public sealed class CirclePlay : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // The path is emitted before the circle. Swapping them changes the markup order and the
        // sequence numbers.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M9 9.003a1 1 0 0 1 1.517-.859l4.997 2.997a1 1 0 0 1 0 1.718l-4.997 2.997A1 1 0 0 1 9 14.996z");
        builder.CloseElement();
        
        // An r=10 circle centred at 12,12 fills the box with a 2-unit margin.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
    }
}
