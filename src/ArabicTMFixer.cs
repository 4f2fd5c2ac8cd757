using UnityEngine;
using TMPro;
using ArabicSupport;

public class ArabicTMFixer : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Runs once at start, so text assigned later is not reshaped.
        GetComponent<TextMeshPro>().text = ArabicFixer.Fix(GetComponent<TextMeshPro>().text);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
