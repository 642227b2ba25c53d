/*
 * Reports blighted plants on the currently viewed map as a high-priority alert, and designates
 * every one of them for cutting when the alert is clicked. Both the report and the click rebuild
 * the list through BlightedPlants.
 */
using RimWorld;
using System.Collections.Generic;
using System.Linq;
using Verse;

namespace BlightedAlert
{
    public class Alert_ExistsBlightedPlants : Alert
    {
        /// <summary>
        /// One buffer is shared by every read of BlightedPlants, so a list returned earlier is
        /// overwritten by the next read.
        /// </summary>
        List<Thing> plants = new List<Thing>();

        public Alert_ExistsBlightedPlants()
        {
            defaultLabel = "ExistsBlightedPlants".Translate();
            defaultPriority = AlertPriority.High;
            defaultExplanation = "ExistsBlightedPlantsDesc".Translate();
        }

        private List<Thing> BlightedPlants
        {
            get
            {
                // Clearing first keeps plants from an earlier read, or from another map, out of
                // the result.
                plants.Clear();
                if (Find.CurrentMap != null)
                {
                    foreach (Plant plant in Find.CurrentMap.listerThings.ThingsInGroup(ThingRequestGroup.Plant).Where(x=>((Plant)x).Blighted))
                    {
                        plants.Add(plant);
                    }
                }
                return plants;
            }
        }

        protected override void OnClick()
        {
            base.OnClick();
            foreach (Plant plant in BlightedPlants)
            {
                // The designation goes through each plant's own map's designation manager.
                plant.Map.designationManager.RemoveAllDesignationsOn(plant);
                plant.Map.designationManager.AddDesignation(new Designation(plant, DesignationDefOf.CutPlant));
            }
        }

        public override AlertReport GetReport()
        {
            return AlertReport.CulpritsAre(BlightedPlants);
        }
    }
}
