using UnityEngine;

/// <summary>
/// Running is the first member, so a default-initialised field starts as Running.
/// </summary>
[System.Serializable]
public enum TestActionItemStatus
{
	Running,//未完成
	Complete,//完成
	Failure,//失败
}
