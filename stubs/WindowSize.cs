// Stand-in for Telerik UI for Blazor's WindowSize, which no registry here serves.
namespace Telerik.Blazor
{
    public enum WindowSize
    {
        Medium
    }
}
