// Does the Eco server's part for HighReckMod, on the stand-in in stubs/Eco, and prints what the mod did.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.World.Blocks;
using Eco.WorldGenerator;

namespace HighReckServer
{
    public static class Program
    {
        /// <summary>
        /// Columns per side of the flat test terrain, so stage 4 counts 32 * 32 columns.
        /// </summary>
        private const int TerrainSize = 32;

        /// <summary>
        /// The terrain fills y 0 to 29, so stage 5 places racks at y 30, just above the top dirt
        /// layer.
        /// </summary>
        private const int TerrainHeight = 30;

        /// <summary>
        /// Reset makes y 0 to 2 bedrock, and stage 4 counts what is left of those layers after the
        /// features have run.
        /// </summary>
        private const int ImpenetrableLayers = 3;

        public static void Main()
        {
            // Abstract classes and interfaces are dropped because Activator.CreateInstance cannot
            // build them; every other type in the mod's assembly is kept and then filtered by
            // Create.
            var modTypes = typeof(HighReckModC).Assembly.GetTypes().Where(type => !type.IsAbstract).ToList();

            Console.WriteLine("== 1. Plugins");
            // Each plugin is initialized before its status is read. The 'as' casts mean a plugin
            // without IInitializablePlugin is not initialized, and one without IServerPlugin
            // prints an empty status.
            foreach (var plugin in Create<IModKitPlugin>(modTypes))
            {
                (plugin as IInitializablePlugin)?.Initialize(new TimedTask());
                Console.WriteLine($"{plugin.GetType().Name}: {(plugin as IServerPlugin)?.GetStatus()}");
            }

            Console.WriteLine("== 2. Items");
            var items = Create<Item>(modTypes);
            foreach (var item in items)
            {
                // NameOf prints the LocDisplayName when the type has one, else the bare class
                // name.
                Console.WriteLine($"{NameOf(item.GetType())}: {item.DisplayDescription}");
            }

            Console.WriteLine("== 3. Recipes");
            // The created list is thrown away, because building a family is what puts it into
            // CraftingComponent.TableRecipes, which the loop below reads.
            Create<RecipeFamily>(modTypes);
            foreach (var table in CraftingComponent.TableRecipes)
            {
                Console.WriteLine($"{NameOf(table.Key)}:");
                foreach (var family in table.Value)
                {
                    // The skill and its level come from an attribute on the family's class, not
                    // from the recipe, so every recipe in a family prints the same skill.
                    var skill = family.GetType().GetCustomAttribute<RequiresSkillAttribute>();
                    foreach (var recipe in family.Recipes)
                    {
                        var ingredients = string.Join(" + ", recipe.Ingredients.Select(ingredient => $"{ingredient.Quantity} {NameOf(ingredient.ItemType)}"));
                        var products = string.Join(" + ", recipe.Items.Select(product => $"{product.Quantity} {NameOf(product.ItemType)}"));
                        // Only the Start values of the dynamic costs are printed, that is, before
                        // any skill changes them.
                        Console.WriteLine($"  {recipe.DisplayName}: {ingredients} -> {products}; {NameOf(skill.SkillType)} {skill.Level}; {family.CraftMinutes.Start} min; {family.LaborInCalories.Start} cal; {family.ExperienceOnCraft} xp");
                    }
                }
            }

            Console.WriteLine("== 4. World generation");
            // Reset also empties World.Objects, so the loop below lists only what the features
            // spawned.
            Eco.World.World.Reset(TerrainSize, TerrainHeight, ImpenetrableLayers);
            foreach (var feature in Create<IWorldGenFeature>(modTypes))
            {
                // The Random is unseeded, so where a feature puts things can change from run to
                // run.
                feature.Generate(new Random(), new Vector3(1, 1, 1), new WorldSettings());
            }

            foreach (var spawned in Eco.World.World.Objects)
            {
                Console.WriteLine($"{spawned.DisplayName} at {spawned.Position}, {spawned.GetComponent<PublicStorageComponent>().Slots} slots");
            }

            // Each bedrock block still in place adds one; with 32, 30 and 3 the most there can be
            // is 32 * 32 * 3 = 3072.
            var impenetrable = 0;
            for (var x = 0; x < TerrainSize; x++)
            {
                for (var z = 0; z < TerrainSize; z++)
                {
                    for (var y = 0; y < ImpenetrableLayers; y++)
                    {
                        impenetrable += Eco.World.World.GetBlock(new Vector3i(x, y, z)).Is<Impenetrable>() ? 1 : 0;
                    }
                }
            }

            Console.WriteLine($"impenetrable blocks still there: {impenetrable} of {TerrainSize * TerrainSize * ImpenetrableLayers}");

            Console.WriteLine("== 5. Racks placed by their items");
            // An item counts as a rack only when its direct base class is WorldObjectItem<>; a
            // class one level further down would be missed.
            var racks = items.Where(item => item.GetType().BaseType.IsGenericType && item.GetType().BaseType.GetGenericTypeDefinition() == typeof(WorldObjectItem<>)).ToList();
            for (var i = 0; i < racks.Count; i++)
            {
                // Place is called through reflection because each item's WorldObjectItem<T> has
                // its own T. Racks go 4 blocks apart along x: i = 0, 1, 2 gives x 0, 4, 8, all at
                // y 30.
                var placed = (WorldObject)racks[i].GetType().GetMethod("Place").Invoke(racks[i], new object[] { new Vector3i(4 * i, TerrainHeight, 0) });
                var offsets = placed.Occupancy.Select(block => block.Offset).ToList();
                // The offsets are relative to the rack's position. With no footprint registered
                // for its type, a rack prints 1 block with x, y and z all 0..0.
                Console.WriteLine($"{placed.DisplayName}: {placed.GetComponent<PublicStorageComponent>().Slots} slots, footprint {offsets.Count} blocks: x {offsets.Min(o => o.X)}..{offsets.Max(o => o.X)}, y {offsets.Min(o => o.Y)}..{offsets.Max(o => o.Y)}, z {offsets.Min(o => o.Z)}..{offsets.Max(o => o.Z)}");
            }
        }

        // Creates one of each of the mod's types that are a T, as the server does.
        private static List<T> Create<T>(IEnumerable<Type> modTypes) => modTypes.Where(type => typeof(T).IsAssignableFrom(type)).Select(type => (T)Activator.CreateInstance(type)).ToList();

        /// <summary>
        /// The attribute's LocString is turned back into plain text; a type without the attribute
        /// falls back to its class name.
        /// </summary>
        private static string NameOf(Type type) => type.GetCustomAttribute<LocDisplayNameAttribute>()?.Name.ToString() ?? type.Name;
    }
}
