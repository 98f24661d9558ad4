// Stand-in for the generator's per-assembly _JniMarshal_* delegates that Com.Mapbox.Plugin.MapsAnnotation uses but lost (compiled into it).
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
