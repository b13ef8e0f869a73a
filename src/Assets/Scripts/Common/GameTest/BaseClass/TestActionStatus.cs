using System;
using UnityEngine;

/// <summary>
/// Running is the first member, so a default-initialised field starts as Running.
/// </summary>
[Serializable]
public enum TestActionStatus
{
	Running, //没有结束
	Complete,//结束,说明本步骤已经成功完成了
	Failure,//失败
}
