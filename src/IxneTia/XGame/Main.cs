/*
 * Boots the game once its data has loaded, then drives the per-frame updates of the UI, game-state
 * and scene-controller managers. Start stores the host MonoBehaviour and creates the singleton. It
 * then gives DataMgr a Loadsuccess callback that runs Awake and hooks Update, LateUpdate,
 * FixedUpdate and quit onto Launch. Awake builds the three managers, links them to each other and
 * registers asset search paths. Update holds back game-state and UI initialisation for a few
 * frames and unblocks StateManager when that wait ends.
 */
using System;
using System.Runtime;
using DG.Tweening;
using HotFix_project.Scripts.Common.BaseClass;
using UnityEngine;
using IxneTia;
using IxneTia.StateManagement;
using IxneTia.XGame;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;
using IxneTia.XGame.UI;


namespace IxneTia.XGame
{
    public class Main : MainHelper
    {
        #region Cache

       
        /// <summary>始化的帧数延时</summary>
        int IntroFrameDelay = 3;

        /// <summary>
        /// Created in Awake and parented under the scene object named UI.
        /// </summary>
        IxneTia.XGame.UI.UIManager UIManager;


        /// <summary>
        /// Created first in Awake and also parented under UI; the static MainOverlayUI and MainUI
        /// transforms are read from it.
        /// </summary>
        StateControllerManager SceneControllerManager;

        private bool _IsClientMode = false;

        public bool IsClientMode
        {
            get
            {
                return _IsClientMode;
            }
            set
            {
                _IsClientMode = value;
            }
        }


        
        public bool IsRunVideoMode = false;

        
        public string IP = string.Empty;

        public int Port = 0;

        public int ClientFaction = 1;

        /// <summary>
        /// 是否开启战争迷雾
        /// </summary>
        public bool Open_Fogw = true;

        #endregion
        #region state Properties

        //场景状态管理器
        public XGGameStateManager GameStateManager;
  
        //建筑物的数值

       
            
        public float[] BuildingDamage = null;


        #endregion







        public Vector3 ShitPos;

        public static Main Instance { get; private set; }

        public static Transform MainOverlayUI { get; private set;}

        public static Transform MainUI { get; private set; }

        /// <summary>
        /// The callback is assigned before DataMgr.Start is called, so Awake and the Launch hooks
        /// are wired only when Loadsuccess fires.
        /// </summary>
        public static void Start(bool isHotfix,MonoBehaviour mono)
        {
            MainHelper.MonoParent = mono;
            // Awake later assigns Instance = this, which is this same object, so only one Main
            // exists per Start.
            if(Instance == null) Instance = new Main();
            SingletonX<DataMgr>.getInstance.Loadsuccess = () =>
            {
                OnAwake();
                Launch.OnUpdate = OnUpdate;
                Launch.OnLateUpdate = OnLateUpdate;
                Launch.OnFixedUpdate = OnFixedUpdate; 
                Launch.OnApplicationQuitAction = OnApplicationQuit;
            };
            
            SingletonX<DataMgr>.getInstance.Start();
        }

        static void OnUpdate()
        {
            Instance.Update();
        }

        static void OnFixedUpdate()
        {
            Instance.FixedUpdate();
        }


        static void OnLateUpdate()
        {
            Instance.LateUpdate();
                
        }

        static void OnApplicationQuit()
        {
            Instance.OnDestroy();
            // Clearing Instance lets a later Start call create a fresh Main.
            Instance = null;
        }

        static void OnAwake()
        {
            Instance.Awake();
        }


        protected override void Awake()
        {
         
            SceneControllerManager = new StateControllerManager();
            // GameObject.Find returns null when no active object named UI exists, and reading
            // .transform would then throw.
            SceneControllerManager.SetParent(UnityEngine.GameObject.Find("UI").transform);
            UIManager = new UIManager();
            UIManager.SetParent(UnityEngine.GameObject.Find("UI").transform);
            // With the invariant culture, number formatting and parsing use the same separators on
            // every device locale.
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

            base.Awake();

            Instance = this;
            
            MainOverlayUI    = SceneControllerManager.GetUIOverlayTransform();
            MainUI           = SceneControllerManager.GetUIMainTransform();




            // Stays true until Update finishes the frame delay.
            IxneTia.StateManagement.StateManager.IsActionAndUpdateBlocked = true;

            // Throwing here stops Awake before any assets or managers are set up.
            if (GCSettings.IsServerGC)
            {
                throw new Exception("GCSettings.IsServerGC");
            }



            IniAssets();

            // InstantiateObjects has to come before ApplyProperties, which dereferences
            // GameStateManager.
            InstantiateObjects();


            ApplyProperties();
            InitStartupObjects();


            IniAssetsSearchPath();
            Debug.unityLogger.logEnabled = true;
            Screen.sleepTimeout = SleepTimeout.NeverSleep;


            SingletonX<UIUtils>.getInstance.SetSkinWeight(SkinWeights.FourBones);


            CheckLoginPlatform();
    
        }

