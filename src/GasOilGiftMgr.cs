/*
 * Reads GasOilMask rows from JSON into an ordered list and an Id dictionary. The manager is
 * reached through the static m_ins, which is set at construction.
 */
using System;
using System.Collections.Generic;
using LitJson;

[System.Serializable]
public class GasOilMasks
{
	public List<GasOilMask> GasOilMask;
}

public class GasOilMaskMgr : IDataAble
{
	public static GasOilMaskMgr m_ins;

	public GasOilMaskMgr()
    {
		m_ins = this;
    }

    public List<GasOilMask> List_Datas { get; private set; }

	public Dictionary<int, GasOilMask> Dic_Datas { get; private set; }

	public void InitDatas(string json)
    {
		GasOilMasks config = JsonMapper.ToObject<GasOilMasks>(json);
		List_Datas = new List<GasOilMask>();
		// Both collections are created before the loop, so an empty GasOilMask array leaves them
		// empty rather than null.
		Dic_Datas = new Dictionary<int, GasOilMask>();

		for (int i = 0; i < config.GasOilMask.Count; i++)
		{
			List_Datas.Add(config.GasOilMask[i]);
			Dic_Datas[config.GasOilMask[i].Id] = config.GasOilMask[i];
		}
    }
}
