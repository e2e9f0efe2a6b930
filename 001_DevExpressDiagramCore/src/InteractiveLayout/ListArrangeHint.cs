/*
 * Arrange hint for list layouts that carries which sides of the bounded cells were invalidated.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout
{
    public sealed class ListArrangeHint : IArrangeHint
    {
        public readonly Sides BoundedCellsInvalidatedSides;

        public ListArrangeHint(Sides boundedCellsInvalidatedSides)
        {
            BoundedCellsInvalidatedSides = boundedCellsInvalidatedSides;
        }
    }
}
