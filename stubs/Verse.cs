// Stand-in for the game's Verse types.
using System.Xml.Linq;

namespace Verse;

public class Thing
{
    public Map Map;
}

public enum ThingRequestGroup
{
    Plant
}

public class Map
{
    public ListerThings listerThings = new();
    public DesignationManager designationManager = new();
}

public class ListerThings : List<Thing>
{
    /// <summary>
    /// Ignores the group and returns every Plant, unlike the game, which looks up the requested
    /// group.
    /// </summary>
    public List<Thing> ThingsInGroup(ThingRequestGroup group) => FindAll(x => x is RimWorld.Plant);
}

public class DesignationDef;

public record struct Designation(Thing target, DesignationDef def);

public class DesignationManager : List<Designation>
{
    public void AddDesignation(Designation des) => Add(des);

    public void RemoveAllDesignationsOn(Thing t) => RemoveAll(d => d.target == t);
}

public static class Find
{
    public static Map CurrentMap;
}

public static class Translator
{
    static XElement keyed = new("Keyed");

    public static void LoadKeyed(string path) => keyed.Add(XDocument.Load(path).Root.Elements());

    public static string Translate(this string key) => (string)keyed.Element(key) ?? key;
}
