using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

//ViewFactory单例
public static class ViewFactory
{
    //预制资源Prefab字典
    public static Dictionary<string, Object> _objectPrefabDic = new Dictionary<string, Object>();

    //Atlas资源Sprite字典
    public static Dictionary<string, Sprite> _spriteDic = new Dictionary<string, Sprite>();

    //图集Atlas字典
    public static Dictionary<string, UnityEngine.U2D.SpriteAtlas> _atlasDic = new Dictionary<string, UnityEngine.U2D.SpriteAtlas>();
}
