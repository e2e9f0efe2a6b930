/*
 * Measure result for list layouts that carries which sides of the bounded cells were invalidated.
 */
namespace DevExpress.Diagram.Core.InteractiveLayout
{
    public sealed class ListMeasureInfo : IMeasureInfo
    {
        public readonly Sides BoundedCellsInvalidatedSides;

        public ListMeasureInfo(Sides boundedCellsInvalidatedSides)
        {
            BoundedCellsInvalidatedSides = boundedCellsInvalidatedSides;
        }
    }
}
