/// <summary>
/// Declared only: nothing in this tree reads its values.
/// </summary>
public enum rowsOrColumns5
{
}
