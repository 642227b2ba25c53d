/*
 * Fills the current map with one plant per argument, blighted when it reads "blighted", then
 * prints the alert's text and culprit count, clicks it and prints the designation count.
 */
#:project ../src/BlightedAlert.csproj
using RimWorld;
using Verse;

Translator.LoadKeyed("Languages/English/Keyed/BlightedAlert.xml");
Map map = Find.CurrentMap = new();
map.listerThings.AddRange(args.Select(a => new Plant { Map = map, Blighted = a == "blighted" }));
BlightedAlert.Alert_ExistsBlightedPlants alert = new();
Console.WriteLine($"{alert.defaultPriority}: {alert.defaultLabel}. {alert.defaultExplanation}\n{alert.GetReport().culprits.Count} culprits");
alert.Click();
Console.WriteLine(map.designationManager.Count + " designations");
