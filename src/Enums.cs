/*
 * Declares shared game enums for damage kinds, endings, enemy kinds, resize behavior and upgrade
 * kinds.
 */
namespace AbbatoirIntergrade
{
    public enum DamageTypes
    {
        Piercing,
        Bombarding,
        Fire,
        Frost,
        Electrical,
        Chemical
    }

    public enum EndingTypes
    {
        None,
        Positive,
        Neutral,
        Negative,
        Silent
    }

    /// <summary>
    /// Ordered rabbit first, so an EnemyTypes integer value does not match the index of the same
    /// name in Enemy_Attributes.OrderedList.
    /// </summary>
    public enum EnemyTypes
    {
        Rabbit1,
        Rabbit2,
        Rabbit3,
        Sheep1,
        Sheep2,
        Sheep3,
        Cow1,
        Cow2,
        Cow3,
        Chicken1,
        Chicken2,
        Chicken3,
        Pig1,
        Pig2,
        Pig3
    }

    public enum ResizeBehavior
    {
        StretchVisibleArea,
        IncreaseVisibleArea
    }

    public enum UpgradeTypes
    {
        Range,
        Speed,
        Damage
    }
}
