/*
 * Exposes what a build button reports: enabled state, affordability, and the factory and type for
 * its building.
 */
using AbbatoirIntergrade.Performance;
using System;

namespace AbbatoirIntergrade.GameClasses.Interfaces
{
    public interface IBuildButton
    {
        bool IsEnabled { get; }
        IEntityFactory BuildingFactory { get; }
        Type BuildingType { get; }
        bool CanAfford { get; }
    }
}
