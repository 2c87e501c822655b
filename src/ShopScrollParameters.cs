/// <summary>
/// Shop scroll layout: orientation flag, scroll view, content offset and cards per row.
/// </summary>
struct ShopScrollParameters
{
    public bool isLandscape;
    public tk2dUIScrollView scrollView;
    public float scrollContentOffset;
    public int cardsInRow;
}
