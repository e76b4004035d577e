// Stand-in for Unity's UnityEngine.UI.Text: Unity can't run here, so it only holds its text.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
