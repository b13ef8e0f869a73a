using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIAudioBehaviour : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(DelayDestroy());
    }

    private IEnumerator DelayDestroy()
    {
        // Every clone removes itself after 3 seconds, however long its clip is.
        yield return new WaitForSeconds(3f);
        Destroy(this.gameObject);
    }
}
