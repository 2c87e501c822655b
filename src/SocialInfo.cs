/// <summary>
/// Social info wrapper that holds one SocialInfoBase in a field named TANKS.
/// </summary>
public struct SocialInfo
{
    public SocialInfoBase TANKS;
}
