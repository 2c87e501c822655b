/// <summary>
/// Objects placed on terrain, such as animals, bricks, pillars, stones, bushes and trees. None is
/// zero.
/// </summary>
public enum ObjectOnTerrainType
{
    None,
    Pig_0,
    Cow_0,
    Brick_0,
    Bush_0,
    Pillar_0,
    Pillar_1,
    Stack_0,
    Stone_0,
    Stone_1,
    Tree_0,
    Tree_1,
    Bush_3,
    Bush_4,
    Tree_3,
    Tree_4,
    Tree_5
}
