// Stand-in for the Eco server: recipe families, their recipes and the skills that rule them.
using System;
using System.Collections.Generic;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }

        public float ExperienceOnCraft { get; set; }

        public DynamicValue LaborInCalories { get; set; }

        public DynamicValue CraftMinutes { get; set; }

        public LocString DisplayName { get; private set; }

        protected static DynamicValue CreateLaborInCaloriesValue(float start, Type skillType) => new DynamicValue(start, skillType);

        /// <summary>
        /// Beneficiary and talents are ignored here; in Eco the talents can shorten the craft time.
        /// </summary>
        protected static DynamicValue CreateCraftTimeValue(Type beneficiary, float start, Type skillType, params Type[] talents) => new DynamicValue(start, skillType);

        protected void Initialize(LocString displayName, Type recipeType)
        {
            this.DisplayName = displayName;
        }
    }

    public class Recipe
    {
        public Recipe(string name, LocString displayName, IngredientElement[] ingredients, CraftingElement[] items)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients;
            this.Items = items;
        }

        public string Name { get; }

        public LocString DisplayName { get; }

        public IngredientElement[] Ingredients { get; }

        public CraftingElement[] Items { get; }
    }

    public class IngredientElement
    {
        /// <summary>
        /// Skill and talent are dropped here, so Quantity stays fixed; in Eco the needed amount
        /// shrinks with skill level and the lavish talent.
        /// </summary>
        public IngredientElement(Type itemType, float quantity, Type skillType, Type talentType)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        public Type ItemType { get; }

        public float Quantity { get; }
    }

    public abstract class CraftingElement
    {
        protected CraftingElement(Type itemType, int quantity)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        public Type ItemType { get; }

        public int Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement
        where T : Item
    {
        public CraftingElement(int quantity)
            : base(typeof(T), quantity)
        {
        }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    // A value that starts at Start and that the given skill modifies.
    public class DynamicValue
    {
        public DynamicValue(float start, Type skillType)
        {
            this.Start = start;
            this.SkillType = skillType;
        }

        public float Start { get; }

        public Type SkillType { get; }
    }
}

namespace Eco.Gameplay.Skills
{
    public abstract class Skill
    {
    }

    public abstract class Talent
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }
}
