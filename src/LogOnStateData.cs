
/// <summary>
/// 状态流转数据类
/// </summary>
public class LogOnStateData
{
    public object Data;

    public LogOnStateData(bool Restart = false)
    {
    
    }

    /// <summary>
    /// Chains to the first constructor with Restart false; that constructor stores nothing, so Data
    /// is the only value set.
    /// </summary>
    public LogOnStateData(object data):this()
    {
        this.Data = data;
    }

    public override string ToString()
    {
        return string.Format("[HomeStateData  Data={0}]", Data);
    }
}
