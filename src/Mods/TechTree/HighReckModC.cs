/*
 * Sets up a server plugin that, once initialized, prints a startup line to the console and fills
 * its settings object with a fixed slot count and weight built in code. Initialize passes straight
 * to OnLoad, and OnLoad stores what ReadConfig returns in a private field.
 */
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.GameActions;
using Eco.Gameplay.Players;
using Eco.Shared.Localization;
using Eco.Shared.Utils;
using Eco.Shared.Math;
using Eco.Simulation.Time;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Property;
using Eco.Gameplay.Stats;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.EnergyGrid;
using Eco.Gameplay.Skills;
using Eco.Shared.Serialization;

using Eco.Shared.Networking;
using Eco.World;
using Eco.World.Blocks;

using Eco.Shared.View;
using Eco.Gameplay.Objects;
using System;

namespace Eco.Mods.TechTree {
    public class HighReckModC : IModKitPlugin, IServerPlugin, IInitializablePlugin
    {
        /// <summary>
        /// The timer argument is ignored; all startup work happens in OnLoad.
        /// </summary>
        void IInitializablePlugin.Initialize(TimedTask timer)
        {
            this.OnLoad();
        }

        /// <summary>
        /// The status text is a constant and does not depend on the loaded settings.
        /// </summary>
        string IServerPlugin.GetStatus() => "Version 1.1.3";

        public void OnLoad()
        {
            Console.WriteLine("HighRackMod started! by rackmods.example - Community - Language: English ");

            // Each call replaces the stored settings with a fresh object from ReadConfig.
            HighReckConfig = ReadConfig();
        }

        /// <summary>
        /// Null until OnLoad has run.
        /// </summary>
        HighReckModSettingsData HighReckConfig;

        public class HighReckModSettingsData
        {
            public int taldavioReckSlots {get; set;}
            /*HighReckMod Einstellungen */
            public int taldavioReckWeight {get; set;}
        }

        /// <summary>
        /// Builds a new object on every call with the fixed values 80 and 10000; nothing is read
        /// from disk or input, so changing them means editing this initializer.
        /// </summary>
        public HighReckModSettingsData ReadConfig()
        {
            return new HighReckModSettingsData
            {
                /*HighReckMod Settings*/
                taldavioReckSlots = 80,
                taldavioReckWeight = 10000,                
            
            };
        }
    }
}
