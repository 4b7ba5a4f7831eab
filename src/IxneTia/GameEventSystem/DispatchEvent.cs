/*
 * Defines the identifiers and handler shapes of the game event system. GameEventID names each
 * event with an explicit int value grouped by numeric range, and the two delegates are the handler
 * forms that IDispatcher's overloads accept. Because every member sets its value, reordering
 * members leaves the numbers unchanged. C# allows two members to share a value without error, so a
 * new entry needs a number not yet used.
 */
namespace IxneTia.GameEventSystem
{
	/// <summary>
	/// This is the handler form for events that carry data; it pairs with the addEventListener and
	/// removeEventListener overloads that take it.
	/// </summary>
	public delegate void DataEventHandlerFunction(GameEvent e);

	/// <summary>
	/// This is the handler form for events dispatched without a payload.
	/// </summary>
	public delegate void EventHandlerFunction();

	/// <summary>
	/// The 100000s hold connection and login outcomes, 110000 and 120000 upward hold network
	/// commands, 200000s hold game object commands, 210000s hold UI commands, and 300000 upward
	/// holds editor and battle instructions. The listing is not in numeric order, so a member's
	/// value, not its position, shows its group.
	/// </summary>
	public enum GameEventID
	{
		/// <summary>
		/// Outcomes mostly come as OK, UnOK and Error sets, such as 100000 to 100002 for
		/// registration. 100008 and 100009 are unassigned.
		/// </summary>
		Net_RegistOK = 100000,
		Net_RegistUnOK = 100001,
		Net_RegistError = 100002,
		Net_LoginOK = 100003,
		Net_LoginUnOK = 100004,
		Net_LoginError = 100005,
		Net_RequestError = 100006,
		Net_RequestOK = 100007,
		Net_ConnectGameServerOK = 100010,
		Net_ConnectGameServerUnOK = 100011,
		Net_ConnectGameServerError = 100012,
		Net_LoginGameServerOK = 100013,
		Net_LoginGameServerUnOK = 100014,
		Net_ConnectDataServerError = 100015,
		Net_ConnectDataServerOK = 100016,

		//Net 命令
		Net_ReceivePassCheckReward = 110000,

		/// <summary>
		/// Values run from 110001 to 110005, skip 110006, and continue at 110007.
		/// </summary>
		Net_MailList = 110001,
		Net_AlreadyReadMail = 110002,
		Net_GetMailAnnex = 110003,
		Net_DelMail = 110004,
		Net_MailOperation = 110005,
		Net_UseBagData = 110007,
		Net_BuyPassCheck = 110008,
		Net_AuthToken = 110009,
		Net_GetUserInfo = 110010,
		Net_FindFriend = 110011,
		Net_RankingGetRankList = 110012, //获取排名上榜数据

		Net_RankingGetInfo = 110013, //获取玩家关键信息

		Net_RankingGetDailyAward = 110014, //领取每日登陆奖励

		Net_RecommendUser = 110015,
		Net_FriendGetApplyList = 110016, //好友申请列表
		Net_DelFriend = 110017,
		Net_AnswerApply = 110018,
		Net_ApplyFriend = 110019, //请求好友申请

		Net_UpdateBagItemData = 110020,
		Net_REPGetBagData = 110021,
		Net_AcceptBagData = 110022,
		Net_FindGuild = 110023,
		Net_CreateGuild = 110024,
		Net_MatchingCancel = 110025,
		Net_MatchingSucceed = 110026,
		Net_FriendAddGroup = 110027,
		Net_FriendDelGroup = 110028,
		Net_FriendMoveGroup = 110029,
		Net_FriendChange = 110030,
		Net_FriendApply = 110031,
		Net_FriendAdd = 110032,
		Net_FriendAddBlackList = 110033,
		Net_FriendGroupRename = 110034,
		Net_FriendDelBlackList = 110035,

		/// <summary>
		/// This code stands alone at 110050, leaving 110036 to 110049 unassigned.
		/// </summary>
		Net_CardGetDataByUID = 110050,

		Net_ChatChatList = 110101, //获取聊天列表
		Net_ChatSendChatData = 110102, //聊天信息
		Net_ChatGetChatInfo = 110103, //获取聊天的具体信息
		Net_ChatGetChatInfoMul = 110104, //重定义输入聊天信息面板
		Net_ChatDelChatRecord = 110105, //删除聊天记录

		Net_ChatUpdateChatData = 110106, //更新聊天信息
		Net_ChatGive = 110107,

