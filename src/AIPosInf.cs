/*
 * Plain serializable records, where AIPosInf holds one entry and AIPosInfs wraps their list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
/// <summary>
/// AI默认位置（对应文本AIPosInf）的数据
/// </summary>
[Serializable]
public class AIPosInf
{
public int Id;
public string[] Pos;
public string Text;
}

[Serializable]
public class AIPosInfs
{public List<AIPosInf> AIPosInf;}
