// Namespaces of the framework that the Cotea files import but whose types they do not use.
namespace TORTEZO.Framework.Base.Math { }

namespace TORTEZO.Framework.Base.Tools { }

namespace TORTEZO.Framework.Base.FrameWorkPageControl { }

namespace TORTEZO.Framework.Base.Notify { }
