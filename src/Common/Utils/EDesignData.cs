using System;
using System.Collections.Generic;

namespace VaultExplorer.Common.Utils
{
    /// <summary>
    /// The image files that the host registers for its content types.
    /// </summary>
    public class EDesignData
    {
        readonly Dictionary<string, string> imageFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void Register48x48ImageFile(string contentTypeGuid, string fileName)
        {
            imageFiles[contentTypeGuid] = fileName;
        }

        /// <summary>
        /// Returns the 48x48 image file registered for that content type, or null.
        /// </summary>
        public string Get48x48ImagefileNameFromContentTypeGUID(string contentTypeGuid)
        {
            string fileName;
            return imageFiles.TryGetValue(contentTypeGuid, out fileName) ? fileName : null;
        }
    }
}
