/*
 * Unit checks of the shared helpers: the CommonUtils pattern checks and file helpers,
 * UIUtils.FindFunc, CommonUIScriptsLogic's button binding, and the two singleton bases. Each test
 * builds its own objects instead of booting the game.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Utils = IxneTia.CommonUtils.CommonUtils;

public class HelperTests
{
    public HelperTests()
    {
        // xUnit creates a fresh instance for each test, so every test starts on a reset scene.
        PlayerLoop.Reset();
    }

    [Fact]
    public void CommonUtilsChecksFollowTheirPatterns()
    {
        Assert.True(Utils.IsNumeric("-12.5"));
        Assert.False(Utils.IsNumeric("1.2.3"));
        Assert.True(Utils.IsInt("+42"));
        Assert.False(Utils.IsInt("4.2"));
        Assert.True(Utils.IsUnsign("4.2"));
        Assert.False(Utils.IsUnsign("-4"));
        // A bare run of eight digits fails, while "010-12345678" embedded in other text passes, so
        // the tel pattern needs the hyphenated form but not a whole-string match.
        Assert.True(Utils.isTel("call 010-12345678 now"));
        Assert.False(Utils.isTel("12345678"));
        Assert.Equal(LogOnModeType.QQLogin, Utils.getInstance.ToEnum<LogOnModeType>("QQLogin"));
        // The enum parse is case-sensitive, and an unknown name throws ArgumentException.
        Assert.Throws<System.ArgumentException>(() => Utils.getInstance.ToEnum<LogOnModeType>("qqlogin"));
    }

    [Fact]
    public void SavePathAndMeshFileCreateTheirFolders()
    {
        var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Application.persistentDataPath = root;

        var path = Utils.getInstance.GetSavePath("Config/Config.txt");
        // The path joins persistentDataPath, "/tmp/" and the relative path with forward slashes,
        // and the subfolder is created as a side effect.
        Assert.Equal(root + "/tmp/Config/Config.txt", path);
        Assert.True(Directory.Exists(Path.Combine(root, "tmp", "Config")));

        var mesh = Path.Combine(root, "mesh", "a.obj");
        Utils.getInstance.MeshToFile(mesh, "v 0 0 0");
        Utils.getInstance.MeshToFile(mesh, "v 1 1 1");
        // The second write replaces the first rather than appending, and the missing "mesh" folder
        // is created.
        Assert.Equal("v 1 1 1", File.ReadAllText(mesh));
        Assert.True(Utils.getInstance.FileExists(mesh));
    }

    [Fact]
    public void SetLayerAndTagReachesEveryDescendant()
    {
        var root = new GameObject("root");
        var grandChild = new GameObject("grandChild");
        grandChild.transform.SetParent(new GameObject("child").transform);
        grandChild.transform.parent.SetParent(root.transform);

        // The layer and tag reach two levels down as well as the root itself.
        Utils.getInstance.SetLayerAndTag("Player", 5, root);

        Assert.Equal(5, grandChild.layer);
        Assert.Equal("Player", grandChild.tag);
        Assert.Equal("Player", root.tag);
    }

    [Fact]
    public void FindFuncSearchesTheWholeTreeIncludingInactive()
    {
        var root = new GameObject("root");
        var panel = new GameObject("Panel");
        panel.transform.SetParent(root.transform);
        panel.SetActive(false);
        var label = new GameObject("Label");
        label.AddComponent<Text>();
        label.transform.SetParent(panel.transform);

        // The search finds Label under an inactive Panel. The generic form returns null when the
        // named object lacks that component.
        Assert.Same(label.GetComponent<Text>(), UIUtils.getInstance.FindFunc<Text>(root.transform, "Label"));
        Assert.Same(label.transform, UIUtils.getInstance.FindFunc(root.transform, "Label"));
        Assert.Null(UIUtils.getInstance.FindFunc<Button>(root.transform, "Label"));
        Assert.Null(UIUtils.getInstance.FindFunc(root.transform, "Missing"));
    }

    [Fact]
    public void CommonUIScriptsBindsButtonsByPrefixAndLooksThemUpByName()
    {
        var root = new GameObject("Root");
        // Only "Btn_Agree" should bind: "btn_Lower" differs in case, and "Img_Btn" has Btn_ only
        // at its end.
        foreach (var name in new[] { "Btn_Agree", "btn_Lower", "Img_Btn" })
        {
            var go = new GameObject(name);
            go.AddComponent<Button>();
            go.transform.SetParent(root.transform);
        }
        var scripts = new CommonUIScriptsLogic(root);
        // A null entry in GOs must be tolerated. Root is added so that GetGameObject can find it
        // by name.
        scripts.GOs.Add(null);
        scripts.GOs.Add(root);

        scripts.BindBtnComs();

        Assert.Single(scripts.BtnComs);
        Assert.NotNull(scripts.GetButtonCommon("Btn_Agree"));
        Assert.Null(scripts.GetButtonCommon("btn_Lower"));
        Assert.Same(root, scripts.GetGameObject("Root"));
        // GetText returns null for an object that has no Text component.
        Assert.Null(scripts.GetText("Btn_Agree"));
    }

    private class Counter : SingletonX<Counter>
    {
        public int Inits;
        public override void Init() => Inits++;
        public override void Dispose() { }
    }

    [Fact]
    public void SingletonXBuildsOnceUntilReleased()
    {
        var first = Counter.getInstance;
        Assert.Same(first, Counter.instance);
        // Init runs once when getInstance first builds the instance, and instance then returns
        // that same object.
        Assert.Equal(1, first.Inits);

        Counter.Release();

        Assert.NotSame(first, Counter.getInstance);
        // After Release, getInstance builds a new object whose own Init count is 1.
        Assert.Equal(1, Counter.instance.Inits);
    }

    private class Audio : IxneTia.CommonUtils.MonoSingleton<Audio>
    {
        public int Inits;
        protected override void Init() => Inits++;
    }

    [Fact]
    public void MonoSingletonMakesOneObjectUnderBootUntilDestroyed()
    {
        // An object named "Boot" must exist, because the singleton's object is expected to be
        // created under it.
        var boot = new GameObject("Boot");

        var first = Audio.instance;
        Assert.Same(first, Audio.instance);
        Assert.Equal(1, first.Inits);
        Assert.Same(boot.transform, first.transform.parent);

        first.DestroySelf();
        // After DestroySelf, the destroyed component compares equal to null by Unity's object
        // equality, and instance builds a new one.
        Assert.True(first == null);
        Assert.NotSame(first, Audio.instance);
    }
}