		/// <summary>
		/// 110151 and 110152 are unassigned between these two codes.
		/// </summary>
		Net_MatchingGameEnd = 110150, //匹配游戏结束

		Net_Matching = 110153, //匹配结果

		/// <summary>
		/// From here, feature groups step by tens, from 110200 up to 110260.
		/// </summary>
		Net_EightDaysInfo = 110200, //八日签到 基础数据
		Net_EightDaysSignIn = 110201, //8日签到 领取奖励

		Net_DTaskTaskData = 110210, //任务系统 数据
		Net_DTaskAward = 110211, //任务系统 领取奖励

		Net_FightVideoFightVideoList = 110220, //战斗视频数据列表请求
		Net_FightVideoLikeNum = 110221, //赞数量
		Net_FightVideoVV = 110222, //播放量

		//玩家匹配界面
		Net_RankingGetAda = 110230, //获取玩家匹配数据

		Net_PlayerRedPoint = 110240, //玩家小红点数据请求
		Net_MallPushPayResult = 110241, //请求发起商城支付结果与到账否
		Net_GetFunctionSwitch = 110242, //请求功能开关状态接口

		Net_CarnivalInfo = 110250, //通行证嘉年华左侧页签请求
		Net_CarnivalAward = 110251, //领取通行证嘉年华奖励

		Net_FirstChargeInfo = 110260, //请求是否已经领取过首充奖励
		Net_FirstChargeAward = 110261, //请求领取首充奖励

		/// <summary>
		/// Values jump to 120027 and run consecutively to 120052; 120053 is skipped before 120054.
		/// </summary>
		Net_JoinGuild = 120027, //加入工会
		Net_QuitGuild = 120028, //退出工会

		Net_GetGuildInfo = 120029, //获取查看的工会信息
		Net_GetGuildLog = 120030, //获取工会日志
		Net_GetGuildApplyList = 120031, //获取工会申请列表
		Net_GetGoodsList = 120032, //获取商品列表

		Net_AssocGetExcGoodsList = 120033, //工会获取兑换商品
		Net_AssocMgrExchange = 120034, //工会管理商品兑换

		Net_SendGetGuildInfo = 120035, //发送获取的会社信息
		Net_AssocClaim = 120036, //发送工会商品信息
		Net_ModifGuildInfo = 120037, //发送修改公会信息
		Net_HelpEachOtherList = 120038, //帮助信息列表
		Net_AcceptGiveCard = 120039, //接收赠送卡片
		Net_AcceptHelpCard = 120040, //接收求助卡片列表
		Net_SendHelpEachOtherList = 120041, //上传帮助信息列表
		Net_AcceptExchangeGoods = 120042, //接收兑换商品
		Net_PushBuyMsg = 120043, //提交购买商品消息
		Net_CheckGuildName = 120044, //检查公会名称

		Net_SendCheckGuildName = 120045, //发送检查公会名称返回数据
		Net_CardGetData = 120046, //获取卡片数据
		Net_SendCardGetData = 120047, //发送获取卡片数据
		Net_SetMemberMgr = 120048, //成员管理接口
		Net_DeleteMember = 120049, //踢出工会成员
		Net_AcceptApplyMgr = 120050, //接收处理申请接口
		Net_SendApplyMgr = 120051, //发送处理申请接口
		Net_CheckAssoc = 120052, //查询公会是否需要验证
		Net_AssocInviteJoin = 120054, //公会邀请
		Net_UserLevelUpgrade = 120055, //用户升级
		Net_BagSetRead = 120056, //写已读标识
		Net_DTaskChange = 120057, //派遣

		//UI 命令
		U_RSPGetFriendList = 210000,

		/// <summary>
		/// UI command codes run consecutively from 210000 to 210044.
		/// </summary>
		U_UpdatePassCheckUI = 210001,
		U_UpdateMailPanelUI = 210002,
		U_LogOnInit = 210003,
		U_UseGoods = 210004,
		U_ClientChangeInfo = 210005,
		U_DiamondValueChange = 210006,
		U_GoldValueChange = 210007,
		U_SetHomeUIGroupCGState = 210008,
		U_UpdateHomeLanguage = 210009,
		U_LoadUserInfoCompleted = 210010, //玩家数据初始化 用户信息刷新

		U_IDOrNameSearch = 210011, // 搜索到的玩家信息
		U_CardModelAnim = 210012, //卡片播放模型动画

