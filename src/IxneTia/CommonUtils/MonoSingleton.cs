using UnityEngine;

namespace IxneTia.CommonUtils
{
    /// <summary>
    /// Provides one cached MonoBehaviour per T. instance returns the cached component; if there is
    /// none, it uses one found in the scene, and if none is found it makes a new GameObject named
    /// after T, parented under "Boot" when that object exists. Awake registers the first component,
    /// keeps its object across scene loads and calls Init. DestroySelf runs Dispose, clears the
    /// cache and destroys the object.
    /// </summary>
    public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        static T m_instance;

        /// <summary>
        /// Static singleton property.
        /// </summary>
        public static T instance
        {
            get
            {
                if (m_instance == null)
                {
                    // The search runs only while the cache is null, so after DestroySelf the next
                    // access finds or creates a fresh component.
                    m_instance = FindObjectOfType(typeof(T)) as T;
                    if (m_instance == null)
                    {
                        GameObject go = new GameObject(typeof(T).Name);
                        m_instance = go.AddComponent<T>();

                        var deposit = GameObject.Find("Boot");
                        if (deposit != null)
                        {
                            go.transform.parent = deposit.transform;
                        }
                    }
                }

                return m_instance;
            }
        }

        public void Startup()
        {
        }

        private void Awake()
        {
            // A second component of T leaves the first one as instance, but it still survives
            // scene loads and runs Init.
            if (m_instance == null) {
                m_instance = this as T;
            }
            DontDestroyOnLoad(gameObject);
            Init();
        }

        protected virtual void Init()
        { }

        public void DestroySelf(bool imm = false)
        {
            Dispose();
            m_instance = default(T);
            if (!imm) {
                Destroy(gameObject);
            }
            else {
                DestroyImmediate(gameObject);
            }
        }

        public virtual void Dispose()
        { }
    }

}