        private void InstantiateObjects()
        {
            //场景状态管理器的初始化

            GameStateManager = new XGGameStateManager();
        }

        /// <summary>
        /// Cross-links the three managers so that each can reach the others; QuitApp runs when the
        /// game-state manager enters its null state.
        /// </summary>
        public void ApplyProperties()
        {
            SceneControllerManager.GameStateManager = GameStateManager;
            GameStateManager.UIManager = UIManager;
            GameStateManager.SceneControllerManager = SceneControllerManager;
           
            GameStateManager.OnNullStateEnter = QuitApp;
           
            UIManager.GameStateManager = GameStateManager;
        }
        /// <summary>
        /// 延时初始化
        /// </summary>
        public void InitStartupObjects()
        {
            // Only the scene controllers are initialised during Awake; GameStateManager and
            // UIManager wait for InitObjects.
            SceneControllerManager.Init();

        }
        /// <summary>
        /// Called once from Update when IntroFrameDelay reaches zero.
        /// </summary>
        public void InitObjects()
        {
            GameStateManager.Init();
            UIManager.Init(); 
      
        }



        /// <summary>
        /// The quitting flag is not forwarded to the game-state manager.
        /// </summary>
        protected override void OnAppPause(bool quitting)
        {
            GameStateManager.OnAppPause();
        }

        protected override void OnAppResume()
        {
            GameStateManager.OnAppResume();
        }

        protected override void OnBackPress()
        {
        }



        protected override void Update()
        {
            base.Update();
           
            // With IntroFrameDelay at 3, the first two calls lower it to 2 and then 1 and return
            // early. The third call lowers it to 0, runs InitObjects, unblocks StateManager and
            // continues to the manager updates in that same frame. Later frames skip this block.
            if (IntroFrameDelay > 0)
            {
                IntroFrameDelay--;
                if (IntroFrameDelay > 0)
                {
                   return;
                }

                InitObjects();

                IxneTia.StateManagement.StateManager.IsActionAndUpdateBlocked = false;
            }

            // From then on, each frame updates the UI, then the game state, then the scene
            // controllers.
            UIManager.OnUpdate();
            GameStateManager.Update();
            SceneControllerManager.OnUpdate();
            
        }

        protected void LateUpdate()
        {

            // StateManager's after-update step runs before the managers' late updates.
            IxneTia.StateManagement.StateManager.AfterUpdate();
            GameStateManager.OnLateUpdate();
            SceneControllerManager.OnLateUpdate();
        }


        private void OnDestroy()
        {
          
        }


        private bool _IsOpenAI = false;

        public bool IsOpenAI
        {
            get
            {
                return _IsOpenAI;
            }
            set
            {
                _IsOpenAI = value;
            }
        }


        #region ResoureLoader
        /// <summary>
        /// Initialize is called before any search path is added; these paths are registered early
        /// in Awake.
        /// </summary>
        public void IniAssets()
        {
            libx.Assets.Initialize();


            libx.Assets.AddSearchPath("Assets/Resources/UI/Home/Perfab");

            libx.Assets.AddSearchPath("Assets/Resources/Model/Perfab");

            libx.Assets.AddSearchPath("Assets/Prefab");

        }

        /// <summary>
        /// Called near the end of Awake, after the managers exist.
        /// </summary>
        private void IniAssetsSearchPath()
        {
            libx.Assets.AddSearchPath("Assets/Resources/UI/Common/Atlases/EN");

            libx.Assets.AddSearchPath("Assets/Resources/UI/Common/Atlases/CN");

            // 添加预制体搜索路径
            libx.Assets.AddSearchPath("Assets/Prefab");


        }

        #endregion


        private void CheckLoginPlatform()
        {
            LogonPlatformType LogonPlatformType = LogonPlatformType.Normal;
        }



        public void ChangeFog(bool hasFog)
        {
            this.Open_Fogw = hasFog;
        }


        bool DefaultOpen_Fogw = false;

        /// <summary>
        /// DefaultOpen_Fogw is false while Open_Fogw starts true, so calling this turns fog off
        /// even if it was never changed.
        /// </summary>
        public void BackToDefaultFog()
        {
            this.Open_Fogw = DefaultOpen_Fogw;
        }
    }
}