		U_UpdateUIBagData = 210013,
		U_ChangeHelpList = 210014, //改变求助列表状态
		U_SelectAskForCardItem = 210015, //选择求助卡片Item
		U_UserGuildScoreValueChange = 210016, //玩家行会积分数值改变
		U_SetGuildSubmenuMenuPageState = 210017, //设置菜单页面状态
		U_CheckNameIsError = 210018, //检查名称返回
		U_UpdateCardDonationItem = 210019, //刷新捐赠卡片列表
		U_SelectGuildMemberItem = 210020, //选择公会成员Item
		U_GuildMemberManageType = 210021, //公会成员管理类型
		U_GuildMemberManageState = 210022, //设置公会成员管理状态
		U_GuildManagerEditor = 210023, //公会管理器编辑
		U_SpecialSupplyGoodsItem = 210024, //刷新特别补给Item
		U_ConfirmSpecialSupplyGoods = 210025, //确认商品购买是否成功
		U_ChangeGuildMenuPage = 210026, //改变工会信息菜单Item页面
		U_UpdateGuildInfo = 210027, //跟新工会信息
		U_SelectCardDonationItem = 210028, //选择卡片捐赠Item
		U_UpdateSingleGoodsData = 210029, //更新单个兑换商品的数据
		U_AcceptUpdateItemData = 210030, //客户端接受更新道具数据
		U_TopLayerSoldierItem = 210031, //选择顶层 士兵 Item事件

		U_CardConsoleMask = 210032,
		U_InitExp = 210033,
		U_BattleGuideEndPanel = 210034, //战斗指引结束Panel
		U_NoviceGuidePage = 210035, //游戏开始指引页面
		U_ChangeResID = 210036, //更改资源ID

		U_SetShowGroupState = 210037,
		U_SetBuildingMoveState = 210038,
		U_SetOperatorPanelState = 210039, //设置设施操作Panel状态
		U_TwinkleBtnTypeLights = 210040, //全局菜单按钮闪烁 参数ui的灯光脚本
		U_GasOreUI = 210041,
		U_ChangeCollectedResValue = 210042,
		U_CardUpgrade = 210043, //卡片等级升级

		U_CompletedBuilding = 210044,

		//游戏命令
		G_CreateBuildingObj = 200000,

		/// <summary>
		/// These game object codes run from 200000 to 200004. They are listed after the 210000 UI
		/// block but are numerically lower.
		/// </summary>
		G_Position = 200001,
		G_CtreateObjV = 200002,
		G_CreateSoldierObj = 200003, //v2版本的创建士兵
		G_RemoveObjV = 200004,

		//编辑器部分
		G_OutEditingArea = 300000,

		/// <summary>
		/// Editor codes 300000 to 300002 share the 300000 range with the battle instructions that
		/// follow.
		/// </summary>
		G_UICreateObj = 300001,
		G_UIRemoveObj = 300002,

		//游戏指令
		G_SysOpreatecmd = 300003,

		/// <summary>
		/// Values run consecutively from 300004 to 300069. G_AddBuffer (300005) and G_ADDBUFFER
		/// (300022) are separate IDs, not aliases, as are G_ADDTRAP (300027) and G_AddTrap
		/// (300063), and G_REMOVETRAP (300024) and G_RemoveTrap (300064).
		/// </summary>
		G_EffectResult = 300004,
		G_AddBuffer = 300005,
		G_ExpAttack = 300006,
		G_ExpAttacked = 300007,
		G_ExpCirtalHit = 300008,
		G_PASSIVESkill_SPRINT = 300009,

		G_RESOURCE_RCHANGE = 300010,
		G_RESOURCE_VCHANGEADD = 300011,
		G_RESOURCE_VCHANGEREMOVE = 300012,
		G_RESOURCE_VTORCHANGEREMOVE = 300013,
		G_UPDATEMODLE = 300014,
		G_ACTION = 300015,
		G_GAMESTART = 300016,
		G_GAMEOVER = 300017,
		G_RESETPOS = 300018,
		G_PAUSEPOS = 300019,
		G_TURNAROUD = 300020,
		G_HPCHANGE = 300021,
		G_ADDBUFFER = 300022,
		G_REMVOEBUFFER = 300023,
		G_REMOVETRAP = 300024,
		G_CHANGESPEED = 300025,
		G_ADDTRAPALONE = 300026,
		G_ADDTRAP = 300027,
		G_CTREATETRAP = 300028,
		G_SKILLNOTIFY = 300029,

		G_ONGAMECREATE = 300030,
		G_REVSERVERFRAME = 300031,
		G_SERVERHELLO = 300032,
		G_ALLPLAYERFINISHLOAD = 300033,
		G_PING = 300034,
		G_SERVERMISSFRAME = 300035,
		G_LEVELLOADDONE = 300036,

