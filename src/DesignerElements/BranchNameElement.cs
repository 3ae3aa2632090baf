/*
 * Label-based designer element whose constructor only sets its own type tag and display name.
 */
namespace FENVAVEL.DragAndDrop.DTO.DesignerElements
{
    public class BranchNameElement : LabelElement
    {
        public BranchNameElement() : base()
        {
            _type = "branchNameElement";
            name = "Branch name";
        }
    }
}
