/// <summary>
/// Creates one shared T lazily on the first read of instance or getInstance, then calls its Init.
/// Release only drops the stored reference and does not call Dispose, so the next read builds and
/// initializes a fresh T.
/// </summary>
public abstract class SingletonX<T> where T : class,new () {

    private static T m_instance;
    public static T instance {
        get {
            if (m_instance == null) {
                m_instance = new T ();
                if (m_instance != null) {
                    (m_instance as SingletonX<T>).Init ();
                }
            }
            return m_instance;
        }
    }
    public static T getInstance {
        get { return instance; }
    }
    public void Startup () { }
    public static void Release () {
        if (m_instance != null) {
            m_instance = null;
        }
    }
    public virtual void Init () { }
    public abstract void Dispose ();
}
