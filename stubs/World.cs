// Stand-in for the Unity engine (not Unity itself): assets, rendering and audio holders (which draw and play nothing),
// camera, grid and tilemaps, 2D bodies and colliders (no physics is simulated), input, layers, web requests and ads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Most members just hold a value or do nothing. Resources caches one object for each type and
    /// path, ViewData builds prefab hierarchies from text lines, and a shown ad reports Finished
    /// from a frame-end tick.
    /// </summary>
    public class Sprite : Object { }
    public class Material : Object { }
    public class AudioClip : Object { }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public class MeshRenderer : Renderer { }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; }
        public Vector2[] uv { get; set; }
        public int[] triangles { get; set; }
        public void RecalculateNormals() { }
    }
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; } = new Mesh();
        internal override void AfterClone() { mesh = new Mesh(); }
    }

    public class Animator : Behaviour
    {
        public float speed { get; set; } = 1f;
        public void SetBool(string name, bool value) { }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop is called, unlike Unity, where it turns false once the
        /// clip has finished playing.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
    }

    public class Camera : Behaviour
    {
        internal static float pixelsPerUnit = 72f;
        public static Camera main { get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); } }

        /// <summary>Screen pixels (origin bottom left, screen centre at the camera) to world units.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            // A fixed 72 pixels per unit around the camera position is used and z is passed
            // through, while Unity maps points through the camera's projection.
            return new Vector3(c.x + (p.x - Screen.width / 2f) / pixelsPerUnit, c.y + (p.y - Screen.height / 2f) / pixelsPerUnit, p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) * pixelsPerUnit + Screen.width / 2f, (p.y - c.y) * pixelsPerUnit + Screen.height / 2f, p.z - c.z);
        }
    }

    public class Screen
    {
        /// <summary>
        /// The screen size is fixed at 1280 by 720 here, while Unity reports the actual window
        /// size.
        /// </summary>
        public static int width { get; } = 1280;
        public static int height { get; } = 720;
    }

    public class Grid : Behaviour
    {
        public Vector3 cellSize { get; set; } = new Vector3(1, 1, 0);
        public Vector3 CellToWorld(Vector3Int cell)
        {
            Vector3 s = cellSize;
            return transform.TransformPoint(new Vector3(cell.x * s.x, cell.y * s.y, 0));
        }
        public Vector3Int WorldToCell(Vector3 world)
        {
            Vector3 p = transform.InverseTransformPoint(world), s = cellSize;
            return new Vector3Int((int)Math.Floor(p.x / s.x + 1e-4f), (int)Math.Floor(p.y / s.y + 1e-4f), 0);
        }
    }

    public class Rigidbody2D : Component
    {
        public float mass { get; set; } = 1f;
        public float inertia { get; set; }
        public Vector2 velocity { get; set; }
        public Vector2 position { get { return transform.position; } set { transform.position = new Vector3(value.x, value.y, transform.position.z); } }
        public void AddForce(Vector2 force) { velocity += force / mass * Time.step; }
        public void AddRelativeForce(Vector2 force) { AddForce(transform.rotation * (Vector3)force); }
        /// <summary>
        /// Torque is ignored in this stub, unlike Unity, where it changes the body's angular
        /// velocity.
        /// </summary>
        public void AddTorque(float torque) { }
        internal void Move(float dt) { if (velocity != Vector2.zero) position += velocity * dt; }
    }

    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class CircleCollider2D : Collider2D { public float radius { get; set; } = 0.5f; }
    public class PolygonCollider2D : Collider2D { public Vector2[] points { get; set; } }

    public class Collision2D
    {
        public GameObject gameObject { get; internal set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
    }

    /// <summary>No physics is simulated: a ray meets nothing.</summary>
    public class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return new RaycastHit2D(); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) { return new RaycastHit2D(); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) { return new RaycastHit2D(); }
    }

    public struct LayerMask
    {
        private static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
        public static int NameToLayer(string layerName)
        {
            int i = names.IndexOf(layerName);
            // An unknown or empty name is added as a new layer here, while Unity returns -1 for
            // it.
            if (i >= 0 && layerName != "") return i;
            names.Add(layerName);
            return names.Count - 1;
        }
        public static string LayerToName(int layer) { return layer >= 0 && layer < names.Count ? names[layer] : ""; }
        public static int GetMask(params string[] layerNames) { return layerNames.Aggregate(0, (m, n) => m | 1 << NameToLayer(n)); }
    }

    public enum KeyCode { A = 97, D = 100, J = 106, L = 108, S = 115, W = 119 }

    public class Input
    {
        public static Vector3 mousePosition { get; set; }
        /// <summary>
        /// Buttons and keys never read as pressed in this stub, unlike Unity, which reports the
        /// real input state.
        /// </summary>
        public static bool GetButtonUp(string buttonName) { return false; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
    }

    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }

    /// <summary>The game's missing assets: each path gives one blank placeholder.</summary>
    public class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(GameObject)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            bool prefab = systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(GameObject);
            string key = (prefab ? "prefab:" : systemTypeInstance.Name + ":") + path;
            // A path with no asset still gives an object here, where Unity returns null.
            if (loaded.TryGetValue(key, out Object o)) return o;
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (prefab) o = ViewData.Load(path) ?? new GameObject(true, true, true) { name = name };
            else if (!systemTypeInstance.IsAbstract) { o = (Object)Activator.CreateInstance(systemTypeInstance, true); o.name = name; }
            return loaded[key] = o;
        }
    }

    /// <summary>Plain view data standing for a prefab's content: Assets/Resources/PATH.txt, a line each:
    /// "CHILD/PATH rect X Y WIDTH HEIGHT" (anchored position and size, centre anchored), "CHILD/PATH grid CELLX CELLY",
    /// "CHILD/PATH layer NAME", "CHILD/PATH tag NAME" or "CHILD/PATH component TYPE" ("." is the root).</summary>
    internal static class ViewData
    {
        internal static GameObject Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources", path + ".txt");
            if (!File.Exists(file)) return null;
            var root = new GameObject(true, true, true) { name = path.Substring(path.LastIndexOf('/') + 1) };
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 3 || f[0].StartsWith("#")) continue;
                Transform t = f[0] == "." ? root.transform : root.transform.Find(f[0]);
                if (f[1] == "layer") { t.gameObject.layer = LayerMask.NameToLayer(f[2]); continue; }
                if (f[1] == "tag") { t.gameObject.tag = f[2]; continue; }
                if (f[1] == "component") { t.gameObject.AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(f[2])).First(x => x != null)); continue; }
                float[] n = f.Skip(2).Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                if (f[1] == "grid") t.GetComponent<Grid>().cellSize = new Vector3(n[0], n[1], 0);
                else
                {
                    var rect = (RectTransform)t;
                    rect.anchoredPosition = new Vector2(n[0], n[1]);
                    rect.sizeDelta = new Vector2(n[2], n[3]);
                }
            }
            return root;
        }
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        /// <summary>
        /// Any name gives a new sprite here, where Unity returns null for a name that is not in the
        /// atlas.
        /// </summary>
        public Sprite GetSprite(string name) { return new Sprite { name = name }; }
    }
}

