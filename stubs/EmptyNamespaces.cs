// Part of the plain stand-in for the game server's API: namespaces the mod's files import and use
// nothing from, declared so that their using lines resolve.
namespace Eco.Shared.Utils { }
namespace Eco.Shared.View { }
namespace Eco.Shared.Items { }
namespace Eco.Gameplay.Players { }
namespace Eco.Gameplay.Economy { }
namespace Eco.Gameplay.Housing { }
namespace Eco.Gameplay.Interactions { }
namespace Eco.Gameplay.Minimap { }
namespace Eco.Gameplay.Modules { }
namespace Eco.Gameplay.Property { }
namespace Eco.Gameplay.Occupancy { }
namespace Eco.Gameplay.DynamicValues { }
namespace Eco.Gameplay.Util { }
namespace Eco.Gameplay.Systems.Tooltip { }
namespace Eco.Gameplay.Pipes.LiquidComponents { }
namespace Eco.Gameplay.Pipes.GasComponents { }
namespace Eco.Gameplay.Pipes.Gases { }