		G_BORDERVIDEOFRAME = 300037,
		G_CREATESOLDIERI = 300038,
		G_CHANGEPLAYERRES = 300039,
		G_CREATEOBJCOST = 300040,
		G_CREATERES = 300041,
		G_SysCreateSoldier = 300042,
		G_ChangeFarmerTarget = 300043,
		G_NotifyBuidingCD = 300044,
		G_NotifySoldierCD = 300045,
		G_ChangeColor = 300046,
		G_ChooseObj = 300047,
		G_SysObjPos = 300048,
		G_FinishBuilding = 300049,
		G_CanBuilding = 300050,
		G_ObjAttChange = 300051,
		G_Research = 300052,
		G_ActiveSkill = 300053,
		G_ResWarning = 300054,
		G_ActiveViewObj = 300055,
		G_GameFrame = 300056,
		G_CompleteBuilding = 300057,
		G_CompleteTechnology = 300058,
		G_BlindViewObj = 300059,
		G_SkillEffct = 300060,
		G_BufferEffect = 300061,
		G_RemoveBufferEffect = 300062,
		G_AddTrap = 300063,
		G_RemoveTrap = 300064,
		G_AddFowReveale = 300065,
		G_ExposeHider = 300066,
		G_SysBuildingMoving = 300067,
		G_ChangeFarmerState = 300068,
		G_SkillAction = 300069,
		////UI关联部分

		G_ShowAddOrReduceUI = 300071,
		/// <summary>
		/// 300070 and 300073 are unassigned around this code.
		/// </summary>
		G_SetTipsTxt = 300072,
		G_ShowMsg = 300074,
		////设置关联部门

		G_AttackTech = 300075,
		G_BuildingUIOperate = 300076,
		G_StartBuildingProgress = 300077,
		G_AddBattleObjectViewState = 300078,
		G_HurtData = 300079,
		/// <summary>
		/// 300080 is unassigned.
		/// </summary>
		G_SmallMapObj = 300081,
		G_BuildingSkill = 300082,
		G_CatchSoldierCount = 300083,
		G_BattleCardBtnType = 300084, //战斗部分卡片按钮类型
		G_TeamOrderData = 300085, //团队命令数据
		G_Purse = 300086, //钱袋
		G_KillMessage = 300087, //击杀消息提示
		G_CardInfoPanel = 300088, //卡片详情面板
		G_FarmerInfoPanel = 300089, //农民信息面板
		G_BuildingInfoPanel = 300090, //设施信息面板
		G_TechInfoPanel = 300091, //科技信息面板
		G_DragGasCard = 300092, //拖拽桶卡片

		/// <summary>
		/// Numbering jumps here from 300092 to 300101, then to 300122. After that, 300125, 300128
		/// to 300131 and 300137 to 300143 are skipped.
		/// </summary>
		G_GasPosEffect = 300101, //气体列表按钮种植播放动画;

		G_AddSoldierBlock = 300122, //增加士兵方块
		G_PlayEffectAtPos = 300123, //指定位置播放指定特效
		G_EffectActive = 300124, //改变特效动画播放状态
		G_BattleGuideComplete = 300126, //新手引导结束
		G_ChangeCardType = 300127, //更改卡片类型
		G_ExitGame = 300132, //退出游戏返回游戏大厅或地图
		G_ShowCardItem = 300133, //发送卡片
		G_KillEnemy = 300134, //击杀敌方事件消息
		G_HideContinueProductionGroup = 300135, //隐藏继续生产按钮
		G_CheckChangeCardType = 300136, //检查改变卡片类型
		G_AddGasOilMask = 300144, //添加气油遮罩

		G_HPCHANGCOLLECT = 300145, //采集单位会出发该事件

		//UI设置
		
		U_BattleSetPanelState = 300146, //设置战斗设置面板状态
		/// <summary>
		/// These U_ members take values in the 300000 range, not in the 210000 UI block.
		/// </summary>
		U_BattleSetFunction = 300147, //设置战斗设置功能事件


		//红蓝阵营争夺战新增事件

		G_OperateFail = 300148, //操作失败事件

		/// <summary>
		/// The last codes run consecutively from 300145 to 300152 and mix the G_ and U_ prefixes.
		/// </summary>
		U_ShowExitTipsPanel = 300149, //显示战斗退出提示面板
		G_FactionDoorClosed = 300150,//阵线大门关闭
		G_FactionDoorOpen = 300151,//阵线大门打开


		U_SetCardConsoleCGState = 300152,   //设置卡片控制台状态
	}
}
