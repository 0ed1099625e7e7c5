// Plain stand-in for the phone, not rebuilt: Main pins the tiles and runs the agent once.
using System;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Scheduler
{
    public class ScheduledTask
    {
    }

    public class PeriodicTask : ScheduledTask
    {
    }

    public class ResourceIntensiveTask : ScheduledTask
    {
    }

    public abstract class ScheduledTaskAgent
    {
        protected abstract void OnInvoke(ScheduledTask task);

        protected void NotifyComplete()
        {
            // Only prints here; on Windows Phone this call ends the agent's run.
            Console.WriteLine("agent finished");
        }

        public static void Main(string[] args)
        {
            ShellTile.ActiveTiles = Array.ConvertAll(args, uri => new ShellTile() { NavigationUri = new Uri(uri, UriKind.Relative) });
            new LiveTilesAgent.ScheduledAgent().OnInvoke(new PeriodicTask());
        }
    }
}

namespace Microsoft.Phone.Shell
{
    public class StandardTileData
    {
        public int Count;
    }

    public class ShellTile
    {
        public static ShellTile[] ActiveTiles;
        public Uri NavigationUri;

        /// <summary>
        /// Only prints here; on Windows Phone it updates the Start tile.
        /// </summary>
        public void Update(StandardTileData data)
        {
            Console.WriteLine(NavigationUri + " count " + data.Count);
        }
    }
}
