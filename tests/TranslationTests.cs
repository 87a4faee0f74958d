/*
 * Checks that Translation.Trans returns a separate dictionary: known keys come back in Chinese,
 * unknown keys keep their text, and the bundle passed in keeps its English values.
 */
using System.Collections.Generic;
using Slime_Rancher.Chinese;
using Xunit;

public class TranslationTests
{
    [Fact]
    public void TransTranslatesKnownKeysInACopy()
    {
        Dictionary<string, string> bundle = new Dictionary<string, string> { { "b.quit", "Quit" }, { "b.unknown", "Unknown" } };

        Dictionary<string, string> result = Translation.Trans(bundle);

        Assert.Equal("退出", result["b.quit"]);
        Assert.Equal("Unknown", result["b.unknown"]);
        Assert.Equal("Quit", bundle["b.quit"]);
    }

    [Fact]
    public void TransGivesTheChineseWatermark()
    {
        Dictionary<string, string> bundle = new Dictionary<string, string> { { "l.version_watermark", "Version {0}" } };

        // Contains rather than Equal lets the watermark carry extra text around the translated
        // pattern.
        Assert.Contains("版本 {0}", Translation.Trans(bundle)["l.version_watermark"]);
    }
}
