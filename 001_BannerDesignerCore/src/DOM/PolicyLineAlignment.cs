/*
 * Line alignment options, saved as integers: Left 0, Center 1, Right 2.
 */
namespace BannerDesigner.Core.DOM
{
    public enum PolicyLineAlignment
    {
        Left,
        Center,
        Right,
    }
}
