namespace MapboxMaui.Viewport
{
    /// <summary>
    /// Interface that can be used to listen on data updates in viewport state.
    /// </summary>
    /// <param name="cameraOptions">New camera options from the state.</param>
    /// <returns>Boolean value that used to detect is observer, that listen on state updates was removed by [true]</returns>
    public delegate bool ViewportStateDataObserver(CameraOptions cameraOptions);
}
