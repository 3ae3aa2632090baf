/*
 * Image-based designer element whose constructor only replaces the inherited type tag and display
 * name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class AdditionalIconElement : ImageElement
    {
        public AdditionalIconElement() : base()
        {
            _type = "additionalIconElement";
            name = "Additional icon";
        }
    }
}
