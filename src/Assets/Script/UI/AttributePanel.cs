/*
 * Shows ten rows of player attributes, each a localized name and a value label, read from the
 * current player's PersonAttribute. Rows 1 to 3 also get add buttons for strength, agility and
 * intelligence; each handler spends a point only when at least one is left, then redraws every
 * value.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;

public class AttributePanel : BaseView {
    /// <summary>
    /// Index i names the row "Attribute"+i in the prefab and matches the slot order Refresh writes:
    /// 0 is unspent points, 9 is attack speed.
    /// </summary>
    private static string[] attributeNameKeyArray = new string[]{
        LocalizationKey.GiftPoint,
        LocalizationKey.Strength,
        LocalizationKey.Agility,
        LocalizationKey.Intelligence,
        LocalizationKey.HP,
        LocalizationKey.Weight,
        LocalizationKey.PhysicalArmour,
        LocalizationKey.MagicArmour,
        LocalizationKey.WalkSpeed,
        LocalizationKey.AttackSpeed
    };
    /// <summary>
    /// Value labels keyed by row index 0 to 9, filled once by InitObjects and rewritten by Refresh.
    /// </summary>
    private Dictionary<int,Text> _attributeValueDic;
    public AttributePanel(Transform parent) {
        _view = GameObject.Instantiate(Resources.Load(ResourceName.PFB_ATTRIBUTEPANEL, typeof(GameObject)),parent.transform) as GameObject; 
        InitObjects();
        Refresh();
    }

    private void InitObjects() {
        _attributeValueDic = new Dictionary<int,Text>();
        // The bound 10 must match both the key array length and the number of Attribute rows in
        // the prefab, or the array index or Find fails.
        for(int i = 0; i < 10; i++) {
            Transform tempView = _view.transform.Find("Attribute" + i);
            Text nameLabel = tempView.transform.Find("AttributeText").GetComponent<Text>();
            Text valueLabel = tempView.transform.Find("AttributeValue").GetComponent<Text>();
            nameLabel.text =  LocalizationTool.GetInstance().GetStringByKey(attributeNameKeyArray[i]);
            _attributeValueDic[i] = valueLabel;
            // Only rows 1, 2 and 3 look up an AttributeBtn; other rows are not searched for one.
            if (i == 1) {
                Button addButton = tempView.transform.Find("AttributeBtn").GetComponent<Button>();
                addButton.onClick.AddListener(OnAddStrengthClick);
            }
            else if (i == 2) {
                Button addButton = tempView.transform.Find("AttributeBtn").GetComponent<Button>();
                addButton.onClick.AddListener(OnAddAgilityClick);
            } 
            else if (i == 3) {
                Button addButton = tempView.transform.Find("AttributeBtn").GetComponent<Button>();
                addButton.onClick.AddListener(OnAddIntelligenceClick);
            } 
        }
    }

    private void Refresh() {
        PersonAttribute attribute = PlayerController.GetInstance().Player.Person.Attribute;
        _attributeValueDic[0].text = attribute.LeftPoint.ToString();
        _attributeValueDic[1].text = attribute.Strength.ToString();
        _attributeValueDic[2].text = attribute.Agility.ToString();
        _attributeValueDic[3].text = attribute.Intelligence.ToString();
        _attributeValueDic[4].text = attribute.MaxHP.ToString();
        // Weight is shown as current over max, for example 12/40.
        _attributeValueDic[5].text = attribute.Weight.ToString() + "/" + attribute.MaxWeight.ToString();
        _attributeValueDic[6].text = attribute.PhysicalArmour.ToString();
        _attributeValueDic[7].text = attribute.MagicArmour.ToString();
        // Rates are shown with one decimal place, so a rate of 1 shows as 1.0.
        _attributeValueDic[8].text = attribute.MoveSpeedRate.ToString("F1");
        _attributeValueDic[9].text = attribute.AttackSpeedRate.ToString("F1");
    }

    private void OnAddStrengthClick() {
        // The point check happens here; Refresh runs either way, so a click with no points left
        // only redraws.
        if (PlayerController.GetInstance().Player.Person.Attribute.LeftPoint >= 1) {
            PlayerController.GetInstance().Player.Person.Attribute.AddStrength();
        }
        Refresh();
    }

    private void OnAddAgilityClick() {
        if (PlayerController.GetInstance().Player.Person.Attribute.LeftPoint >= 1) {
            PlayerController.GetInstance().Player.Person.Attribute.AddAgility();
        }
        Refresh();
    }

    private void OnAddIntelligenceClick() {
        if (PlayerController.GetInstance().Player.Person.Attribute.LeftPoint >= 1) {
            PlayerController.GetInstance().Player.Person.Attribute.AddIntelligence();
        }
        Refresh();
    }
}
