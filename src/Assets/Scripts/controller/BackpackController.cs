/*
 * Owns the backpack model and turns the four craft slots into a crafted item. Convert builds a
 * Normal recipe key from the ids and looks it up. On a match it empties craft slots 0 to 3, puts a
 * new item made from the recipe id into slot 4 and fires ConvertResSuccess.
 */
using UnityEngine;

public class BackpackController {

    private BackpackModel _model;

    public BackpackController() {
        _model = new BackpackModel();
    }

    public BackpackModel GetModel() {
        if (_model == null) {
            _model = new BackpackModel();
        }
        return _model;
    }

    public void ShowBackPackLayer() {
        BackpackLayer backpackLayer = new BackpackLayer(null);
        backpackLayer.Init();
    }

    public void Clear() {
        _model = null;
        if (_model == null) {
            _model = new BackpackModel();
        }
    }

    public void Convert(int[] resArray) {
        // resArray needs at least four entries, with -1 for empty slots as RecipeCfg uses, or the
        // key cannot match.
        string stringKey = RecipeCfg.GenStringKey(resArray, GameEnum.RecipeType.Normal);
        RecipeCfg recipeCfg = CfgController.GetInstance().GetRecipeCfgByStringKey(stringKey);

        if (recipeCfg != null) {

            for (int i = 0; i < 4; i++) {
                _model.SetResByType2Index(null, GameEnum.BackpackType.Craft, i);
            }
            // The recipe's own id is the id of the item produced.
            Res res = ModelFactory.GenResItem(recipeCfg._id);

            _model.SetResByType2Index(res, GameEnum.BackpackType.Craft, 4);

            EventController.TriggerEvent(EventName.ConvertResSuccess);
        } else {
            DebugPrintController.GetInstance().ShowPrint("没有对应的配方", LogType.Log);
        }
    }
}
