// Stand-in for Telerik UI for Blazor's TelerikWindow, which no registry here serves.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components
{
    public class TelerikWindow : ComponentBase
    {
        private bool minimized;
        private bool maximized;

        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public bool Modal { get; set; }
        [Parameter] public bool Centered { get; set; }
        [Parameter] public WindowSize? Size { get; set; }
        [Parameter] public string Height { get; set; }
        [Parameter] public RenderFragment WindowTitle { get; set; }
        [Parameter] public RenderFragment WindowContent { get; set; }
        [Parameter] public RenderFragment WindowActions { get; set; }

        /// <summary>
        /// Minimize and Maximize only flip private flags here, while Telerik's window keeps this
        /// state in its State parameter with StateChanged.
        /// </summary>
        internal Task RunAction(string name)
        {
            if (name == "Close")
            {
                return VisibleChanged.InvokeAsync(false);
            }
            minimized ^= name == "Minimize";
            maximized ^= name == "Maximize";
            StateHasChanged();
            return Task.CompletedTask;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!Visible)
            {
                return;
            }
            if (Modal)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "style", "position: fixed; inset: 0; z-index: 1000; background: rgba(0, 0, 0, 0.5);");
                builder.CloseElement();
            }

            // The transform makes the window the box that fixed-position content, such as a footer, is placed in.
            var place = Centered && !maximized ? "top: 50%; left: 50%; transform: translate(-50%, -50%);"
                : "top: 0; left: 0; transform: translate(0, 0);";
            var width = maximized ? "width: 100vw;" : Size == WindowSize.Medium ? "width: 600px;" : "";
            var height = minimized ? "" : maximized ? "height: 100vh;" : $"height: {Height};";
            // The window is drawn where the component stands, while Telerik renders its windows
            // under its root component instead.
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "style", $"position: fixed; z-index: 1001; display: flex; flex-direction: column; max-width: 100vw; background: white; border: 1px solid gray; {place} {width} {height}");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "style", "display: flex; gap: 4px; padding: 4px 8px; border-bottom: 1px solid gray;");
            builder.OpenElement(6, "span");
            builder.AddAttribute(7, "style", "flex: 1;");
            builder.AddContent(8, WindowTitle);
            builder.CloseElement();
            builder.OpenComponent<CascadingValue<TelerikWindow>>(9);
            builder.AddAttribute(10, "Value", this);
            builder.AddAttribute(11, "IsFixed", true);
            builder.AddAttribute(12, "ChildContent", WindowActions);
            builder.CloseComponent();
            builder.CloseElement();
            if (!minimized)
            {
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "style", "flex: 1; overflow: auto;");
                builder.AddContent(15, WindowContent);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }
}
