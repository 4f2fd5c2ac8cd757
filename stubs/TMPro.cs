// Stand-in for TextMeshPro: a label that holds its text and draws nothing.
namespace TMPro;

public class TextMeshPro : UnityEngine.Component
{
    public string text;
}
