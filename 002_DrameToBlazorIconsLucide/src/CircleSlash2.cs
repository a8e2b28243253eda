using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle Slash 2</summary>
public sealed class CircleSlash2 : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
        
        // This path goes from 22,2 to 2,22, so the slash runs past the r=10 circle into the
        // corners.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M22 2 2 22");
        builder.CloseElement();
    }
}
