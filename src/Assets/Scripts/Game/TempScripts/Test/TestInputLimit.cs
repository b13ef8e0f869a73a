using UnityEngine;
using UnityEngine.UI;

public class TestInputLimit : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        InputField inputField = gameObject.GetComponent<InputField>();

        inputField.onValidateInput = OnValidateInput;
    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Typing 'c' inserts '@'. Any other character returns '\0', which the InputField rejects.
    /// </summary>
    public char OnValidateInput(string text, int charIndex, char addedChar)
    {
        if(addedChar == 'c')
        {
            return '@';
        }

        return '\0';
    }
}
