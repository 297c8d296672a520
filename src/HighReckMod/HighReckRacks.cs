/*
 * Defines a family of placeable storage racks for Eco, with a crafted tube component and a
 * world-generation feature. Each rack is a world object paired with the item it is placed from,
 * and four racks also get a crafting recipe. Each rack object sizes its PublicStorageComponent in
 * Initialize. The artifact rack uses a fixed 80 slots, and the others read taldavioReckSlots from
 * a fresh HighReckModC config read. Recipe constructors register themselves with a crafting table
 * type. The generation feature carves a water-ringed pit below a random land position and spawns
 * the artifact rack there. A hidden item's static constructor gives the vanilla rack a
 * four-by-three-by-one block footprint.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Eco.Gameplay;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.WorldGenerator;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Disasters;
    using Eco.Core.Items;

    /// <summary>
    /// Crafted component weighing 500 that is also tagged and marked as currency, with its own
    /// Ecopedia subpage under Items, Products.
    /// </summary>
    [Serialized]
    [Eco.Gameplay.Items.Weight(500)]
    [LocDisplayName("Darkwood Tube")]
    [Tag("Currency", 1)]
    [Currency]
    [Ecopedia("Items", "Products", createAsSubPage: true)]
    public class HighReckDarkWoodTubeItem : Item
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A long tube, crafting component for Racks & more made of Lumber."); } }
    }

    /// <summary>
    /// Crafting this family needs Carpentry at level 3.
    /// </summary>
    [RequiresSkill(typeof(CarpentrySkill), 3)]
    public class HighReckDarkWoodTubeRecipe : RecipeFamily
    {
        public HighReckDarkWoodTubeRecipe()
        {
            // A single recipe turns 20 composite oak lumber and 2 iron plates into one tube. Each
            // ingredient names the skill and lavish-resources talent that scale its quantity.
            this.Recipes = new()
            {
                new Recipe(
                    "Darkwood Tube",
                    Localizer.DoStr("Darkwood Tube"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(CompositeOakLumberItem), 20, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                        new IngredientElement(typeof(IronPlateItem), 2, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckDarkWoodTubeItem>(1)
                    })
            };
            this.ExperienceOnCraft = 10;
            // Base labor is 150 calories and base time is 5 minutes, both scaled by Carpentry. The
            // focused and parallel speed talents also feed into the craft time.
            this.LaborInCalories = CreateLaborInCaloriesValue(150, typeof(CarpentrySkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckDarkWoodTubeRecipe), 5, typeof(CarpentrySkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Darkwood Tube"), typeof(HighReckDarkWoodTubeRecipe));
            // Offers the recipe at the sawmill.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }

    /// <summary>
    /// World object for the artifact rack. EcoSpecialArtefakt spawns it by the string name of this
    /// class, so renaming the class would break that spawn.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckArtObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Artifact Rack"); } }

        /// <summary>
        /// Names HighReckArtItem as the item this object represents.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HighReckArtItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Fixes public storage at 80 slots, independent of the config value that sizes every other
        /// rack here.
        /// </summary>
        protected override void Initialize()
        {
            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(80);
        }
    }

    /// <summary>
    /// At most two of these items share a stack. The 10000 weight matches every rack item in this
    /// file.
    /// </summary>
    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Artifact Rack")]
    [Ecopedia("Crafted Objects", "Storage", createAsSubPage: true)]
    public class HighReckArtItem : WorldObjectItem<HighReckArtObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A rare unique Artifact Rack. You can find it just once on this World, Congratulation!"); } }

        /// <summary>
        /// Serialized together with the item, and TooltipChildren exposes it to the tooltip system.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// World-generation feature. For each iteration it picks a random land position and sinks it 24
    /// blocks. It then hollows a small round pit there, rings it with water and spawns one artifact
    /// rack at its centre.
    /// </summary>
    public class EcoSpecialArtefakt : IWorldGenFeature

    {
        /// <summary>
        /// Loop count in Generate; with 1, a single artifact rack is spawned per Generate call.
        /// </summary>
        private const int NumberOfArtefakts = 1;

        /// <summary>
        /// Radius handed to SpiralOutXZIter. The height formula drops to zero or below at distance
        /// 7.2, so columns farther out are visited but left untouched.
        /// </summary>
        private const int ArtefaktsSize = 12;

        public void Generate(Random seed, Vector3 voxelSize, WorldSettings settings)
        {
            for (var i = 0; i < NumberOfArtefakts; i++)
            {
                // The centre sits 24 blocks below the position GetRandomLandPos returns, so the
                // pit is carved at that depth.
                var location = Eco.World.World.GetRandomLandPos() + Vector3i.Down * 24;
                // Visits columns spiralling outward in X and Z around the centre, all at the
                // centre's Y.
                location.SpiralOutXZIter(ArtefaktsSize).ForEach(x =>
                {
                    // Height shrinks with distance from the centre and is capped at 6. Distance 0
                    // gives 6 (six layers), and distance 3 gives 4.2, so j runs 0 to 4 (five
                    // layers). Distance 6 gives 1.2 (two layers), and 7.2 or more gives zero or
                    // less, so the loop body never runs.
                    var height = Math.Min(6, 7.2f - WorldPosition3i.Distance(x, location));
                    for (var j = 0; j < height; j++)
                    {
                        // Clears j layers upward from the column base, leaving impenetrable blocks
                        // in place.
                        if (!Eco.World.World.GetBlock(x + Vector3i.Up * j).Is<Impenetrable>())
                        {
                            Eco.World.World.DeleteBlock(x + Vector3i.Up * j);
                        }
                        // Fills downward from the same base with water, skipping the centre column
                        // and any impenetrable block. At j 0 this runs right after the delete on
                        // the same block. The base layer of every affected non-centre column
                        // therefore ends as water, while the centre base stays air.
                        if (WorldPosition3i.Distance(x, location) != 0 && !Eco.World.World.GetBlock(x + Vector3i.Down * j).Is<Impenetrable>())
                        {
                            Eco.World.World.SetBlock<WaterBlock>(x + Vector3i.Down * j);
                        }
                    }
                });
                // Spawned after carving, so the rack's cell and the five blocks above it are
                // already clear. The object is looked up by type name, and the second argument is
                // passed as null.
                WorldObjectDebugUtil.Spawn("HighReckArtObject", null, location);
            }
        }
    }

    /// <summary>
    /// Fresh-food rack with the same required components as the artifact rack, but a config-driven
    /// slot count.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckFreshFoodObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("FreshFood Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckFreshFoodItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// A new HighReckModC instance reads the configuration on every call. The gears, illegal,
        /// meat, rust and vanilla racks size themselves the same way, so the single
        /// taldavioReckSlots value governs all six.
        /// </summary>
        protected override void Initialize()
        {
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }
    }

    /// <summary>
    /// Unlike the artifact and illegal rack items, this item declares no Ecopedia entry.
    /// </summary>
    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("FreshFood Rack")]
    public class HighReckFreshFoodItem : WorldObjectItem<HighReckFreshFoodObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Rack to store Fresh Food. You can use it Indoor & Outdoor to save space and order your stuff efficiently."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Needs Smelting level 3. One rack costs 120 iron bars, scaled by Smelting and its
    /// lavish-resources talent.
    /// </summary>
    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckFreshFoodRecipe : RecipeFamily
    {
        public HighReckFreshFoodRecipe()
        {
            this.Recipes = new()
            {
                new Recipe(
                    "FreshFood Rack",
                    Localizer.DoStr("FreshFood Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(IronBarItem), 120, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckFreshFoodItem>(1)
                    })
            };
            // Gives 50 experience, with 800 base calories and 30 base minutes scaled by Smelting.
            // The gears, illegal and meat rack recipes use the same three numbers.
            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckFreshFoodRecipe), 30, typeof(SmeltingSkill), typeof(CarpentryFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("FreshFood Rack"), typeof(HighReckFreshFoodRecipe));
            // Registered at AnvilObject, the table shared by all four rack recipes in this file.
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }

    /// <summary>
    /// Gears rack, built like the fresh-food rack with config-sized public storage.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckGearsObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Gears Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckGearsItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        protected override void Initialize()
        {
            // Same per-call config read and slot sizing as the fresh-food rack.
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }
    }

    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Gears Rack")]
    public class HighReckGearsItem : WorldObjectItem<HighReckGearsObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("This is where you can store your crafting components and more."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Same level 3 Smelting requirement and 120 iron bar cost as the fresh-food rack recipe.
    /// </summary>
    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckGearsItemRecipe : RecipeFamily
    {
        public HighReckGearsItemRecipe()
        {
            this.Recipes = new()
            {
                new Recipe(
                    "Gears Rack",
                    Localizer.DoStr("Gears Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(IronBarItem), 120, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckGearsItem>(1)
                    })
            };
            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            // Craft time scales through Smelting together with the Smelting focused and parallel
            // speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckGearsItemRecipe), 30, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Gears Rack"), typeof(HighReckGearsItemRecipe));
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }

    /// <summary>
    /// Rack shown as Firma Illegal Rack, with config-sized public storage like the others.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckillegalObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Firma Illegal Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckillegalItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        protected override void Initialize()
        {
            // Same per-call config read that sizes the fresh-food and gears racks.
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }
    }

    /// <summary>
    /// This rack item gets an Ecopedia subpage under Crafted Objects, Storage, as the artifact rack
    /// item does.
    /// </summary>
    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Firma Illegal Rack")]
    [Ecopedia("Crafted Objects", "Storage", createAsSubPage: true)]
    public class HighReckillegalItem : WorldObjectItem<HighReckillegalObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Rack made for Firma Illegal"); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Same Smelting requirement, iron bar cost, labor and anvil as the other rack recipes.
    /// </summary>
    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckillegalRecipe : RecipeFamily
    {
        public HighReckillegalRecipe()
        {
            this.Recipes = new()
            {
                new Recipe(
                    "Firma Illegal Rack",
                    Localizer.DoStr("Firma Illegal Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(IronBarItem), 120, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckillegalItem>(1)
                    })
            };
            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckillegalRecipe), 30, typeof(SmeltingSkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Firma Illegal Rack"), typeof(HighReckillegalRecipe));
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }

    /// <summary>
    /// Meat rack, built like the other config-sized racks.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckMeatObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Meat Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckMeatItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        protected override void Initialize()
        {
            // Slot count again comes from taldavioReckSlots through a fresh config read.
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }
    }

    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Meat Rack")]
    public class HighReckMeatItem : WorldObjectItem<HighReckMeatObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Rack to store Meat and more."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Mirrors the gears rack recipe, including its Smelting speed talents.
    /// </summary>
    [RequiresSkill(typeof(SmeltingSkill), 3)]
    public class HighReckMeatItemRecipe : RecipeFamily
    {
        public HighReckMeatItemRecipe()
        {
            this.Recipes = new()
            {
                new Recipe(
                    "Meat Rack",
                    Localizer.DoStr("Meat Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(IronBarItem), 120, typeof(SmeltingSkill), typeof(SmeltingLavishResourcesTalent)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckMeatItem>(1)
                    })
            };
            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighReckMeatItemRecipe), 30, typeof(SmeltingSkill), typeof(SmeltingFocusedSpeedTalent), typeof(SmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Meat Rack"), typeof(HighReckMeatItemRecipe));
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }

    /// <summary>
    /// Rust rack, built like the other config-sized racks.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckRustObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Rust Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckRustItem); } }

        public override void Destroy()
        {
            base.Destroy();
        }

        protected override void Initialize()
        {
            // Same per-call config read and slot sizing as the other racks.
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }
    }

    /// <summary>
    /// Placeable item for the rust rack, with the shared rack stack size and weight.
    /// </summary>
    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Rust Rack")]
    public class HighReckRustItem : WorldObjectItem<HighReckRustObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Rack to store your Tailings & more."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Vanilla rack, config-sized like the others. The block footprint it occupies is registered
    /// separately by OccupancyInitItem_HighReckVanilla.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    public class HighReckVanillaObject : WorldObject
    {
        protected override void OnCreate()
        {
            base.OnCreate();
        }

        public override LocString DisplayName { get { return Localizer.DoStr("Vanilla Rack"); } }

        public virtual Type RepresentedItemType { get { return typeof(HighReckVanillaItem); } }

        protected override void Initialize()
        {
            // Storage size follows taldavioReckSlots, like the other non-artifact racks.
            var config = new HighReckModC().ReadConfig();

            var storage = this.GetComponent<PublicStorageComponent>();
            storage.Initialize(config.taldavioReckSlots);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    [MaxStackSize(2)]
    [Eco.Gameplay.Items.Weight(10000)]
    [LocDisplayName("Vanilla Rack")]
    public class HighReckVanillaItem : WorldObjectItem<HighReckVanillaObject>
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("The Vanilla Rack stores Blocks & more. This is the Rack since Day one."); } }

        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

    /// <summary>
    /// Hidden item whose only member is a static constructor that registers the vanilla rack's
    /// occupancy.
    /// </summary>
    [Category("Hidden")]
    public class OccupancyInitItem_HighReckVanilla : Item
    {
        /// <summary>
        /// As a static constructor, this runs once before the type is first used, so the footprint
        /// is registered only when something touches this class. The twelve offsets span x from -1
        /// to 2, y from 0 to 2 and z 0. That makes a wall four blocks wide, three high and one
        /// deep, with the object's origin second from the negative-X end.
        /// </summary>
        static OccupancyInitItem_HighReckVanilla()
        {
            WorldObject.AddOccupancy<HighReckVanillaObject>(new List<BlockOccupancy>(){
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(0, 0, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(-1, 0, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(1, 0, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(2, 0, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(0, 1, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(-1, 1, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(1, 1, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(2, 1, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(0, 2, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(-1, 2, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(1, 2, 0)),
           new BlockOccupancy(new Eco.Shared.Math.Vector3i(2, 2, 0)),
            });
        }
    }
}
