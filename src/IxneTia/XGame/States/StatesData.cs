/*
 * ScriptableObject listing state settings. The GameStates enum identifies each state, and
 * StateData holds its mode, canvas placement, fullscreen flag and the Resources paths of its scene
 * and UI prefabs.
 */
using System;
using UnityEngine;
using IxneTia.CommonUtils;
using IxneTia.XGame.UI.Controllers;

namespace IxneTia.XGame.States
{
    public class StatesData : ScriptableObject
    {
        /// <summary>
        /// Config entries are matched by the names of these members, not their numbers, so renaming
        /// one breaks its config lookup.
        /// </summary>
        public enum GameStates : int
        {
            HomePanel,
            CardGroup,
            PrepareBattle,
            PlayMessage,
            Shop,
            PassCheck,
            MailAndNotice,
            ChatChannel,
            FriendSystem,
            GuildSystem,
            Backpack,
            CommondTips,
            BattleDetail,
            SetSystem,
            CardAtlas,
            CardInfo,
            Battle,
            BattleStartOrEnd,
            GamePlayMode,
            LogOn,
            GetResItem,
            Task,
            GoodsBuy,
            Knapsack,
            LoadingState,
            TreasureChest,
            Explain,
            ShopPlus,
            GoodsConfirmBuyPlus,
            NoGuild,
            PlayerInfoPlus,
            ChangeHeadAndFramePlus,
            Matching,
            CopyCard,
            GainBooty,
            Ranking,
            LookingForBattle,
            EightDaySignIn,
            NoviceGuide,
            BattleGuideEnd,
            Familiarity,
			GuideGainBootyState,
            Upgrade,
            Video,
            ExitTips,
            RankingActivity,
            Carnival,
            FirstPay
        }

        /// <summary>
        /// Mode decides stacking, IsFullscreen hides older states, OverlayUI and HomeUI choose the
        /// canvas root, and the two Uri strings are Resources.Load paths, where null or empty means
        /// no prefab.
        /// </summary>
        [Serializable]
        public class StateData
        {
            public GameStates GameState;
            public Modes Mode;
            public string Name;
            public SceneController SceneController;
            public UIController UIController;
            public bool OverlayUI;
            public bool HomeUI;
            public bool IsFullscreen;
            public string ScenceUri;
            public string ControlUri;

        }

        /// <summary>
        /// Stack opens a state as an overlay above the current one; Default closes the states above
        /// the target.
        /// </summary>
        public enum Modes
        {
            Default,
            Stack
        }

        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public StateData[] States = new StateData[0];


    }
}
