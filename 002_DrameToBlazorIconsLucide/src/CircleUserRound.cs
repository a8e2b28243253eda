using Microsoft.AspNetCore.Components.Rendering;

namespace DrameTo.Blazor.Icons.Lucide;


/// <summary>Circle User Round</summary>
public sealed class CircleUserRound : LucideIcon
{
    /// <inheritdoc />
    protected override void AddContent(RenderTreeBuilder builder, ref int sequence){
        
        // The path comes first and the r=10 outline last, the reverse of CircleUser.
        builder.OpenElement(sequence++, "path");
        builder.AddAttribute(sequence++, "d", "M17.925 20.056a6 6 0 0 0-11.851.001");
        builder.CloseElement();
        
        // The head here is r=4 at 12,11, larger and lower than CircleUser's.
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "11");
        builder.AddAttribute(sequence++, "r", "4");
        builder.CloseElement();
        
        builder.OpenElement(sequence++, "circle");
        builder.AddAttribute(sequence++, "cx", "12");
        builder.AddAttribute(sequence++, "cy", "12");
        builder.AddAttribute(sequence++, "r", "10");
        builder.CloseElement();
    }
}
