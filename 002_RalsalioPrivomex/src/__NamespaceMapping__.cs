using System;

internal delegate void _JniMarshal_PPLLIZLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, bool p3, IntPtr p4, IntPtr p5);
internal delegate IntPtr _JniMarshal_PPLLIZL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, bool p3, IntPtr p4);
