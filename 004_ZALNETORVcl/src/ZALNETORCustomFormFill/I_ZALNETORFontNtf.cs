using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;

    }
}
namespace ZALNETOR.Vcl.ZALNETORCurrencySettings
{
    public enum TLMDCurrencyMode : byte
    {
        cmSystem = 0,
        cmUser = 1
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public delegate void TLMDBrowseExecuteEvent(object Sender, ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg bDlg);
}
    }
}
}
}
namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    public enum TLMDDateFormats : byte
    {
        dfShortSystem = 0,
        dfLongSystem = 1,
        dfCustom = 2
    }
}
}
    }
}
    }
}
