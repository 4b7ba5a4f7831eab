/*
 * Property-based holders for card data, where CardInfoDataRoot groups a list of CardInfoData.
 * Unlike the other record types, neither class is marked Serializable, and neither has a loader.
 */
using System.Collections.Generic;


/// <summary>
/// 钞能力分类数据
/// </summary>
public class CardInfoData
{
    
    public string cardName { get; set; }

    public string phonetic { get; set; }

    public string camp { get; set; }

    public string cardLv { get; set; }

    public string cardInfoID { get; set; }

    public bool have { get; set; }

    public string cardJob { get; set; }

    public string rarity { get; set; }

    public int cardID { get; set; }

    public int debris { get; set; }

    public int cd { get; set; }
}

public class CardInfoDataRoot
{
    public List<CardInfoData> cardInfoData { get; set; }
}
