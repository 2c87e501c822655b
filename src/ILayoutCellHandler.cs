/// <summary>
/// Implemented by objects that reposition themselves from a given LayoutCellInfo.
/// </summary>
public interface ILayoutCellHandler
{
	void RepositionForCell(LayoutCellInfo info);
}
