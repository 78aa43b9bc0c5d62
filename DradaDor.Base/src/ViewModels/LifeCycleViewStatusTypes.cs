namespace DradaDor.Base.ViewModels
{
    /// <summary>
    ///     Indicate the current state of a ViewModel.
    /// </summary>
    public enum LifeCycleViewStatusTypes
    {
        /// <summary>
        ///     Initialized indicate that InitializeAsync is called for the current ViewModel.
        /// </summary>
        Initialized,

        /// <summary>
        ///     Starting indicate that the view becaming the new visible view.
        /// </summary>
        Starting,

        /// <summary>
        ///     Started indicate that the view is opened.
        /// </summary>
        Started,

        /// <summary>
        ///     Failed indicate that a fatal error occured on starting a view.
        /// </summary>
        Failed,

        /// <summary>
        ///     Cleanup indicate that another view is arriving with Starting and Started and consuming the route.
        /// </summary>
        Cleanup,

        /// <summary>
        ///     The name the Android home page reads for Failed.
        /// </summary>
        Error = Failed
    }
}
