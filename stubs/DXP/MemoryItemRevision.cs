// Stand-in for the vault server, which is not served here: a vault held in memory, answering from
// what its caller puts in it.
using System.Collections.Generic;

namespace DXP
{
    public class MemoryItemRevision : IULB_ItemRevision
    {
        readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        readonly string hrid;
        readonly string comment;
        readonly string description;
        readonly string lifeCycleStateGuid;
        readonly string contentTypeGuid;

        public MemoryItemRevision(MemoryItem item, string hrid, string comment, string description, string lifeCycleStateGuid, string contentTypeGuid)
        {
            Item = item;
            this.hrid = hrid;
            this.comment = comment;
            this.description = description;
            this.lifeCycleStateGuid = lifeCycleStateGuid;
            this.contentTypeGuid = contentTypeGuid;
        }

        public MemoryItem Item { get; }

        public void SetParameter(string name, string value)
        {
            parameters[name] = value;
        }

        public string GetHRID()
        {
            return hrid;
        }

        public string GetComment()
        {
            return comment;
        }

        public string GetDescription()
        {
            return description;
        }

        public string GetLifeCycleStateGUID()
        {
            return lifeCycleStateGuid;
        }

        public string GetContentTypeGUID()
        {
            return contentTypeGuid;
        }

        public string GetParameterByName(string name)
        {
            string value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }
    }
}
