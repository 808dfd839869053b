/*
 * Renders a tall yellow page with two toggle buttons and, only while a visibility flag is set, a
 * modal centered Telerik window. Clicking either button flips the flag, while the window's
 * VisibleChanged callback and the Done and Cancel buttons inside it clear or update it. Each
 * change runs inside an EventCallback bound to this component, so Blazor re-renders afterward and
 * BuildRenderTree either emits or omits the window. The window's title, content and actions are
 * supplied as render fragments built by separate methods.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WindowTest.Pages
{
    [Route("/index2")]
    public class Index2 : ComponentBase
    {
        /// <summary>
        /// Starts false, so the first render shows only the tall content and the two buttons.
        /// </summary>
        private bool WindowIsVisible { get; set; } = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "height: 2000px; background: yellow;");
            builder.AddMarkupContent(2, "\r\n    I am very tall content to generate scrollbars in the layout\r\n    <br>\r\n    ");
            // The helper uses sequences 3 through 6, so the next literal number is 7; the second
            // call at 8 uses 8 through 11, which leaves 12 for the window.
            RenderToggleButton(builder, 3);
            builder.CloseElement();
            builder.AddMarkupContent(7, "\r\n");
            RenderToggleButton(builder, 8);

            // When hidden, the window is left out of the tree entirely rather than rendered with
            // Visible false, so it is removed and created anew each time it opens.
            if (!WindowIsVisible)
            {
                return;
            }

            builder.OpenComponent<TelerikWindow>(12);
            builder.AddAttribute(13, "Modal", true);
            builder.AddAttribute(14, "Centered", true);
            builder.AddAttribute(15, "Size", WindowSize.Medium);
            builder.AddAttribute(16, "Height", "600px");
            builder.AddAttribute(17, "Visible", WindowIsVisible);
            // Lets the window write its visibility back when it hides itself; because the callback
            // is bound to this component, Blazor re-renders after the update and the early return
            // then drops the window.
            builder.AddAttribute(18, "VisibleChanged",
                EventCallback.Factory.Create<bool>(this, value => WindowIsVisible = value));
            builder.AddAttribute(19, "WindowTitle", (RenderFragment)(title =>
            {
                title.AddMarkupContent(20, "<strong>The Title</strong>");
            }));
            builder.AddAttribute(21, "WindowContent", (RenderFragment)RenderWindowContent);
            builder.AddAttribute(39, "WindowActions", (RenderFragment)RenderWindowActions);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds 1 to 3 to the caller's base, so each call reserves four consecutive sequence
        /// numbers and callers must space their bases at least four apart.
        /// </summary>
        private void RenderToggleButton(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenComponent<TelerikButton>(sequence);
            // ToggleWindow takes no parameters, so the mouse event data is ignored.
            builder.AddAttribute(sequence + 1, "OnClick",
                EventCallback.Factory.Create<MouseEventArgs>(this, ToggleWindow));
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(sequence + 3, "Toggle window");
            }));
            builder.CloseComponent();
        }

        private void RenderWindowContent(RenderTreeBuilder content)
        {
            content.AddMarkupContent(22, "<div class=\"container-fluid cf-modal-content-no-header\"><div class=\"col cf-gray-text\"><div style=\"height: 2000px; background: purple;\">\r\n                        This is my window <strong>popup</strong> content.\r\n                    </div></div></div>\r\n            ");
            // Opens the first of three nested divs (footer, row, column), which the three closing
            // calls at the end of the method close in reverse order.
            content.OpenElement(23, "div");
            content.AddAttribute(24, "class", "container-fluid fixed-bottom cf-modal-footer cf-padding-top");
            content.OpenElement(25, "div");
            content.AddAttribute(26, "class", "row");
            content.AddMarkupContent(27, "<div class=\"col\"></div>\r\n                    ");
            content.OpenElement(28, "div");
            content.AddAttribute(29, "class", "col-auto");

            content.OpenElement(30, "button");
            content.AddAttribute(31, "class", "btn btn-outline-primary");
            // Done and Cancel both only clear the flag, so either button closes the window on the
            // next render.
            content.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Done));
            content.AddMarkupContent(33, "\r\n                            Done\r\n                        ");
            content.CloseElement();

            content.AddMarkupContent(34, "\r\n                        ");

            content.OpenElement(35, "button");
            content.AddAttribute(36, "class", "btn btn-outline-secondary");
            content.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            content.AddMarkupContent(38, "\r\n                            Cancel\r\n                        ");
            content.CloseElement();

            content.CloseElement();
            content.CloseElement();
            content.CloseElement();
        }

        private void RenderWindowActions(RenderTreeBuilder actions)
        {
            // Sequence numbers 40 to 47 come after the 39 used to attach this fragment, so no
            // number in the component repeats.
            actions.OpenComponent<WindowAction>(40);
            actions.AddAttribute(41, "Name", "Minimize");
            actions.CloseComponent();
            actions.AddMarkupContent(42, "\r\n            ");
            actions.OpenComponent<WindowAction>(43);
            actions.AddAttribute(44, "Name", "Maximize");
            actions.CloseComponent();
            actions.AddMarkupContent(45, "\r\n            ");
            actions.OpenComponent<WindowAction>(46);
            actions.AddAttribute(47, "Name", "Close");
            actions.CloseComponent();
        }

        private void ToggleWindow()
        {
            // Each click inverts the current value, so either toggle button can both open and
            // close the window.
            WindowIsVisible = !WindowIsVisible;
        }

        private void Done()
        {
            // Clearing the flag hides the window on the re-render that follows the click.
            WindowIsVisible = false;
        }

        private void Cancel()
        {
            WindowIsVisible = false;
        }
    }
}
