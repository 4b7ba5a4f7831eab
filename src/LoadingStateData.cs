/// <summary>
/// 加载状态数据: LoadingType says what the loading screen is loading for.
/// </summary>
public class LoadingStateData
{
    public LoadingType LoadingType;

    public LoadingStateData(bool Restart = false)
    {

    }
}
