/*
 * Holds the player's items in four slot maps (main pack, quick bar, equipment and crafting), each
 * keyed by slot index, and offers lookups, writes, stacking pickup and consumption over them.
 * Callers address a slot by backpack type plus index. The getters hand back the live dictionaries,
 * so changes made through them alter the model directly. Pickup fills only the main pack, while
 * SubRes and ConsumeResById search the quick bar and the main pack. GenArchiveItems and
 * AddArchivePackRes turn slot contents into save records and back, and equipment writes also pass
 * the change on to the player through PlayerController.
 */
using System.Collections.Generic;
using UnityEngine;

public class BackpackModel
{
    /// <summary>
    /// Main pack slots; AddRes only uses indices 0 to 26.
    /// </summary>
    private Dictionary<int, Res> _packDic;
    /// <summary>
    /// Quick bar slots; InitRes leaves gaps in the indices, so a missing key just means an empty
    /// slot.
    /// </summary>
    private Dictionary<int, Res> _quickDic;
    /// <summary>
    /// Equipment slots; GetEquipmentByType maps helmet, suit, legging and boot to indices 0, 1, 2
    /// and 3.
    /// </summary>
    private Dictionary<int, Res> _equipDic;
    private Dictionary<int, Res> _craftDic;

    public BackpackModel()
    {
        _packDic = new Dictionary<int, Res>();
        _quickDic = new Dictionary<int, Res>();
        _equipDic = new Dictionary<int, Res>();
        _craftDic = new Dictionary<int, Res>();
    }

    /// <summary>
    /// Seeds the starting items. Dictionary.Add throws on a key that is already present, so this
    /// must run once on a fresh model, and not after AddArchivePackRes has filled the same slots.
    /// </summary>
    public void InitRes()
    {
        _quickDic.Add(0, new Weapon(1001, 100));
        _quickDic.Add(1, new Shield(2001, 100));
        _quickDic.Add(2, new Weapon(1002, 100));
        _quickDic.Add(3, new Weapon(1003, 100));
        _quickDic.Add(6, new Food(5001, 10));

        _packDic.Add(0, new RawMaterial(4510, 5));
    }

    public Dictionary<int, Res> GetPackRes()
    {
        return _packDic;
    }

    public Dictionary<int, Res> GetQuickRes()
    {
        return _quickDic;
    }

    public Dictionary<int, Res> GetEquipRes()
    {
        return _equipDic;
    }

    public Dictionary<int, Res> GetCraftRes()
    {
        return _craftDic;
    }

    /// <summary>
    /// Returns the item in the given slot, or null when the slot is empty or the backpack type is
    /// not handled.
    /// </summary>
    public Res GetResByType2Index(GameEnum.BackpackType packType, int index)
    {
        switch (packType)
        {
            case GameEnum.BackpackType.Pack:
                if (_packDic.ContainsKey(index))
                {
                    return _packDic[index];
                }
                break;
            case GameEnum.BackpackType.Quick:
                if (_quickDic.ContainsKey(index))
                {
                    return _quickDic[index];
                }
                break;
            case GameEnum.BackpackType.Equip:
                if (_equipDic.ContainsKey(index))
                {
                    return _equipDic[index];
                }
                break;
            case GameEnum.BackpackType.Craft:
                if (_craftDic.ContainsKey(index))
                {
                    return _craftDic[index];
                }
                break;
            default:
                break;
        }

        return null;
    }

