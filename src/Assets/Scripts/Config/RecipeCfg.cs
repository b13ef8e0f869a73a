/*
 * Config record for a crafting recipe. Up to nine ingredient ids load into separate fields.
 * InitComplete then packs them into a slot array, treating any id of zero or less as an empty slot
 * (-1), and builds a string key from that array. The static GenStringKey is the same key builder
 * the backpack applies to the player's craft grid, so recipes are found by comparing keys. Normal
 * recipes use slots 0 to 3 only, and Senior recipes use all nine.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class RecipeCfg : BaseCfg {

    private static bool _isInitFieldName = false;

    private static Dictionary<string, string> _fieldNamePairs;

    

    public GameEnum.RecipeType _recipeType;
    public int _recipeTypeInt;

    public int _res0;
    public int _res1;
    public int _res2;
    public int _res3;

    public int _res4;
    public int _res5;
    public int _res6;
    public int _res7;
    public int _res8;

    private int[] _resArray;
    private string _stringKey;

    public RecipeCfg() {
        if (!_isInitFieldName) {
            InitFieldName();
            _isInitFieldName = true;
        }

        // Every slot starts empty (-1), so slots 4 to 8 stay -1 for Normal recipes.
        _resArray = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };
    }

    private static void InitFieldName() {
        _fieldNamePairs = new Dictionary<string, string>();

        _fieldNamePairs.Add("Recipe_Id", "_id");
        _fieldNamePairs.Add("Recipe_Name", "_name");
        _fieldNamePairs.Add("Recipe_Type", "_recipeTypeInt");

        _fieldNamePairs.Add("Res_0", "_res0");
        _fieldNamePairs.Add("Res_1", "_res1");
        _fieldNamePairs.Add("Res_2", "_res2");
        _fieldNamePairs.Add("Res_3", "_res3");

        _fieldNamePairs.Add("Res_4", "_res4");
        _fieldNamePairs.Add("Res_5", "_res5");
        _fieldNamePairs.Add("Res_6", "_res6");
        _fieldNamePairs.Add("Res_7", "_res7");
        _fieldNamePairs.Add("Res_8", "_res8");
    }

    public override void InitComplete() {
        // The cast does no range check; a value outside Normal and Senior matches neither branch
        // of GenStringKey, so the key comes out empty.
        _recipeType = (GameEnum.RecipeType)_recipeTypeInt;
        _resArray[0] = _res0 > 0 ? _res0 : -1;
        _resArray[1] = _res1 > 0 ? _res1 : -1;
        _resArray[2] = _res2 > 0 ? _res2 : -1;
        _resArray[3] = _res3 > 0 ? _res3 : -1;

        if (_recipeType == GameEnum.RecipeType.Senior) {
            _resArray[4] = _res4 > 0 ? _res4 : -1;
            _resArray[5] = _res5 > 0 ? _res5 : -1;
            _resArray[6] = _res6 > 0 ? _res6 : -1;
            _resArray[7] = _res7 > 0 ? _res7 : -1;
            _resArray[8] = _res8 > 0 ? _res8 : -1;
        }

        _stringKey = GenStringKey(_resArray, _recipeType);
    }




    public GameEnum.RecipeType RecipeType { get { return _recipeType; } }
    public string StringKey { get { return _stringKey; } }


    public int GetResIdByIndex(int index) {
        // Any index outside 0 to 8 returns -1, the same value as an empty slot.
        if (index >= 0 && index < 9) {
            return _resArray[index];
        }
        return -1;
    }

    /// <summary>
    /// Each id is followed by '_', the last one included: Normal [3, -1, -1, 5] gives "3_-1_-1_5_".
    /// Senior keys have nine parts, so they never equal a Normal key.
    /// </summary>
    public static string GenStringKey(int[] resArray, GameEnum.RecipeType recipeType) {
        StringBuilder sb = new StringBuilder();
        switch (recipeType) {
            case GameEnum.RecipeType.Normal:
                for (int i = 0; i < 4; i++) {
                    sb.Append(resArray[i].ToString());
                    if (i != 4)
                        sb.Append('_');
                }
                break;
            case GameEnum.RecipeType.Senior:
                for (int i = 0; i < 9; i++) {
                    sb.Append(resArray[i].ToString());
                    if (i != 9)
                        sb.Append('_');
                }
                break;
        }
        return sb.ToString();
    }

    public override string GetFieldName(string xmlName) {
        if (_fieldNamePairs.ContainsKey(xmlName))
            return _fieldNamePairs[xmlName];
        Debug.LogError("_fieldNamePairs. not ContainsKey(xmlName");
        return null;
    }
}
