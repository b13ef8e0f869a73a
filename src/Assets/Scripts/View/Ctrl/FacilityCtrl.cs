/*
 * Creates facility objects in the scene from a prefab that is loaded once and shared by all
 * instances. Only the constructor that takes a Facility sets the sprite and the SortingGroup, and
 * RefreshSortingLayer needs that SortingGroup.
 */
using UnityEngine;
using UnityEngine.Rendering;
public class FacilityCtrl : BaseCtrl
{
    public static Object _facilityPrefab;
    private Facility _facility;
    private SpriteRenderer _spriteRender;
    private SortingGroup _sortingGroup; 

    public FacilityCtrl()
    {
        InitPrefab();
        _gameObject = Object.Instantiate(_facilityPrefab) as GameObject;
    }

    public FacilityCtrl(Facility facility)
    {
        InitPrefab();
        _facility = facility;
        _gameObject = Object.Instantiate(_facilityPrefab) as GameObject;
        _spriteRender = _gameObject.transform.Find("FacilitySprite").GetComponent<SpriteRenderer>();
        _spriteRender.sprite = SpriteTool.GetMapFacilitySpriteById(_facility.Id);
        _sortingGroup = _gameObject.GetComponent<SortingGroup>();
    }

    public FacilityCtrl(Transform parent)
    {
        InitPrefab();
        _gameObject = Object.Instantiate(_facilityPrefab, parent) as GameObject;
    }

    public static void InitPrefab()
    {
        if (_facilityPrefab == null)
        {
            _facilityPrefab = Resources.Load<Object>(ResourceName.PFB_FACILITYPRE);
        }      
    }

    public void RefreshSortingLayer()
    {
        // Objects lower on screen get a higher sorting order, so they draw in front. For example,
        // y = 1.234 gives floor(-123.4) = -124.
        _sortingGroup.sortingOrder = Mathf.FloorToInt(-_gameObject.transform.position.y * 100);
    }

}
