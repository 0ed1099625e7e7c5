/*
 * Background agent run by the phone scheduler: a periodic run sets a random badge count on the
 * first pinned tile whose URI contains "show", other runs do nothing, and every run then reports
 * completion.
 */
using System;
using System.Windows;
using System.Linq;
using Microsoft.Phone.Scheduler;
using Microsoft.Phone.Shell;

namespace LiveTilesAgent
{
    public class ScheduledAgent : ScheduledTaskAgent
    {
        protected override void OnInvoke(ScheduledTask task)
        {
            if (task is PeriodicTask)
            {
                // Semplicissimo...
                ShellTile tile = ShellTile.ActiveTiles.FirstOrDefault(x => x.NavigationUri.ToString().Contains("show"));

                // If no pinned tile matches, nothing is updated.
                if (tile != null)
                {
                    Random rnd = new Random();
                    // Next(0, 99) excludes its upper bound, so the count is 0 to 98.
                    StandardTileData tileData = new StandardTileData()
                    {
                        Count = rnd.Next(0, 99) //basta un numero
                    };
                    tile.Update(tileData);
                }
            }
            else if (task is ResourceIntensiveTask)
            {
            }

            NotifyComplete();
        }
    }
}
