// Stand-ins for namespaces of absent libraries that the program imports and uses nothing from.
namespace Hand.Fendevio.Shared32 { internal class Marker { } }
namespace Hand.Fendevio.Common { internal class Marker { } }
namespace Hand.Fendevio.FendevioCommon { internal class Marker { } }
namespace Hand.Fendevio.DenshiMaster { internal class Marker { } }
namespace Hand.Fendevio.DenshiMaster2 { internal class Marker { } }
namespace Hand.Fendevio.ConstDefine { internal class Marker { } }
namespace Hand.Com.Fendevio { internal class Marker { } }
namespace MyNumberAPI { internal class Marker { } }
