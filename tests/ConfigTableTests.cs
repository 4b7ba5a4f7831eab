using Xunit;

public class ConfigTableTests
{
    [Fact]
    public void InitDatasKeepsFileOrderAndTheLastRowPerId()
    {
        var mgr = new GameStateConfigMgr();
        mgr.InitDatas(@"{""GameStateConfig"":[
            {""Id"":19,""GameState"":""LogOn"",""Mode"":""Default""},
            {""Id"":24,""GameState"":""LoadingState"",""Mode"":""Stack""},
            {""Id"":19,""GameState"":""Again"",""Mode"":""Default""}]}");

        Assert.Same(mgr, GameStateConfigMgr.m_ins);
        Assert.Equal(new[] { "LogOn", "LoadingState", "Again" }, mgr.List_Datas.ConvertAll(c => c.GameState));
        Assert.Equal(2, mgr.Dic_Datas.Count);
        Assert.Equal("Again", mgr.Dic_Datas[19].GameState);
        Assert.Equal("Stack", mgr.Dic_Datas[24].Mode);
    }
}
