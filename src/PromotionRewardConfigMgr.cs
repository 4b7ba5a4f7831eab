/*
 * Parses PromotionRewardConfig rows from JSON into a file-ordered list and a dictionary, published
 * through m_ins.
 */
using System.Collections.Generic;
using UnityEngine;
public class PromotionRewardConfigMgr : IDataAble
{
	public static PromotionRewardConfigMgr m_ins;

	public PromotionRewardConfigMgr()
	{
		m_ins = this;
	}

	public List<PromotionRewardConfig> List_Datas
	{
		get;
		private set;
	}

	public Dictionary<int, PromotionRewardConfig> Dic_Datas
	{
		get;
		private set;
	}

	public void InitDatas(string json)
	{
		PromotionRewardConfigs promotionRewardConfig = LitJson.JsonMapper.ToObject<PromotionRewardConfigs>(json);
		this.List_Datas = new List<PromotionRewardConfig>();
		// Both collections are rebuilt on each call, so a reload discards earlier rows.
		this.Dic_Datas = new Dictionary<int, PromotionRewardConfig>();
		for (int i = 0; i < promotionRewardConfig.PromotionRewardConfig.Count; i++)
		{
			this.List_Datas.Add(promotionRewardConfig.PromotionRewardConfig[i]);
			// The dictionary key is the int Id field, not the string ID field. A repeated Id keeps
			// only the later row.
			this.Dic_Datas[promotionRewardConfig.PromotionRewardConfig[i].Id] = promotionRewardConfig.PromotionRewardConfig[i];
		}
	}
}
