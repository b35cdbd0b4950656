/*
 * Collects event settings through setters and then produces either a name-and-parameters Event
 * with Build or a GA3Event with BuildGA3. TorroTix creates one builder per send, sets the
 * parameter map and type, and builds once.
 */
using System.Collections.Generic;
using ZensaRix.src.model;

namespace ZensaRix.src
{
    public class EventBuilder
    {
        private readonly string name;
        private EventType type;
        private string eventaction;
        private string eventlabel;

        /// <summary>
        /// SetEventParameters replaces this map with the caller's own dictionary, so later writes
        /// land in the caller's object.
        /// </summary>
        private Dictionary<string, string> parameters = new Dictionary<string, string>();
        public EventBuilder()
        {

        }
        public EventBuilder(string name)
        {
            this.name = name;
        }
        public void SetEventType(EventType type)
        {
            this.type = type;
        }
        public void SetEventAction(string action)
        {
            this.eventaction = action;
        }
        public void SetEventLabel(string label)
        {
            this.eventlabel = label;
        }
        public void SetEventParameter(string name, string value)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so calling Build twice on
            // one builder fails on the second "event_type".
            parameters.Add(name, value);
        }
        public void SetEventParameters(Dictionary<string, string> parameters)
        {
            this.parameters = parameters;
        }
        public Event Build()
        {
            // Inserts "event_type" into the current map before building; if a null map was set
            // through SetEventParameters, this throws NullReferenceException.
            SetEventParameter("event_type", type.ToString());
            return new Event()
            {
                Name = name,
                Type = type,
                Params = parameters
            };
        }
        /// <summary>
        /// Ignores name and parameters, so Params stays null; GA3Event derives its fields in
        /// GetParams instead.
        /// </summary>
        public Event BuildGA3()
        {
            return new GA3Event()
            {
                Type = type,
                EventAction = eventaction,
                EventLabel = eventlabel
            };
        }
    }
}
