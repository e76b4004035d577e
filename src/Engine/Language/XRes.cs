using System.Resources;

namespace Zenvodor.XQuestARPG1.Engine.Language
{
    /// <summary>
    /// Reads the strings of XRes.resx.
    /// </summary>
    public static class XRes
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(XRes));

        /// <summary>
        /// The string under key, or null where the table does not hold it.
        /// </summary>
        public static string GetString(string key)
        {
            return resourceManager.GetString(key);
        }
    }
}
