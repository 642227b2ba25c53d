#:project ../src/BlightedAlert.csproj
using RimWorld;
using Verse;

Translator.LoadKeyed("Languages/English/Keyed/BlightedAlert.xml");
Map map = Find.CurrentMap = new();
map.listerThings.AddRange(args.Select(a => new Plant { Map = map, Blighted = a == "blighted" }));
BlightedAlert.Alert_ExistsBlightedPlants alert = new();
int culprits = alert.GetReport().culprits.Count;
alert.Click();
Console.WriteLine($"{alert.defaultPriority}: {alert.defaultLabel}. {alert.defaultExplanation}\n{culprits} culprits\n"
    + map.designationManager.Count(d => d.def == DesignationDefOf.CutPlant) + " designations");
