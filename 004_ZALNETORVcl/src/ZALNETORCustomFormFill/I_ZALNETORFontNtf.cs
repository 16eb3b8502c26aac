using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;

    }
}
    }
}
}
}
}
    }
}
    }
}