namespace UnityEngine.Rendering
{
    public class SortingGroup : Behaviour
    {
        public int sortingOrder { get; set; }
    }
}

namespace UnityEngine.Tilemaps
{
    public abstract class TileBase : ScriptableObject { }

    public class Tile : TileBase
    {
        public Sprite sprite { get; set; }
    }

    public class Tilemap : Behaviour
    {
        private Dictionary<Vector3Int, TileBase> _tiles = new Dictionary<Vector3Int, TileBase>();
        public int tileCount { get { return _tiles.Count; } }
        public bool HasTile(Vector3Int position) { return _tiles.ContainsKey(position); }
        public void SetTile(Vector3Int position, TileBase tile)
        {
            if (tile == null) _tiles.Remove(position);
            else _tiles[position] = tile;
        }
        public void ClearAllTiles() { _tiles.Clear(); }
        internal override void AfterClone() { _tiles = new Dictionary<Vector3Int, TileBase>(_tiles); }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    /// <summary>Reads a local file (the game only asks for its own streaming assets).</summary>
    public class UnityWebRequest
    {
        private string _url;
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get { return false; } }
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest { _url = uri }; }
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            string path = _url.StartsWith("file://") ? _url.Substring(7) : _url;
            if (File.Exists(path)) downloadHandler.text = File.ReadAllText(path);
            else isNetworkError = true;
            return new UnityWebRequestAsyncOperation();
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    /// <summary>An ad service, not rebuilt: an ad "plays" for some frames, then reports Finished.</summary>
    public class Advertisement
    {
        internal static int adFrames = 10;
        private static Action<ShowResult> _playing;
        private static int _left;

        public static bool isInitialized { get; private set; }
        public static void Initialize(string gameId) { isInitialized = true; }
        public static bool IsReady(string placementId = null) { return isInitialized && _playing == null; }
        public static void Show(ShowOptions showOptions) { Show(null, showOptions); }
        public static void Show(string placementId, ShowOptions showOptions)
        {
            Action<ShowResult> callback = showOptions?.resultCallback ?? (r => { });
            if (_playing != null) { callback(ShowResult.Failed); return; }
            _playing = callback;
            _left = adFrames;
            Engine.frameEnd -= Tick;
            Engine.frameEnd += Tick;
        }
        private static void Tick()
        {
            if (_playing == null || --_left > 0) return;
            Action<ShowResult> done = _playing;
            _playing = null;
            done(ShowResult.Finished);
        }
    }
}
