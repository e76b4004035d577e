using System.Resources;

namespace Zenvodor.XQuestARPG1.Engine.Language
{
    /// <summary>
    /// Reads the strings of XMonstersRes.resx.
    /// </summary>
    public static class XMonstersRes
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(XMonstersRes));

        /// <summary>
        /// The string under key, or null where the table does not hold it.
        /// </summary>
        public static string GetString(string key)
        {
            return resourceManager.GetString(key);
        }
    }
}
