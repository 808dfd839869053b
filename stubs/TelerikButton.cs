// Stand-in for Telerik UI for Blazor's TelerikButton, which no registry here serves.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components
{
    public class TelerikButton : ComponentBase
    {
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Renders a bare button, while Telerik's TelerikButton also adds its own k-button
            // theme classes.
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "onclick", OnClick);
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }
}