    /// <summary>
    /// Writes a slot. A null res, or one with a count of zero or less, empties the slot; otherwise
    /// it replaces whatever was there. Emptying a slot that is already empty is not an error.
    /// </summary>
    public void SetResByType2Index(Res res, GameEnum.BackpackType packType, int index)
    {
        switch (packType)
        {
            case GameEnum.BackpackType.Pack:

                if (res == null || res.Count <= 0)
                {
                    if (_packDic.ContainsKey(index))
                    {
                        _packDic.Remove(index);
                    }
                }
                else
                {
                    _packDic[index] = res;
                }
                break;
            case GameEnum.BackpackType.Quick:
                if (res == null || res.Count <= 0)
                {
                    if (_quickDic.ContainsKey(index))
                    {
                        _quickDic.Remove(index);
                    }
                }
                else
                {
                    _quickDic[index] = res;
                }
                break;
            case GameEnum.BackpackType.Equip:
                if (res == null || res.Count <= 0)
                {
                    if (_equipDic.ContainsKey(index))
                    {
                        _equipDic.Remove(index);
                    }
                    // Equipment slots also drive the player's worn gear, so the player is told to
                    // unequip this index even when the slot was already empty.
                    PlayerController.GetInstance().Player.UnEquipRes(index);
                }
                else
                {
                    _equipDic[index] = res;
                    // Keeps the player's worn gear in step with the slot that was just written.
                    PlayerController.GetInstance().Player.EquipRes(index, res as Equipment);
                }
                break;
            case GameEnum.BackpackType.Craft:
                if (res == null || res.Count <= 0)
                {
                    if (_craftDic.ContainsKey(index))
                    {
                        _craftDic.Remove(index);
                    }
                }
                else
                {
                    _craftDic[index] = res;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns true whenever the key exists, even if the value stored under it is null.
    /// </summary>
    public bool HasItem(GameEnum.BackpackType packType, int index)
    {
        switch (packType)
        {
            case GameEnum.BackpackType.Pack:
                return _packDic.ContainsKey(index);
            case GameEnum.BackpackType.Quick:
                return _quickDic.ContainsKey(index);
            case GameEnum.BackpackType.Equip:
                return _equipDic.ContainsKey(index);
            case GameEnum.BackpackType.Craft:
                return _craftDic.ContainsKey(index);
            default:
                return false;
        }
    }

    /// <summary>
    /// Equipment type picks a fixed slot: Helmet uses 0, Suit 1, Legging 2 and Boot 3. Returns null
    /// when that slot is empty or the type is not listed.
    /// </summary>
    public Res GetEquipmentByType(GameEnum.EquipmentType eType)
    {
        switch (eType)
        {
            case GameEnum.EquipmentType.Helmet:
                if (_equipDic.ContainsKey(0))
                {
                    return _equipDic[0];
                }
                else
                {
                    return null;
                }
            case GameEnum.EquipmentType.Suit:
                if (_equipDic.ContainsKey(1))
                {
                    return _equipDic[1];
                }
                else
                {
                    return null;
                }
            case GameEnum.EquipmentType.Legging:
                if (_equipDic.ContainsKey(2))
                {
                    return _equipDic[2];
                }
                else
                {
                    return null;
                }
            case GameEnum.EquipmentType.Boot:
                if (_equipDic.ContainsKey(3))
                {
                    return _equipDic[3];
                }
                else
                {
                    return null;
                }
            default:
                return null;
        }
    }

    /// <summary>
    /// Lowers the given item's count by count. It searches the quick bar first and then the main
    /// pack for the slot whose value == res. For example, 5 minus 2 leaves 3, while 5 minus 5 or
    /// more removes the slot. An item found in neither map is left unchanged.
    /// </summary>
    public void SubRes(Res res, int count)
    {
        foreach (var item in _quickDic)
        {
            if (item.Value == res)
            {
                int leftCount = res.Count - count;
                if (leftCount <= 0)
                {
                    _quickDic.Remove(item.Key);
                }
                else
                {
                    res.SetCount(leftCount);
                }
                // Returning right after Remove keeps the foreach from carrying on over a changed
                // dictionary.
                return;
            }
        }

        foreach (var item in _packDic)
        {
            if (item.Value == res)
            {
                int leftCount = res.Count - count;
                if (leftCount <= 0)
                {
                    _packDic.Remove(item.Key);
                }
                else
                {
                    res.SetCount(leftCount);
                }
                return;
            }
        }
    }

    /// <summary>
    /// Picks res up into the main pack and returns how many units did not fit. Slots 0 to 26 are
    /// walked in order. A slot holding the same kind of item is topped up to its stack limit, a
    /// slot holding a different item is skipped, and an empty slot takes a full-stack clone or, for
    /// the final part, the res object itself. Example: 25 units with a limit of 10 and an empty
    /// pack put clones of 10 into slots 0 and 1, then res itself with 5 into slot 2, and return 0.
    /// </summary>
    public int AddRes(Res res)
    {
        int resCount = res.Count;
        for (int i = 0; resCount > 0 && i < 27; i++)
        {
            if (_packDic.ContainsKey(i) && _packDic[i] != null)
            {
                if (_packDic[i].IsSameRes(res))
                {
                    // Room left in this stack. A stack of 7 with a limit of 10 takes 3, and the
                    // remaining units move on to later slots.
                    int leftOverlap = _packDic[i].GetLeftOverlap();
                    if (leftOverlap >= resCount)
                    {
                        DebugPrintController.GetInstance().ShowPrint("已经有了 全部拾取", LogType.Log);
                        _packDic[i].AddCount(resCount);
                        resCount = 0;
                    }
                    else
                    {
                        DebugPrintController.GetInstance().ShowPrint("已经有了 部分拾取", LogType.Log);

                        _packDic[i].AddCount(leftOverlap);
                        resCount -= leftOverlap;
                    }
                }
            }
            else
            {
                // Stack limit for one slot.
                int overlap = res.GetOverlap();
                if (resCount > overlap)
                {
                    // More than one stack is still to place, so a clone holding a full stack fills
                    // this slot and res keeps the rest.
                    Res cloneRes = res.GenClone();
                    cloneRes.SetCount(overlap);
                    res.SetCount(resCount - overlap);

                    DebugPrintController.GetInstance().ShowPrint("之前没有 部分拾取", LogType.Log);
                    _packDic.Add(i, cloneRes);

                    DebugPrintController.GetInstance().ShowPrint("overlap:" + overlap + " resCount:" + resCount, LogType.Log);
                    resCount -= overlap;
                }
                else
                {
                    DebugPrintController.GetInstance().ShowPrint("之前没有 全部拾取", LogType.Log);
                    // The remainder fits, so res itself is stored with its count set to what is
                    // left. From here on the caller's object lives in the pack.
                    res.SetCount(resCount);
                    _packDic.Add(i, res);
                    resCount = 0;
                }
            }
        }
        // Non-zero only when every one of the 27 slots was full or held a different item.
        return resCount;
    }

    /// <summary>
    /// Builds a save record for every non-null slot, in the order main pack, quick bar, equipment,
    /// crafting. Each record is tagged with its backpack type and index so AddArchivePackRes can
    /// put it back in place.
    /// </summary>
    public List<ArchiveItem> GenArchiveItems()
    {
        List<ArchiveItem> archiveItems = new List<ArchiveItem>();
        foreach (var item in _packDic)
        {
            if (item.Value != null)
            {
                ArchivePackRes pRes = item.Value.GenArchivePackRes(GameEnum.BackpackType.Pack, item.Key);
                archiveItems.Add(pRes);
            }
        }
        foreach (var item in _quickDic)
        {
            if (item.Value != null)
            {
                ArchivePackRes pRes = item.Value.GenArchivePackRes(GameEnum.BackpackType.Quick, item.Key);
                archiveItems.Add(pRes);
            }
        }
        foreach (var item in _equipDic)
        {
            if (item.Value != null)
            {
                ArchivePackRes pRes = item.Value.GenArchivePackRes(GameEnum.BackpackType.Equip, item.Key);
                archiveItems.Add(pRes);
            }
        }
        foreach (var item in _craftDic)
        {
            if (item.Value != null)
            {
                ArchivePackRes pRes = item.Value.GenArchivePackRes(GameEnum.BackpackType.Craft, item.Key);
                archiveItems.Add(pRes);
            }
        }

        return archiveItems;
    }

    /// <summary>
    /// Restores one saved slot. Null records, and records that produce no item, are logged and
    /// ignored. An index that is already taken makes Dictionary.Add throw, so records must be
    /// loaded into an empty model.
    /// </summary>
    public void AddArchivePackRes(ArchivePackRes packRes)
    {
        if (packRes == null)
        {
            Debug.LogError("AddArchivePackRes packRes is null");
            return;
        }
        Res itemRes = packRes.GenRes();
        if (itemRes == null)
        {
            Debug.LogError("AddArchivePackRes packRes.GenRes() return null");
            return;
        }

        switch (packRes.PackType)
        {
            case GameEnum.BackpackType.Pack:
                _packDic.Add(packRes.Index, packRes.GenRes());
                break;
            case GameEnum.BackpackType.Quick:
                _quickDic.Add(packRes.Index, packRes.GenRes());
                break;
            case GameEnum.BackpackType.Equip:
                _equipDic.Add(packRes.Index, packRes.GenRes());
                break;
            case GameEnum.BackpackType.Craft:
                _craftDic.Add(packRes.Index, packRes.GenRes());
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Uses up one unit of the first item with the given id, searching the main pack and then the
    /// quick bar. Returns false if no match has a positive count. A slot that reaches zero is
    /// removed, and the method returns at once so the foreach never continues over the changed
    /// dictionary.
    /// </summary>
    public bool ConsumeResById(int resId)
    {
        foreach (var item in _packDic)
        {
            if (item.Value.Id == resId)
            {
                if (item.Value.Count > 0)
                {
                    item.Value.SetCount(item.Value.Count - 1);

                    if (item.Value.Count <= 0)
                    {
                        _packDic.Remove(item.Key);
                    }
                    return true;
                }
            }
        }

        foreach (var item in _quickDic)
        {
            if (item.Value.Id == resId)
            {
                if (item.Value.Count > 0)
                {
                    item.Value.SetCount(item.Value.Count - 1);

                    if (item.Value.Count <= 0)
                    {
                        _quickDic.Remove(item.Key);
                    }
                    return true;
                }
            }
        }

        return false;
    }
}
