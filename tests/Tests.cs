/*
 * Two xunit tests against the stub hosts: one checks the bundle registration printed to the
 * console, the other the loading pattern a magazine fills on Awake.
 */
#:package xunit.v3@3.2.2
#:project ../src/InfernalScorpions.csproj
using System.Reflection;
using EvroNix.InfernalScorpionsPrototype;
using FistVR;
using InfernalScorpions;
using Xunit;

public class InfernalScorpionsTests
{
    [Fact]
    public void PluginRegistersBundleFromItsFolder()
    {
        var output = new StringWriter();
        // Redirects console output so the line the stub prints can be read back.
        Console.SetOut(output);
        var type = typeof(InfernalScorpionsPrototypePlugin);
        type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new InfernalScorpionsPrototypePlugin(), null);
        // The substring matches only when the bundle is the second list and the third list is
        // empty.
        Assert.Contains("[nz_infernal_scorpions] [] from " + Path.GetDirectoryName(type.Assembly.Location), output.ToString());
    }

    [Fact]
    public void MagazineHoldsCapacityOfItsRoundTypesClass()
    {
        var magazine = new ScorpionMagazine { m_capacity = 30, RoundType = FireArmRoundType.a9_Parabellum };
        magazine.Awake();
        // Through the stub's enum-position mapping, a9_Parabellum gives JHP, so 30 JHP rounds are
        // expected.
        Assert.Equal(Enumerable.Repeat(FireArmRoundClass.JHP, 30), magazine.DefaultLoadingPattern.Classes);
    }
}
