// Stand-in for the Eco server: namespaces the mod's files import and take nothing from, one placeholder each.
namespace Eco.Gameplay.Economy
{
    /// <summary>
    /// Empty here; in Eco these namespaces hold real types, and none of them exist in this stub.
    /// </summary>
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Minimap
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Property
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Housing
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Disasters
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Blocks
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Interactions
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Modules
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Stats
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.Components.Storage
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.GameActions
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Gameplay.EnergyGrid
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Shared.View
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Shared.Networking
{
    internal static class Placeholder
    {
    }
}

namespace Eco.Simulation.Time
{
    internal static class Placeholder
    {
    }
}
