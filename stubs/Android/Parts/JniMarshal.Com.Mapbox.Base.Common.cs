// Stand-in for the generator's per-assembly _JniMarshal_* delegates that part 002 uses but lost (compiled into 002).
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
