// Plain stand-in for the vendor's DevExpress.LookAndFeel types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.LookAndFeel {
	public partial class UserLookAndFeel {
	}
}
