/*
 * Names ten debug options, from tile borders to terrain wireframe, as default sequential enum
 * values.
 */
namespace MapboxMaui {
    public enum DebugOption
    {
        TileBorders,
        ParseStatus,
        Timestamps,
        Collision,
        Overdraw,
        StencilClip,
        DepthBuffer,
        RenderCache,
        ModelBounds,
        TerrainWireframe,
    }
}
