// Stand-in for Unity's UI text: setting it shows the text on the console.
namespace UnityEngine.UI;

public class Text
{
    public string text { set => Debug.Log(value); }
}
