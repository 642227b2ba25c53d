/*
 * Tests the alert on a map with one blighted and one healthy plant: only the blighted one is
 * reported, none are reported without a current map, and two clicks leave one cut designation.
 */
#:package xunit.v3@3.2.2
#:project ../src/BlightedAlert.csproj
using BlightedAlert;
using RimWorld;
using Verse;
using Xunit;

public class BlightedAlertTests
{
    static Plant blighted = new() { Blighted = true };
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh map, and the shared
    /// static plant is moved onto it.
    /// </summary>
    Map map = Find.CurrentMap = blighted.Map = new() { listerThings = { blighted, new Plant() } };

    [Fact]
    public void ReportsBlightedPlants()
    {
        Translator.LoadKeyed(AppContext.GetData("EntryPointFileDirectoryPath") + "/../Languages/English/Keyed/BlightedAlert.xml");
        Alert_ExistsBlightedPlants alert = new();
        Assert.Equal([blighted], alert.GetReport().culprits);
        Assert.Equal("Blighted plants", alert.defaultLabel);
        Find.CurrentMap = null;
        Assert.Empty(alert.GetReport().culprits);
    }

    [Fact]
    public void ClickDesignatesBlightedPlants()
    {
        Alert_ExistsBlightedPlants alert = new();
        alert.Click();
        alert.Click();
        Assert.Equal([new(blighted, DesignationDefOf.CutPlant)], map.designationManager);
    }
}
