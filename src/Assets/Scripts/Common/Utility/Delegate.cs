/// <summary>
/// Declares callback delegate types used across the game: one-argument handlers for a string,
/// vector, int, float, collider, map tile, AI person, player, monster or loaded XML document, plus
/// parameterless event handlers and one taking a resource with a map tile.
/// </summary>
public delegate void OnStringCallBack (string str);

public delegate void OnVector2Handler (UnityEngine.Vector2 vector);

public delegate void OnIntHandler (int value);

public delegate void OnFloatHandler (float value);

public delegate void NormalEventHandler ();

public delegate void OnMapTileResHandler (Res res,MapTile mapTile);

public delegate void OnTriggerCallBack (UnityEngine.Collider2D collider);

public delegate void OnUpdateCallBack (float deltaTime);

public delegate void UpdateFrameEventHandler ();

public delegate void StartEventHandler ();

public delegate void OnMapTileCallBack(MapTile mapTile);

public delegate void OnAIPersonCallBack(AIPerson aiPerson);

public delegate void OnPlayerCallBack (Player player);

public delegate void OnMonsterCallBack (Monster monster);

public delegate void OnReadXmlCallBack (System.Xml.XmlDocument doc);

public delegate void OnMonsterSubHp ();
