// Namespaces of the game's own that are only named in `using` lines.
namespace NordeLin.Com { }
namespace NordeLin.Internal.Server { }
namespace NordeLin.Data.Monster { }
namespace NordeLin.Data.Tutorial { }
namespace NordeLin.ParseData.Monster { }
namespace NordeLin.ParseData.Tutorial { }
