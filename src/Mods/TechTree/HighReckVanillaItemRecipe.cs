/*
 * Defines the crafting recipe that makes one HighReckVanillaItem from iron bars at an anvil,
 * requiring Smelting level 3. The constructor fills in the recipe list, experience, labor and
 * craft time first. It finishes with Initialize and AddRecipe, so the family carries every value
 * when it is named and attached to AnvilObject.
 */
using System.Collections.Generic;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Stats;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.Skills;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Networking;
using Eco.Simulation.Time;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// The family stays locked until the player reaches Smelting level 3.
    /// </summary>
    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckVanillaItemRecipe : RecipeFamily
    {
        public HighReckVanillaItemRecipe()
        {
            // A single recipe turns 120 iron bars, an amount Smelting and the Lavish Resources
            // talent are given to scale, into one HighReckVanillaItem. The first string names the
            // recipe and the second is its localized display text.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Vanilla Rack",
                    Localizer.DoStr("Vanilla Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof (IronBarItem), 120, typeof (SmeltingSkill), typeof (SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckVanillaItem>(1)
                    })
            };
            // Every craft grants a flat 50 experience.
            this.ExperienceOnCraft = 50;
            // Labor starts at 800 calories, with Smelting passed in as the skill that scales it.
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            // Craft time begins at 30 minutes, adjusted by Smelting and both speed talents, with
            // this family's type as the key.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckVanillaItemRecipe), start: 30, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));

            // The family reuses the recipe's display text, so both appear under one name.
            this.Initialize(Localizer.DoStr("Vanilla Rack"), typeof(HighReckVanillaItemRecipe));
            // The anvil is the only crafting station this family is added to here.
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }
}
