using MapboxMaui.Animations;

namespace MapboxMaui.Camera {
    /// <summary>
    /// Camera access for a map. CameraState is marked main-thread-blocking on Android, so read it
    /// on the main thread and keep it out of tight loops. FlyTo and EaseTo share their arguments.
    /// When no duration is given, EaseTo derives one from the distance between the current and
    /// target camera.
    /// </summary>
    public interface ICameraPlugin
    {
        /// <summary>
        /// Current camera state.
        ///  
        /// -Android thread restriction: mainThreadBlocking -
        /// </summary>
        CameraOptions CameraState { get; }

        /// <summary>
        /// Starts a camera transition with a raising and falling motion effect
        /// if the target zoom and the current map zoom level are sufficiently different.
        /// </summary>
        /// <param name="cameraOptions">
        /// Storage that stores desired state of camera.
        /// </param>
        /// <param name="animationOptions">
        /// Duration and start delay for the camera animation.
        /// </param>
        /// <param name="completion">
        /// A method that is executed when the animation is complete.
        /// </param>
        void FlyTo(
            CameraOptions cameraOptions,
            AnimationOptions animationOptions = null,
            Action<AnimationState> completion = null);

        /// <summary>
        /// Starts a camera transition as an ease from the current camera state to the state described in the CameraOptions.
        /// If the duration of the animation is not set, it will be computed based on the distance between the current and target camera states to produce a smooth and uniform transition.
        /// </summary>
        /// <param name="cameraOptions">
        /// Storage that stores desired state of camera.
        /// </param>
        /// <param name="animationOptions">
        /// Duration and start delay for the camera animation.
        /// </param>
        /// <param name="completion">
        /// A method that is executed when the animation is complete.
        /// </param>
        void EaseTo(
            CameraOptions cameraOptions,
            AnimationOptions animationOptions = null,
            Action<AnimationState> completion = null);
    }
}
