/*
 * Image-based designer element whose constructor only replaces the inherited type tag and display
 * name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class BranchIconElement : ImageElement
    {
        public BranchIconElement() : base()
        {
            _type = "branchIconElement";
            name = "Branch icon";
        }
    }
}
