/*
 * Drives one AI character's view built from a shared prefab. The constructor loads the prefab into
 * a static field once, instantiates it and binds its AIBehaviour to the given AIPerson.
 * InitByAIPerson can later rebind the same object to another person, which lets pooled views be
 * reused. The other methods pass position, hurt, clean and reset calls to that AIBehaviour.
 */
using UnityEngine;

public class AIPersonCtrl : BaseCtrl
{
    public static Object _monsterPrefab;
    AIPerson _aiPerson;
    AIBehaviour _aiBehaviour;
    SpriteRenderer _spriteRender;

    public AIPersonCtrl(AIPerson aiPerson)
    {
        //初始化预制体
        InitPrefab();
        _gameObject = GameObject.Instantiate(_monsterPrefab) as GameObject;
        InitByAIPerson(aiPerson);
    }
    public static void InitPrefab()
    {
        // The prefab is loaded only while the static field is null, so every later instance reuses
        // the cached asset.
        if (_monsterPrefab == null)
        {
            _monsterPrefab = Resources.Load<Object>(ResourceName.PFB_AICHARACTERPRE);
        }
    }
    public void InitByAIPerson(AIPerson aiPerson)
    {
        _aiPerson = aiPerson;
        _aiBehaviour = _gameObject.GetComponent<AIBehaviour>();
        _aiBehaviour.SetAIPerson(_aiPerson);
        _aiBehaviour.SetGameObjectPos(_aiPerson.ViewPos);
    }
    public void RefreshPosition()
    {
        _aiBehaviour.SetGameObjectPos(_aiPerson.ViewPos);
    }
    public void ShowHurt()
    {
        _aiBehaviour.ShowHurt();
    }


    public void Clean()
    {
        _aiBehaviour.Clean();
    }
    public void Reset()
    {
        _aiBehaviour.Reset();
    }
}
