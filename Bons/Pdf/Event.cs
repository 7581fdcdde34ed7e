/*
 * Holds an event name that can be set only from within its own assembly.
 */
using ModelFactories.SQLite.Models;
using BaseClasses.Proxies;

namespace Bons.Pdf
{
    public class Event
    {
        public string EventName { get; internal set; }
    }


}
