/*
 * Xunit tests that start the script with owner "owner", send it "tex" on channel 181801 from a
 * chosen speaker, and check the listener and the faces set. Chatted fills OwnerOf first, since the
 * stub's llGetObjectDetails reports an owner only for keys found there.
 */
using System.Threading;
using OpenSim.Region.ScriptEngine.Shared;
using SecondLife;
using Xunit;

public class XEngineScriptTests {
    static XEngineScript Started() {
        var script = new XEngineScript(new ManualResetEvent(false)) { Owner = "owner" };
        script.default_event_state_entry();
        return script;
    }

    static XEngineScript Chatted(string speaker, string speakersOwner) {
        var script = Started();
        if (speakersOwner != null) script.OwnerOf[speaker] = speakersOwner;
        script.default_event_listen(new LSL_Types.LSLInteger(181801), speaker, speaker, "tex");
        return script;
    }

    [Fact]
    public void ListensOnItsChannelToEverySpeaker() =>
        Assert.Equal((181801, "", "00000000-0000-0000-0000-000000000000", ""), Assert.Single(Started().Listeners));

    [Theory]
    [InlineData("owner")]
    [InlineData("owners-object")]
    public void ChatFromTheOwnerOrTheOwnersObjectSetsTheTexture(string speaker) {
        var faces = Chatted(speaker, "owner").Faces;
        // SortedDictionary yields keys ordered by link, then face, so the array must follow that
        // order; link 30 has all six faces.
        Assert.Equal(new[] { (3, 4), (19, 4), (30, 0), (30, 1), (30, 2), (30, 3), (30, 4), (30, 5) }, faces.Keys);
        Assert.All(faces.Values, v => Assert.Equal("tex <1, 1, 0> <0, 0, 0> 0", v));
    }

    /// <summary>
    /// With a null owner, OwnerOf gets no entry, so llGetObjectDetails returns an empty list.
    /// </summary>
    [Theory]
    [InlineData("strangers-object", "stranger")]
    [InlineData("unknown", null)]
    public void ChatFromAnythingElseSetsNothing(string speaker, string speakersOwner) =>
        Assert.Empty(Chatted(speaker, speakersOwner).Faces);
}
