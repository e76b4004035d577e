using UnityEngine.UI;

namespace Zenvodor.XQuestARPG1.Controls
{
    /// <summary>
    /// The game's window base: a UIWindow that its panels fill through SetText.
    /// </summary>
    public class BaseUIWindow : UIWindow
    {
        /// <summary>
        /// Puts value into the Text.
        /// </summary>
        protected void SetText(Text text, string value)
        {
            text.text = value;
        }
    }
}
