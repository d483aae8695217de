/*
 * Tests the ValmeBex plug-in end to end. Each test writes a host configuration and a plug-in
 * configuration into its own temporary folder, loads the plug-in through PluginHost, and then
 * checks the settings it derives, the browse window it hands out and its logon answers. Load must
 * run before the plug-in's properties are read. Dispose releases the plug-in before deleting the
 * folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PluginInterface;
using Xunit;

public class ValmeBexTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "valmebex-" + Guid.NewGuid().ToString("N"));
    readonly ValmeBex.ValmeBex plugin = new ValmeBex.ValmeBex();

    public ValmeBexTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        plugin.Dispose();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Builds one list element with a Server per address and ports counting up from 8000:
    /// Servers("L", "a", "b") gives port 8000 to a and port 8001 to b.
    /// </summary>
    static string Servers(string list, params string[] addresses)
    {
        string servers = "";
        for (int i = 0; i < addresses.Length; i++)
            servers += "<Server><IPAddress>" + addresses[i] + "</IPAddress><Port>" + (8000 + i) + "</Port></Server>";
        return "<" + list + ">" + servers + "</" + list + ">";
    }

    /// <summary>Loads the plug-in through the host stand-in with the settings and configuration given.</summary>
    void Load(string curServer, string enable = "true", string telecomIndex = "1", string netcomIndex = "0", bool withConfig = true)
    {
        // CurServer picks the server list: "0" leads to the telecom list and "2" to the netcom
        // list, as the first two tests show.
        File.WriteAllText(Path.Combine(folder, "host.xml"), "<Configuration><Systems><CurServer>" + curServer + "</CurServer></Systems></Configuration>");
        if (withConfig)
            File.WriteAllText(Path.Combine(folder, plugin.ConfigFileName),
                "<ConfigInfo><Enable>" + enable + "</Enable><Text>星辰官网</Text><Http>https://</Http><DisplayTypes>0</DisplayTypes>"
                + "<CurTelecomServer>" + telecomIndex + "</CurTelecomServer><CurNetcomServer>" + netcomIndex + "</CurNetcomServer>"
                + Servers("AllTelecomServer", "127.0.0.1", "127.0.0.2", "127.0.0.3") + Servers("AllNetcomServer", "127.0.0.9") + "</ConfigInfo>");
        // Load can run more than once on the same plug-in, and each call rewrites both files
        // first.
        new PluginHost.PluginHost(Path.Combine(folder, "host.xml")).Load(plugin, folder);
    }

    [Fact]
    public void InitializeReadsTheTelecomServerAtItsIndex()
    {
        Load("0");
        Assert.True(plugin.IsEnable);
        Assert.Equal("星辰官网", plugin.Text);
        Assert.Equal("127.0.0.2", plugin.IpAddress);
        Assert.Equal(8001, plugin.Port);
        Assert.Equal("https://127.0.0.2", plugin.CommunicationUrl);
        Assert.Equal(DisplayTypes.Navigation, plugin.DisplayType);
    }

    [Fact]
    public void InitializeTakesTheNetcomListForAnyOtherCurServer()
    {
        Load("2");
        Assert.Equal("https://127.0.0.9", plugin.CommunicationUrl);
    }

    [Fact]
    public void IndexMinusOnePicksOneOfTheList()
    {
        Load("0", telecomIndex: "-1");
        // With index -1 the choice is not fixed, so the test only checks membership.
        Assert.Contains(plugin.IpAddress, new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3" });
    }

    [Fact]
    public void WithoutHostConfigurationOrEnableThePluginIsDisabled()
    {
        // A plug-in that was never loaded through the host stays disabled.
        ValmeBex.ValmeBex alone = new ValmeBex.ValmeBex();
        alone.Initialize();
        Assert.False(alone.IsEnable);

        Load("0", withConfig: false);
        Assert.False(plugin.IsEnable);
        Assert.Equal("", plugin.CommunicationUrl);

        Load("0", enable: "false");
        Assert.False(plugin.IsEnable);
    }

    [Fact]
    public void GetFormOpensOneBrowseWindowOnTheAddressUntilItIsClosed()
    {
        Load("0");
        string info = "";
        Form first = plugin.GetForm(false, ref info);
        Assert.IsType<ValmeBex.BrowseForm>(first);
        // The window title ends with a slash, which CommunicationUrl does not.
        Assert.Equal("https://127.0.0.2/", first.Text);
        Assert.Same(first, plugin.GetForm(false, ref info));
        // While the window is open, the same instance is returned for either flag.
        Assert.Same(first, plugin.GetForm(true, ref info));
        first.Show();
        first.Close();
        // Once the window is closed, a new one is created.
        Form second = plugin.GetForm(false, ref info);
        Assert.NotSame(first, second);
        second.Show();
        // Disposing the plug-in also disposes its open window.
        plugin.Dispose();
        Assert.True(second.IsDisposed);
    }

    [Fact]
    public void LogonSucceedsAndPasswordChangesAndAgencyLogonAreRefused()
    {
        Load("0");
        string info = "";
        Assert.True(plugin.Logon(ref info));
        Assert.Equal("登录成功！", info);
        Assert.False(plugin.chgPWD("new", "old", ref info));
        Assert.Equal("此插件不支持修改密码！", info);
        Assert.False(plugin.AgencyLogon(ref info));
        // The ChgPWD overload is refused as well.
        Assert.False(plugin.chgPWD(new ChgPWD(), "new", "old", ref info));
    }
}
