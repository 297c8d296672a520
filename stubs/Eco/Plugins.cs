// Stand-in for the Eco server: the plugin interfaces the server starts a mod through.
using Eco.Core.Utils;

namespace Eco.Core.Plugins.Interfaces
{
    public interface IModKitPlugin
    {
    }

    public interface IServerPlugin
    {
        string GetStatus();
    }

    public interface IInitializablePlugin
    {
        void Initialize(TimedTask timer);
    }
}

namespace Eco.Core.Utils
{
    // The server's start-up task that a plugin's initialization runs under.
    public class TimedTask
    {
    }
}
