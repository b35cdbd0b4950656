// Namespaces the files import; none of their types is used.
namespace Nordator.LogiDll.API.V2.Notification { }
namespace Nordator.LogiDll.API.V2.Util.Logging { }
namespace Nordator.LogiDll.API.V2.Utils.ComHelpers { }
namespace Nordator.LogiDll.API.V2.Utils.Extensions { }
