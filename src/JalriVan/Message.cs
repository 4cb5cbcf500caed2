/*
 * Carries one command with its string arguments and keyed extra data.
 */
using System.Collections.Generic;

namespace JalriVan
{
    public class Message
    {
        public COMMAND Command { get; set; }
        public IList<string> Args { get; set; }
        public Dictionary<string,object> Data { get; set; }
    }
}
