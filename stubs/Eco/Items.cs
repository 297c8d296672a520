// Stand-in for the Eco server: items, the attributes they carry, and placing a world object from its item.
using System;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Items
{
    public abstract class Item
    {
        public virtual LocString DisplayDescription => Localizer.DoStr(string.Empty);
    }

    public abstract class WorldObjectItem<T> : Item
        where T : WorldObject
    {
        public T Place(Vector3i position) => (T)WorldObject.Create(typeof(T), position);
    }

    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }

    /// <summary>
    /// Nothing in these stubs reads Weight or MaxStackSize; in Eco they set an item's inventory
    /// weight and how many fit in one stack.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            this.Weight = weight;
        }

        public int Weight { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MaxStackSizeAttribute : Attribute
    {
        public MaxStackSizeAttribute(int maxStackSize)
        {
            this.MaxStackSize = maxStackSize;
        }

        public int MaxStackSize { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CurrencyAttribute : Attribute
    {
    }
}

namespace Eco.Core.Items
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag, int value)
        {
            this.Tag = tag;
            this.Value = value;
        }

        public string Tag { get; }

        public int Value { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string chapter, string section, bool createAsSubPage)
        {
            this.Chapter = chapter;
            this.Section = section;
            this.CreateAsSubPage = createAsSubPage;
        }

        public string Chapter { get; }

        public string Section { get; }

        public bool CreateAsSubPage { get; }
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class SerializedAttribute : Attribute
    {
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipChildrenAttribute : Attribute
    {
    }
}
