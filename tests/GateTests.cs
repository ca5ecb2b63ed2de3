/*
 * Drives the form end to end: each test clicks buttons by control name, then checks label and
 * text-box contents and the lines written to the console. The constructor writes a swipe file,
 * puts its path in GATE_SWIPES, redirects Console.Out and shows the form. Dispose closes the form,
 * restores the console and deletes the file. xUnit builds a new instance per test, so each test
 * gets a fresh form, an empty capture and the same four swipes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 道栅测试;

// Drives the real form through its buttons, against the stand-in driver in stubs/COMDll.
public class GateTests : IDisposable
{
    readonly frm测试 form = new frm测试();
    /// <summary>
    /// Kept so Dispose can restore the real console.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();
    readonly string swipes = Path.GetTempFileName();

    public GateTests()
    {
        // Lines starting with 1 hold cards 1001 and 1002, and lines starting with 2 hold 2001 and
        // 2002; each read test expects its pair reversed.
        File.WriteAllLines(swipes, new[] { "1 155159 1001", "2 155159 2001", "1 155159 1002", "2 155159 2002" });
        Environment.SetEnvironmentVariable("GATE_SWIPES", swipes);
        Console.SetOut(printed);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        Console.SetOut(console);
        File.Delete(swipes);
    }

    Control Find(string name)
    {
        // Searches nested children too; an unknown name gives an empty array, so indexing throws.
        return form.Controls.Find(name, true)[0];
    }

    void Click(string button)
    {
        ((Button)Find(button)).PerformClick();
    }

    string[] Printed()
    {
        // Blank entries are dropped, so a capture with nothing written gives an empty array.
        return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void OpeningThePortReportsTheResult()
    {
        Click("btnOpenCOM");
        Assert.Equal("打开成功", Find("lbl打开状态").Text);
        // A blank port makes the second open fail.
        Find("txt端口").Text = "";
        Click("btnOpenCOM");
        Assert.Equal("打开失败", Find("lbl打开状态").Text);
    }

    [Theory]
    [InlineData("进门", 1)]
    [InlineData("出门", 2)]
    public void GateOpensClosesAndHolds(string side, int address)
    {
        Click("btnOpenCOM");
        Click("btn" + side + "开门");
        Click("btn" + side + "关门");
        Click("btn" + side + "常开");
        string gate = "gate " + address + " serial 155159 door 1: ";
        Assert.Equal(new[] { gate + "open", gate + "closed", gate + "held open" }, Printed());
    }

    [Theory]
    [InlineData("进门")]
    [InlineData("出门")]
    public void ABlankSerialIsReportedAndTheGateIsLeftAlone(string side)
    {
        Click("btnOpenCOM");
        Find("txt" + side + "序列号").Text = "";
        int shown = 0;
        // A Windows Forms timer ticks on the UI thread, and a message box's modal loop keeps
        // pumping messages, so a tick can close the box and let the click return.
        Timer dismiss = new Timer { Interval = 50 };
        dismiss.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
                if (open != form)
                {
                    shown++;
                    open.Close();
                    break;
                }
        };
        dismiss.Start();
        foreach (string button in new[] { "开门", "关门", "常开", "读卡" })
            Click("btn" + side + button);
        dismiss.Stop();
        // One dialog for each of the four clicks.
        Assert.Equal(4, shown);
        Assert.Empty(Printed());
    }

    [Theory]
    [InlineData("进门", "1002 1001 ")]
    [InlineData("出门", "2002 2001 ")]
    public void ReadingCardsShowsTheGatesSwipesNewestFirstOnce(string side, string cards)
    {
        Click("btnOpenCOM");
        Click("btn" + side + "读卡");
        Assert.Equal(cards, Find("txt" + side + "卡号").Text);
        // A second read leaves the box empty, so each swipe is shown only once.
        Click("btn" + side + "读卡");
        Assert.Equal("", Find("txt" + side + "卡号").Text);
    }

    [Fact]
    public void SettingTheAddressNeedsANumericSerial()
    {
        Click("btnOpenCOM");
        Click("btn设置地址");
        Assert.Equal("设置成功", Find("lbl打开状态").Text);
        Assert.Equal(new[] { "gate 1 serial 155159: address set" }, Printed());
        Find("txt进门序列号").Text = "";
        Click("btn设置地址");
        Assert.Equal("设置失败", Find("lbl打开状态").Text);
    }
}
