using System.Collections;
using UnityEngine;

namespace HotFix_project.Scripts.Common.BaseClass
{
    /// <summary>
    /// Base of the hot-fix entry object, which is not a MonoBehaviour: coroutines run on the
    /// MonoBehaviour that started it.
    /// </summary>
    public abstract class MainHelper
    {
        public static MonoBehaviour MonoParent;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return MonoParent.StartCoroutine(routine);
        }

        protected virtual void Awake()
        {
        }

        protected virtual void Update()
        {
        }

        protected virtual void FixedUpdate()
        {
        }

        protected abstract void OnAppPause(bool quitting);

        protected abstract void OnAppResume();

        protected abstract void OnBackPress();

        protected void QuitApp()
        {
            Application.Quit();
        }
    }
}
