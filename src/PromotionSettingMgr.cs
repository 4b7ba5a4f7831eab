/*
 * Parses PromotionSetting rows from JSON and stores them both in an ordered list and in an
 * Id-keyed dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
public class PromotionSettingMgr : IDataAble
{
	public static PromotionSettingMgr m_ins;

	public PromotionSettingMgr()
	{
		m_ins = this;
	}

	public List<PromotionSetting> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PromotionSetting> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PromotionSettings promotionSetting = LitJson.JsonMapper.ToObject<PromotionSettings>(json);
		this.List_Datas = new List<PromotionSetting>();
		this.Dic_Datas = new Dictionary<int, PromotionSetting>();
		for (int i = 0; i < promotionSetting.PromotionSetting.Count; i++)
		{
			this.List_Datas.Add(promotionSetting.PromotionSetting[i]);
			// A duplicate Id overwrites the earlier dictionary entry but leaves both rows in the
			// list.
			this.Dic_Datas[promotionSetting.PromotionSetting[i].Id] = promotionSetting.PromotionSetting[i];
		}
	}
}
