// Stand-in for the Eco server: world objects, their components and footprints, and who owns them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Objects
{
    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> Occupancies = new();

        private readonly List<object> components = new();

        public virtual LocString DisplayName => Localizer.DoStr(this.GetType().Name);

        public Vector3i Position { get; private set; }

        // The blocks the object takes, relative to its position: those registered for its type, else its own block.
        public IReadOnlyList<BlockOccupancy> Occupancy => Occupancies.TryGetValue(this.GetType(), out var occupancy) ? occupancy : new List<BlockOccupancy> { new BlockOccupancy(new Vector3i(0, 0, 0)) };

        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy)
            where T : WorldObject
        {
            Occupancies[typeof(T)] = occupancy;
        }

        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

        public virtual void Destroy()
        {
            Eco.World.World.Remove(this);
        }

        protected virtual void OnCreate()
        {
        }

        protected virtual void Initialize()
        {
        }

        // Creates the object at the position with one of each required component, and adds it to the world.
        internal static WorldObject Create(Type type, Vector3i position)
        {
            var worldObject = (WorldObject)Activator.CreateInstance(type);
            worldObject.Position = position;
            foreach (var required in type.GetCustomAttributes<RequireComponentAttribute>(true))
            {
                worldObject.components.Add(Activator.CreateInstance(required.ComponentType));
            }

            worldObject.OnCreate();
            worldObject.Initialize();
            Eco.World.World.Add(worldObject);
            return worldObject;
        }
    }

    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset)
        {
            this.Offset = offset;
        }

        public Vector3i Offset { get; }
    }

    public static class WorldObjectDebugUtil
    {
        /// <summary>
        /// The owner argument is ignored here, so the object gets no owner; Eco's debug spawn makes
        /// the given user its owner.
        /// </summary>
        public static WorldObject Spawn(string typeName, User owner, Vector3i position)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(assembly => assembly.GetTypes())
                .Single(candidate => candidate.Name == typeName && candidate.IsSubclassOf(typeof(WorldObject)));
            return WorldObject.Create(type, position);
        }
    }
}

namespace Eco.Gameplay.Components
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }

    public class PublicStorageComponent
    {
        public int Slots { get; private set; }

        public void Initialize(int slots)
        {
            this.Slots = slots;
        }
    }

    /// <summary>
    /// Empty here, so placement never checks the ground; in Eco this component requires the object
    /// to stand on solid blocks.
    /// </summary>
    public class SolidGroundComponent
    {
    }

    public class LinkComponent
    {
    }

    // Keeps, per crafting table type, the recipe families that can be crafted on it.
    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> Tables = new();

        public static IReadOnlyDictionary<Type, List<RecipeFamily>> TableRecipes => Tables;

        public static void AddRecipe(Type tableType, RecipeFamily recipeFamily)
        {
            if (!Tables.TryGetValue(tableType, out var families))
            {
                Tables[tableType] = families = new List<RecipeFamily>();
            }

            families.Add(recipeFamily);
        }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent
    {
    }
}

namespace Eco.Gameplay.Players
{
    public class User
    {
    }
}
