// Stand-in for the game's RimWorld types.
using Verse;

namespace RimWorld;

public class Plant : Thing
{
    public bool Blighted;
}

public static class DesignationDefOf
{
    public static DesignationDef CutPlant = new();
}

/// <summary>
/// Only High is defined here; the game's enum also has Medium and Critical.
/// </summary>
public enum AlertPriority
{
    High
}

public record struct AlertReport(List<Thing> culprits)
{
    public static AlertReport CulpritsAre(List<Thing> culprits) => new(culprits);
}

public abstract class Alert
{
    public string defaultLabel, defaultExplanation;
    public AlertPriority defaultPriority;

    protected virtual void OnClick()
    {
    }

    public abstract AlertReport GetReport();

    public void Click() => OnClick();
}
