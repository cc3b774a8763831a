// Namespaces the program's files import that hold nothing the program uses; declared so that
// their using directives resolve.
namespace app.Expressions { }
namespace app.Expressions.Resources.Pinlun { }
namespace app.Expressions.Resources.Login { }
namespace app.Business { }
namespace app.Scripts { }
namespace app.WebUI { }
namespace garbevik.Data.SQLite { }
namespace garbevik.Models { }
namespace garbevik.Helpers.Http { }
namespace garbevik.BScript { }
namespace Cross.Data { }
namespace dalmetia.Panels { }
namespace alvonor.DBHelpers { }
namespace DataCollect.Constant { }
namespace DataCollect.Enums { }
namespace DevExpress.XtraEditors.Memo { }
namespace app.Common { }
namespace app.Services { }
namespace app.Db { }
namespace app.Models { }
