/*
 * Vertical alignment choices whose lowercase names match the CSS vertical-align keywords.
 */
namespace FENVAVEL.DragAndDrop.DTO
{
    public enum VerticalAlign
    {
        top,
        middle,
        bottom,
        inherit
    }
}
