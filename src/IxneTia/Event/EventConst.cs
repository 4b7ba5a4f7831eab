/*
 * Defines string event names, grouped by region, that code can pass as string ids, for example to
 * the string overloads of EventListenerList. Each value spells out its own field name.
 */
namespace IxneTia.Event
{
    public class EventConst
    {
        #region GM工具

        /// <summary>
        /// Because this is a const, the compiler copies the text into callers at compile time. A
        /// changed value reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string SendGM = "SendGM";

        #endregion

        #region 个人数据

        public const string MallInfo = "MallInfo";

        public const string MallBuy = "MallBuy";

        public const string GetOtherUserInfo = "GetOtherUserInfo";

        // android——客户端修改数据后 => 给服务器发送通知
        public const string NetUserChangeInfo = "NetUserChangeInfo";

        // server——服务器通知 => 客户端更新数据
        public const string ClientChangeInfo = "ClientChangeInfo";

        public const string NetGetAchievementAward = "NetGetAchievementAward";

        #endregion

        #region 匹配逻辑

        //取消匹配
        public const string NetCancelMatching = "NetCancelMatching";
        //开始匹配
        public const string NetMatching = "NetMatching";
        //匹配成功
        public const string NetMatchingSucceed = "NetMatchingSucceed";
        //本局游戏结束
        public const string NetMatchingGameEnd = "NetMatchingGameEnd";

        #endregion

        #region 对局记录

        /// <summary>
        /// A string-keyed Dictionary such as the one in EventListenerList matches event names as
        /// exact, case-sensitive text. Editing a value here detaches any listeners registered under
        /// the old text.
        /// </summary>
        public const string NetPlayRecord = "NetPlayRecord";

        public const string NetSetPlayRecordSwitch = "NetSetPlayRecordSwitch";

        #endregion

        #region 牌局相关

        public const string ClientSurrender = "ClientSurrender";

        public const string NetCheckNickname = "NetCheckNickname";

        #region 摆牌相关
        public const string ClientShowCards = "ClientShowCards";

        /// <summary>
        /// The nested regions only group names in the editor. They add no prefix to the value, and
        /// every name still lives in one flat class.
        /// </summary>
        public const string ClientOrangeCardFindRightPosition = "ClientOrangeCardFindRightPosition";

        public const string ClientShowCardEnd = "ClientShowCardEnd";
        #endregion

        #region 开宝箱相关

        public const string ClientShowGoods = "ClientShowGoods";

        public const string ClientOpenTreasureChest = "ClientOpenTreasureChest";

        public const string ClientOpenTreasureChestAndCardJumpToEnd = "ClientOpenTreasureChestAndCardJumpToEnd";

        #endregion

        #endregion
    }
}
