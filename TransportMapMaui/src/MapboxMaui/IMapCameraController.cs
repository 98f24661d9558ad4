using MapboxMaui.Animations;

namespace MapboxMaui
{
    /// <summary>
    /// Camera moves for the map control. FlyTo and EaseTo take the same arguments. FlyTo may rise
    /// and fall in zoom when the target zoom differs enough from the current one. EaseTo moves
    /// directly. Both optional arguments default to null, and completion receives an
    /// AnimationState.
    /// </summary>
    public interface IMapCameraController
    {
        /// <summary>
        /// Starts a camera transition with a rasing and falling motion effect
        /// if the target <see cref="CameraOptions.Zoom"/> and the current map
        /// zoom level are sufficiently different.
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
