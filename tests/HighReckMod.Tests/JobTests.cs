// The mod's jobs, run as the Eco server runs them, on the stand-in in stubs/Eco.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Math;
using Eco.World.Blocks;
using Eco.WorldGenerator;
using Xunit;
using World = Eco.World.World;

// The stand-in's world and registries are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HighReckMod.Tests
{
    public class JobTests
    {
        [Fact]
        public void PluginStartPrintsTheStartLineAndReportsItsVersion()
        {
            // The plugin is typed as object so the casts below check that it implements both
            // interfaces; a cast that fails throws and the test fails.
            object plugin = new HighReckModC();
            var output = new StringWriter();
            // The real console writer is kept so the finally block can restore it; without that,
            // later output would go on into this test's StringWriter.
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                ((IInitializablePlugin)plugin).Initialize(new TimedTask());
            }
            finally
            {
                Console.SetOut(console);
            }

            // Only the beginning of the output is checked, so Initialize may print more after the
            // start line.
            Assert.StartsWith("HighRackMod started!", output.ToString());
            Assert.Equal("Version 1.1.3", ((IServerPlugin)plugin).GetStatus());
        }

        [Fact]
        public void SettingsGiveRackSlotsAndWeight()
        {
            // The expected values are the mod's default settings: 80 storage slots and a weight
            // limit of 10000.
            var config = new HighReckModC().ReadConfig();

            Assert.Equal(80, config.taldavioReckSlots);
            Assert.Equal(10000, config.taldavioReckWeight);
        }

        [Fact]
        public void DarkwoodTubeIsCraftedOnTheSawmill()
        {
            // Building the family is what registers it with the sawmill, so the Contains check
            // below tests the constructor.
            var family = new HighReckDarkWoodTubeRecipe();

            Assert.Contains(family, CraftingComponent.TableRecipes[typeof(SawmillObject)]);
            var recipe = Assert.Single(family.Recipes);
            // Assert.Equal compares the sequences in order, so the lumber must come before the
            // iron plate.
            Assert.Equal(new[] { (typeof(CompositeOakLumberItem), 20f), (typeof(IronPlateItem), 2f) }, recipe.Ingredients.Select(ingredient => (ingredient.ItemType, ingredient.Quantity)));
            // Carpentry at level 3, 5 minutes, 150 calories and 10 experience, as start values.
            AssertProductSkillAndCosts(family, typeof(HighReckDarkWoodTubeItem), typeof(CarpentrySkill), 3, 5, 150, 10);
        }

        [Fact]
        public void RacksAreCraftedOnTheAnvil()
        {
            // The two arrays are paired by position through Zip, so each family must sit at the
            // same index as its product in the next array.
            var families = new RecipeFamily[] { new HighReckFreshFoodRecipe(), new HighReckGearsItemRecipe(), new HighReckillegalRecipe(), new HighReckMeatItemRecipe(), new HighReckRustItemRecipe(), new HighReckVanillaItemRecipe() };
            var products = new[] { typeof(HighReckFreshFoodItem), typeof(HighReckGearsItem), typeof(HighReckillegalItem), typeof(HighReckMeatItem), typeof(HighReckRustItem), typeof(HighReckVanillaItem) };

            foreach (var (family, product) in families.Zip(products))
            {
                Assert.Contains(family, CraftingComponent.TableRecipes[typeof(AnvilObject)]);
                // The nested Single calls require exactly one recipe with exactly one ingredient.
                var ingredient = Assert.Single(Assert.Single(family.Recipes).Ingredients);
                Assert.Equal((typeof(IronBarItem), 120f), (ingredient.ItemType, ingredient.Quantity));
                // All six racks share the same costs: Smelting level 3, 30 minutes, 800 calories
                // and 50 experience.
                AssertProductSkillAndCosts(family, product, typeof(SmeltingSkill), 3, 30, 800, 50);
            }
        }

        [Fact]
        public void PlacedRacksGetTheirComponentsAndStorageSlots()
        {
            // The expected slot count is read from the settings, so this test follows any change
            // to the configured value; the artifact rack is checked against a fixed 80 below.
            var slots = new HighReckModC().ReadConfig().taldavioReckSlots;
            // The world is not reset here, so objects from earlier tests may still be in
            // World.Objects; the checks below only need these racks to be among them.
            var racks = new WorldObject[] { new HighReckFreshFoodItem().Place(new Vector3i(0, 0, 0)), new HighReckGearsItem().Place(new Vector3i(4, 0, 0)), new HighReckillegalItem().Place(new Vector3i(8, 0, 0)), new HighReckMeatItem().Place(new Vector3i(12, 0, 0)), new HighReckRustItem().Place(new Vector3i(16, 0, 0)), new HighReckVanillaItem().Place(new Vector3i(20, 0, 0)) };
            var artifact = new HighReckArtItem().Place(new Vector3i(24, 0, 0));

            foreach (var rack in racks.Append(artifact))
            {
                Assert.Contains(rack, World.Objects);
                Assert.NotNull(rack.GetComponent<PropertyAuthComponent>());
                Assert.NotNull(rack.GetComponent<SolidGroundComponent>());
                Assert.NotNull(rack.GetComponent<LinkComponent>());
            }

            // Every rack must have the configured slot count, which shows its storage was
            // initialized on placement and not left at 0.
            Assert.All(racks, rack => Assert.Equal(slots, rack.GetComponent<PublicStorageComponent>().Slots));
            Assert.Equal(80, artifact.GetComponent<PublicStorageComponent>().Slots);
        }

        [Fact]
        public void VanillaRackTakesTwelveBlocks()
        {
            // Building this object registers the vanilla rack's footprint through AddOccupancy. It
            // only has to happen before Occupancy is read; without it the rack would report the
            // one-block default.
            new OccupancyInitItem_HighReckVanilla();

            var rack = new HighReckVanillaItem().Place(new Vector3i(0, 0, 0));

            // x from -1 to 2 (4 values) times y from 0 to 2 (3 values) at z 0 gives 12 offsets.
            var expected = from x in Enumerable.Range(-1, 4) from y in Enumerable.Range(0, 3) select new Vector3i(x, y, 0);
            // Both sides are sorted by their text form, so the order in which the footprint lists
            // its blocks does not matter.
            Assert.Equal(expected.OrderBy(offset => offset.ToString()), rack.Occupancy.Select(block => block.Offset).OrderBy(offset => offset.ToString()));
        }

        [Fact]
        public void ArtifactRackIsBuriedInAFloodedChamberAboveTheImpenetrableLayers()
        {
            // Land surface at y 29, so the chamber's centre is at y 5; its water reaches down to y 0, into the impenetrable layers.
            World.Reset(16, 30, 3);

            // The feature must spawn the artifact rack itself; nothing else is placed after the
            // Reset.
            new EcoSpecialArtefakt().Generate(new Random(), new Vector3(1, 1, 1), new WorldSettings());

            // Single holds because Reset emptied the world's objects, so the only object is the
            // one the feature spawned.
            var rack = Assert.IsType<HighReckArtObject>(Assert.Single(World.Objects));
            var centre = rack.Position;
            // beside is one block along x from the centre, toward x 0 unless the centre is at x 0,
            // so that it stays inside the 16-wide terrain.
            var beside = centre + new Vector3i(centre.X > 0 ? -1 : 1, 0, 0);
            Assert.Equal(5, centre.Y);
            Assert.Equal(80, rack.GetComponent<PublicStorageComponent>().Slots);
            // With the centre at y 5, blocks from y 5 up to y 10 are empty; they form the open
            // shaft above the rack.
            Assert.All(Enumerable.Range(0, 6), j => Assert.IsType<EmptyBlock>(World.GetBlock(centre + Vector3i.Up * j)));
            // The shaft stops below the surface: y 11 is still dirt.
            Assert.IsType<DirtBlock>(World.GetBlock(centre + Vector3i.Up * 6));
            // The block right under the rack, at y 4, stays dirt.
            Assert.IsType<DirtBlock>(World.GetBlock(centre + Vector3i.Down));
            // Beside the centre there is water at y 5, 4 and 3.
            Assert.All(Enumerable.Range(0, 3), j => Assert.IsType<WaterBlock>(World.GetBlock(beside + Vector3i.Down * j)));
            // Under that water, y 2, 1 and 0 beside the centre are still bedrock; these are the
            // three impenetrable layers.
            Assert.All(Enumerable.Range(3, 3), j => Assert.IsType<BedrockBlock>(World.GetBlock(beside + Vector3i.Down * j)));
        }

        [Fact]
        public void ChamberLeavesImpenetrableBlocksAlone()
        {
            // With 28 impenetrable layers, y 0 to 27 is bedrock and only y 28 and 29 are dirt, so
            // the chamber's usual depth falls inside bedrock.
            World.Reset(16, 30, 28);

            new EcoSpecialArtefakt().Generate(new Random(), new Vector3(1, 1, 1), new WorldSettings());

            var rack = Assert.IsType<HighReckArtObject>(Assert.Single(World.Objects));
            // The rack's centre is still at y 5 even though that height lies in the impenetrable
            // layers.
            Assert.Equal(5, rack.Position.Y);
            var impenetrable = from x in Enumerable.Range(0, 16) from z in Enumerable.Range(0, 16) from y in Enumerable.Range(0, 28) select new Vector3i(x, y, z);
            // All 16 * 16 * 28 = 7168 bedrock positions must be unchanged, so the chamber and its
            // water may replace none of them.
            Assert.All(impenetrable, position => Assert.IsType<BedrockBlock>(World.GetBlock(position)));
        }

        /// <summary>
        /// Checks that a family has exactly one recipe making exactly one item of the given
        /// product, that it requires the given skill and level, and that its costs start at the
        /// given values.
        /// </summary>
        private static void AssertProductSkillAndCosts(RecipeFamily family, Type product, Type skill, int level, float minutes, float calories, float experience)
        {
            var crafted = Assert.Single(Assert.Single(family.Recipes).Items);
            var requires = family.GetType().GetCustomAttribute<RequiresSkillAttribute>();
            Assert.Equal((product, 1), (crafted.ItemType, crafted.Quantity));
            Assert.Equal((skill, level), (requires.SkillType, requires.Level));
            // Only the Start values are compared, so any scaling by skill is not tested here.
            Assert.Equal((minutes, calories, experience), (family.CraftMinutes.Start, family.LaborInCalories.Start, family.ExperienceOnCraft));
        }
    }
}
