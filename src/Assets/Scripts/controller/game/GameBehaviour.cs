/*
 * Lets other code hook into this object's Unity lifecycle. Handlers are registered under string
 * keys in three dictionaries, and Start, Update and OnDestroy invoke every handler in the matching
 * one. Start handlers run only during this component's Start, so one registered afterwards never
 * fires. Keys must be unique within each dictionary, because Add throws on a duplicate.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameBehaviour : MonoBehaviour
{
    private Dictionary<string, StartEventHandler> _startDic;
    private Dictionary<string, UpdateFrameEventHandler> _updateDic;
    private Dictionary<string, DestroyEventHandler> _destroyDic;


    // Start is called before the first frame update
    void Start()
    {
        InitDic();
        // If a handler adds or removes a key in the dictionary being looped over, the loop throws
        // InvalidOperationException. Registration changes must therefore happen outside these
        // loops.
        foreach (KeyValuePair<string, StartEventHandler> item in _startDic)
        {
            item.Value.Invoke();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Every update handler runs each frame, in dictionary order, which is not a defined
        // registration order.
        foreach (KeyValuePair<string, UpdateFrameEventHandler> item in _updateDic)
        {
            item.Value.Invoke();
        }
    }

    private void OnDestroy()
    {
        foreach (KeyValuePair<string, DestroyEventHandler> item in _destroyDic)
        {
            item.Value.Invoke();
        }
    }

    /// <summary>
    /// Creates only the dictionaries still missing, so handlers added before Start are kept.
    /// </summary>
    public void InitDic()
    {
        if (_startDic == null)
        {
            _startDic = new Dictionary<string, StartEventHandler>();
        }
        if (_updateDic == null)
        {
            _updateDic = new Dictionary<string, UpdateFrameEventHandler>();
        }
        if (_destroyDic == null)
        {
            _destroyDic = new Dictionary<string, DestroyEventHandler>();
        }
    }

    public void AddStartHandler(string key, StartEventHandler handler)
    {
        if (_startDic == null)
        {
            _startDic = new Dictionary<string, StartEventHandler>();
        }

        _startDic.Add(key, handler);
    }

    /// <summary>
    /// A missing key is ignored.
    /// </summary>
    public void RemoveStartHandler(string key)
    {
        _startDic.Remove(key);
    }


    public void AddUpdateFrameHandler(string key, UpdateFrameEventHandler handler)
    {
        if (_updateDic == null)
        {
            _updateDic = new Dictionary<string, UpdateFrameEventHandler>();
        }
        _updateDic.Add(key, handler);
    }

    public void RemoveUpdateFrameHandler(string key)
    {
        _updateDic.Remove(key);
    }

    public void AddDestroyHandler(string key, DestroyEventHandler handler)
    {
        if (_destroyDic == null)
        {
            _destroyDic = new Dictionary<string, DestroyEventHandler>();
        }
        _destroyDic.Add(key, handler);
    }

    public void RemoveDestroyHandler(string key)
    {
        _destroyDic.Remove(key);
    }
}
