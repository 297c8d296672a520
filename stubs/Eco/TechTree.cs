// Stand-in for the Eco server: the parts of Eco's own tech tree that the mod's recipes name.
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    [LocDisplayName("Carpentry")]
    public class CarpentrySkill : Skill
    {
    }

    [LocDisplayName("Smelting")]
    public class SmeltingSkill : Skill
    {
    }

    public class CarpentryLavishResourcesTalent : Talent
    {
    }

    public class CarpentryFocusedSpeedTalent : Talent
    {
    }

    public class CarpentryParallelSpeedTalent : Talent
    {
    }

    public class SmeltingLavishResourcesTalent : Talent
    {
    }

    public class SmeltingFocusedSpeedTalent : Talent
    {
    }

    public class SmeltingParallelSpeedTalent : Talent
    {
    }

    /// <summary>
    /// In Eco these items also carry weight, tags and more; here they carry only a display name.
    /// </summary>
    [LocDisplayName("Iron Bar")]
    public class IronBarItem : Item
    {
    }

    [LocDisplayName("Iron Plate")]
    public class IronPlateItem : Item
    {
    }

    [LocDisplayName("Composite Oak Lumber")]
    public class CompositeOakLumberItem : Item
    {
    }

    [LocDisplayName("Anvil")]
    public class AnvilObject : WorldObject
    {
    }

    [LocDisplayName("Sawmill")]
    public class SawmillObject : WorldObject
    {
    }
}
