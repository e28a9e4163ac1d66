/*
 * Drives the volume module through its digital and string inputs and records each string sent on
 * its first output. The expectations show the level starting at 35535, moving in steps of 100 and
 * clamped to 0 and 65535. Each message is "CS ", then the controller text, then the level and a
 * carriage return.
 */
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using UserModule_CS;
using Xunit;

public class UserModuleTests
{
    /// <summary>
    /// Indexes of the three digital inputs.
    /// </summary>
    const uint Up = 0, Down = 1, Mute = 2;
    readonly UserModuleClass_CS module = new UserModuleClass_CS("VOL", "1", CrestronStringEncoding.eEncodingASCII);
    readonly List<string> sent = new List<string>();

    public UserModuleTests()
    {
        // Initialization and FunctionMain run before the output handler is attached, so anything
        // they send is not recorded.
        module.LogosSplusInitialize();
        module.FunctionMain(null);
        module.m_StringOutputList[0].Sent += sent.Add;
    }

    void Press(uint input, int times = 1)
    {
        for (int i = 0; i < times; i++)
            module.m_DigitalInputList[input].Push();
    }

    [Fact]
    public void VolumeUpAddsHundred()
    {
        Press(Up);
        Assert.Equal(new[] { "CS 35635\r" }, sent);
    }

    [Fact]
    public void VolumeDownTakesHundred()
    {
        Press(Down);
        Assert.Equal(new[] { "CS 35435\r" }, sent);
    }

    [Fact]
    public void MuteSendsZeroAndReleaseSendsLevel()
    {
        Press(Mute);
        module.m_DigitalInputList[Mute].Release();
        // Pressing mute sends level 0, and releasing it sends the kept level 35535.
        Assert.Equal(new[] { "CS 0\r", "CS 35535\r" }, sent);
    }

    [Theory]
    [InlineData("12", "CS 1235635\r")]
    [InlineData("123456", "CS 123435635\r")]
    public void ControllerNumberIsCarried(string controller, string expected)
    {
        // The controller text goes in front of the level, and only its first four characters are
        // kept: 123456 gives 1234 followed by 35635.
        module.m_StringInputList[0].SetValue(controller);
        Press(Up);
        Assert.Equal(expected, sent.Single());
    }

    [Fact]
    public void UpStopsAt65535()
    {
        // 35535 + 299 x 100 = 65435. The next press reaches 65535 exactly, and the one after stays
        // there.
        Press(Up, 299);
        Assert.Equal("CS 65435\r", sent.Last());
        Press(Up, 2);
        Assert.Equal(new[] { "CS 65535\r", "CS 65535\r" }, sent.Skip(299));
    }

    [Fact]
    public void DownStopsAt0()
    {
        // After 355 presses the level is 35, so the 356th clamps to 0. Two ups then two downs then
        // give 100, 200, 100, 0.
        Press(Down, 356);
        Assert.Equal(new[] { "CS 35\r", "CS 0\r" }, sent.Skip(354));
        Press(Up, 2);
        Press(Down, 2);
        Assert.Equal(new[] { "CS 100\r", "CS 0\r" }, sent.Skip(358));
    }

    [Fact]
    public void ReleaseAfterStepsWhileMutedSendsSteppedLevel()
    {
        Press(Mute);
        // Steps taken while muted still send and change the level, and the release sends the
        // stepped value, not the value from before muting.
        Press(Up);
        Press(Down, 2);
        module.m_DigitalInputList[Mute].Release();
        Assert.Equal(new[] { "CS 0\r", "CS 35635\r", "CS 35535\r", "CS 35435\r", "CS 35435\r" }, sent);
    }
}
