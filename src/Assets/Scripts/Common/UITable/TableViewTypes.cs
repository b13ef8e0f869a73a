//列表展示方式
public enum TableViewType
{
	//垂直展示
	Vertical,
	//水平展示
	Horizontal,
}

public delegate int TableCellCountHandler();


//单个cell对象
public delegate UnityEngine.GameObject TableCellAtIndexHandler(TableView table,int index);



/// <summary>
/// TableView calls it for each missing visible index, then activates and positions the controller
/// it gets back.
/// </summary>
public delegate CellBaseCtrl TableCellCtrlAtIndexHandler(TableView table,int index);
